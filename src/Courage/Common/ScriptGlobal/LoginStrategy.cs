/*
 * Builds and sends the client's login packet to the game server, with one strategy class per
 * account source deciding what goes into the account, password and token fields. Create asks
 * GamePL.OnCreateLoginStrategy for a strategy and falls back to LoginStrategy_Normal when it
 * returns null. SendLoginRequestToGameServer then sends either a cross-server login built from
 * Global.cross, or a normal login that calls the strategy's BuildAccount, BuildPassword and
 * BuildToken hooks before adding the same device details. Most subclasses replace Account in their
 * constructor with a GamePL.GetParamString value or a fixed string, blank the password, and put
 * parameter values into the token array.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using LitJson;
using ICSharpCode.SharpZipLib.Zip;
using Helper;
using MsgPacket;
using UnityEngine;

/// <summary>
/// The constructor stores the caller's values; because the setters are protected, a subclass
/// constructor, which runs after it, can overwrite Account and Password and so discard what the
/// caller passed.
/// </summary>
abstract class LoginStrategy
{
    public string ServerAddr { get; protected set; }
    public ushort ServerPort { get; protected set; }
    public string Account { get; protected set; }
    public string Password { get; protected set; }

    /// <summary>
    /// Sent only when non-empty; the default body always starts with "type=", e.g. "type=3" when
    /// GamePL.AccountType is 3, so it is sent unless overridden. None of the subclasses below
    /// override it.
    /// </summary>
    protected virtual string ExtParams { get { return "type=" + GamePL.AccountType; } }

    /// <summary>
    /// Defaults to false; none of the subclasses below override it.
    /// </summary>
    public virtual bool AlreadyHasAuthentication { get { return false; } }

    protected LoginStrategy(string serverAddr, ushort serverPort, string account, string password)
    {
        ServerAddr = serverAddr;
        ServerPort = serverPort;
        Account = account;
        Password = password;
    }

    /// <summary>
    /// Receives the stored Password and the server's random key; the result goes straight into the
    /// packet's password field.
    /// </summary>
    protected abstract string BuildPassword(string password, string randomKey);

    /// <summary>
    /// Maps the stored Account to the value sent; every subclass below returns it unchanged.
    /// </summary>
    protected abstract string BuildAccount(string account);

    /// <summary>
    /// The default adds no token or nickname, which is what LoginStrategy_Normal and
    /// LoginStrategy_HMZS get; it is called after the client version is set and before the device
    /// fields.
    /// </summary>
    protected virtual void BuildToken(MsgPacket.LoginToServer packet) { }

    /// <summary>
    /// The GamePL hook takes precedence; only a null result selects the plain account-and-password
    /// strategy.
    /// </summary>
    public static LoginStrategy Create(string serverAddr, ushort serverPort, string account, string password)
    {
        LoginStrategy strategy = GamePL.OnCreateLoginStrategy(serverAddr, serverPort, account, password);

        if (strategy != null)
        {
            return strategy;
        }

        return new LoginStrategy_Normal(serverAddr, serverPort, account, password);
    }

    /// <summary>
    /// randomKey is used only on the normal path, where it reaches BuildPassword; the cross-server
    /// path ignores it along with this strategy's Account, Password, ExtParams and token.
    /// </summary>
    public void SendLoginRequestToGameServer(string randomKey)
    {
        if (Global.IsCrossing)
        {
            // Each using block disposes its packet right after Send returns.
            using (var login = new MsgPacket.LoginToCrossServer())
            {
                // On this path the account, player serial and validation key all come from
                // Global.cross, not from the strategy.
                login.SetAccount(Global.cross.account);
                login.SetPlayerSN(Global.cross.player_sn);
                login.SetValidateKey(Global.cross.key);

                // AppKey
                login.SetAppKey(GamePL.GetAppKey());
                login.SetIMEI(GamePL.GetIMEI());
                login.SetOS(SystemInfo.operatingSystem);
                login.SetBrand(SystemInfo.deviceName);
                login.SetProduct(SystemInfo.deviceModel);
                // Formats as "<processor type> x<core count>", e.g. four cores end in " x4";
                // resolution and memory follow the same style, e.g. "1280X720" and "2048m".
                login.SetCpu(string.Format("{0} x{1}", SystemInfo.processorType, SystemInfo.processorCount));

                // 手机屏幕分辨率
                login.SetResolution(string.Format("{0}X{1}", Screen.width, Screen.height));

                login.SetMemory(string.Format("{0}m", SystemInfo.systemMemorySize));
                login.SetIMSI(GamePL.GetIMSI());
                login.SetCarrier(GamePL.GetCarriar());
                login.SetNetwork(GamePL.GetNetwork());
                login.SetAdId(GamePL.GetAdId());
                login.SetPayChannel(GamePL.GetPayChannel());
                login.Send();
            }
        }
        else
        {
            using (var login = new MsgPacket.LoginToServer())
            {
            // The hooks run in a fixed order: account, password, ext params, version, then token,
            // before the device fields shared with the cross path.
            login.SetAccount(BuildAccount(Account));
            login.SetPassword(BuildPassword(Password, randomKey));
            if (!string.IsNullOrEmpty(ExtParams))
                login.SetExtParams(ExtParams);
            sbyte ver_1, ver_2, ver_3;
            // Only three sections are read from Global.client_version and the fourth packet slot
            // is sent as 0, so 1.2.3 goes out as 1,2,3,0.
            Global.client_version.GetSectionValue(out ver_1, out ver_2, out ver_3);
            login.SetClientVersion(ver_1, ver_2, ver_3, 0);
            BuildToken(login);

            // AppKey
            login.SetAppKey(GamePL.GetAppKey());

            login.SetIMEI(GamePL.GetIMEI());
            login.SetOS(SystemInfo.operatingSystem);
            login.SetBrand(SystemInfo.deviceName);
            login.SetProduct(SystemInfo.deviceModel);
            login.SetCpu(string.Format("{0} x{1}", SystemInfo.processorType, SystemInfo.processorCount));

            // 手机屏幕分辨率
            login.SetResolution(string.Format("{0}X{1}", Screen.width, Screen.height));

            login.SetMemory(string.Format("{0}m", SystemInfo.systemMemorySize));
            login.SetIMSI(GamePL.GetIMSI());
            login.SetCarrier(GamePL.GetCarriar());
            login.SetNetwork(GamePL.GetNetwork());
            login.SetAdId(GamePL.GetAdId());
            login.SetPayChannel(GamePL.GetPayChannel());
            login.Send();
            }
        }
    }
}

/// <summary>
/// Plain account-and-password login: the account is sent as typed and the password as an MD5 hex
/// digest, salted with the server's random key when one is given; no token is added.
/// </summary>
class LoginStrategy_Normal : LoginStrategy
{
    public LoginStrategy_Normal(string serverAddr, ushort serverPort, string account, string password)
        : base(serverAddr, serverPort, account, password) { }

    /// <summary>
    /// Converts a nibble 0–15 to a lowercase hex digit: 0–9 map to '0'–'9' and 10–15 to 'a'–'f',
    /// e.g. 11 gives 'a' + 1 = 'b'. MD5 passes it only nibbles.
    /// </summary>
    private static char ToHex(byte b)
    {
        if (b >= 0 && b <= 9)
            return (char)('0' + b);
        else
            return (char)('a' + (b - 10));
    }

    /// <summary>
    /// Hashes the UTF-8 bytes of s and writes each byte as two hex digits, high nibble first, e.g.
    /// byte 0x3F becomes "3f"; the 16-byte digest yields a 32-character lowercase string.
    /// </summary>
    private static string MD5(string s)
    {
        var provider = new MD5CryptoServiceProvider();
        byte[] bytes = provider.ComputeHash(Encoding.UTF8.GetBytes(s));
        char[] chars = new char[bytes.Length * 2];

        int i = 0;
        foreach (var b in bytes)
        {
            chars[i++] = ToHex((byte)(b >> 4));
            chars[i++] = ToHex((byte)(b & 0x0f));
        }

        return new string(chars);
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    /// <summary>
    /// With a random key the server gets MD5(MD5(password) + randomKey), where the inner digest is
    /// the 32-character hex text, not raw bytes; with a null or empty key only MD5(password) is
    /// sent.
    /// </summary>
    protected override string BuildPassword(string password, string randomKey)
    {
        string basePwd = MD5(password);

        if (!string.IsNullOrEmpty(randomKey))
        {
            return MD5(basePwd + randomKey);
        }

        return basePwd;
    }
}

/// <summary>
/// Ignores the caller's account and password: the account becomes the "uuid" parameter, the
/// password is empty, and the token carries sign, uuid and timestamp in that order, plus the
/// nickname parameter.
/// </summary>
class LoginStrategy_FeiLiu : LoginStrategy
{
    public LoginStrategy_FeiLiu(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uuid");
        Password = string.Empty;
        Debug.Log("Set Account : " + Account);
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string uuid = GamePL.GetParamString("uuid");
        string sign = GamePL.GetParamString("sign");
        string ts = GamePL.GetParamString("timestamp");

        pck.SetToken(new[] { sign, uuid, ts });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Adds nothing to LoginStrategy_FeiLiu, so it sends exactly the same fields.
/// </summary>
class LoginStrategy_Apple : LoginStrategy_FeiLiu
{
    public LoginStrategy_Apple(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd) { }
}

/// <summary>
/// Uses the fixed account "pp"; the token is the single "sign" parameter and no nickname is set.
/// </summary>
class LoginStrategy_PP : LoginStrategy
{
    public LoginStrategy_PP(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "pp";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string sign = GamePL.GetParamString("sign");
        pck.SetToken(new[] { sign });
    }
}

/// <summary>
/// Account comes from "userid"; the token is the "session" parameter alone, with the nickname
/// parameter alongside.
/// </summary>
class LoginStrategy_TB : LoginStrategy
{
    public LoginStrategy_TB(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("userid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string sign = GamePL.GetParamString("session");
        pck.SetToken(new[] { sign });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Takes the account from "username" and keeps the base BuildToken, so the packet carries no token
/// or nickname.
/// </summary>
class LoginStrategy_HMZS : LoginStrategy
{
    public LoginStrategy_HMZS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("username");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }
}

/// <summary>
/// Account and first token entry both come from "uin"; the second entry reads the key "Session"
/// with a capital S, whereas LoginStrategy_91Android reads "session".
/// </summary>
class LoginStrategy_91 : LoginStrategy
{
    public LoginStrategy_91(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uin");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string uin = GamePL.GetParamString("uin");
        string session = GamePL.GetParamString("Session");

        pck.SetToken(new[] { uin, session });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Fixed account "uc"; unlike the others, the token comes from UCGameSdk.getSid() at send time
/// rather than from GamePL parameters.
/// </summary>
class LoginStrategy_UC : LoginStrategy
{
    public LoginStrategy_UC(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "uc";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string sid = UCGameSdk.getSid();
        pck.SetToken(new[] { sid });
    }
}

/// <summary>
/// Fixed account "ky"; the token is the single "tokenkey" parameter.
/// </summary>
class LoginStrategy_KY : LoginStrategy
{
    public LoginStrategy_KY(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "ky";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string tokenkey = GamePL.GetParamString("tokenkey");
        pck.SetToken(new[] { tokenkey });
    }
}

/// <summary>
/// Account from "userId" (capital I); the token is the "sessionId" parameter.
/// </summary>
class LoginStrategy_Itools : LoginStrategy
{
    public LoginStrategy_Itools(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("userId");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string sid = GamePL.GetParamString("sessionId");
        pck.SetToken(new[] { sid });
    }
}

/// <summary>
/// Same shape as LoginStrategy_91: account "uin", token [uin, session] and the nickname, but with
/// the lowercase "session" key.
/// </summary>
class LoginStrategy_91Android : LoginStrategy
{
    public LoginStrategy_91Android(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uin");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        string uin = GamePL.GetParamString("uin");
        string session = GamePL.GetParamString("session");

        pck.SetToken(new[] { uin, session });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, session], with uid read again at send time rather than
/// taken from Account.
/// </summary>
class LoginStrategy_MI : LoginStrategy
{
    public LoginStrategy_MI(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("session") });
    }
}

/// <summary>
/// Account and first token entry come from "memberId"; the token is [memberId, token], plus the
/// nickname.
/// </summary>
class LoginStrategy_DL : LoginStrategy
{
    public LoginStrategy_DL(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("memberId");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("memberId"), GamePL.GetParamString("token") });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, token], plus the nickname parameter.
/// </summary>
class LoginStrategy_WDJ : LoginStrategy
{
    public LoginStrategy_WDJ(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("token") });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Fixed account "oppo"; the two-entry token carries the "token" and "secret" parameters in that
/// order.
/// </summary>
class LoginStrategy_OPPO : LoginStrategy
{
    public LoginStrategy_OPPO(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "oppo";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("token"), GamePL.GetParamString("secret") });
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, session], and the nickname is the literal "none" rather
/// than a parameter.
/// </summary>
class LoginStrategy_DK : LoginStrategy
{
    public LoginStrategy_DK(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("session") });
        pck.SetNickName("none");
    }
}

/// <summary>
/// Reads the same parameters as LoginStrategy_FeiLiu but orders the token uuid, sign, timestamp, so
/// the two classes send different packets even when the values match.
/// </summary>
class LoginStrategy_FL_A : LoginStrategy
{
    public LoginStrategy_FL_A(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uuid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] {
            GamePL.GetParamString("uuid"),
            GamePL.GetParamString("sign"),
            GamePL.GetParamString("timestamp")
        });
        pck.SetNickName(GamePL.GetParamString("nickname"));
    }
}

/// <summary>
/// Fixed account "qh360"; the token is the single "accesstoken" parameter.
/// </summary>
class LoginStrategy_360 : LoginStrategy
{
    public LoginStrategy_360(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        Account = "qh360";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("accesstoken") });
    }
}

/// <summary>
/// Fixed account "egame"; the token is the "accesstoken" parameter, the same key LoginStrategy_360
/// and LoginStrategy_HW read.
/// </summary>
class LoginStrategy_egame : LoginStrategy
{
    public LoginStrategy_egame(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "egame";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("accesstoken") });
    }
}

/// <summary>
/// Fixed account "lx"; the token is the "token" parameter alone.
/// </summary>
class LoginStrategy_LX : LoginStrategy
{
    public LoginStrategy_LX(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "lx";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("token") });
    }
}

/// <summary>
/// Account from "userid"; the token is [session, userid], with the id second, the reverse of the
/// [uid, session] order LoginStrategy_MI uses.
/// </summary>
class LoginStrategy_JS : LoginStrategy
{
    public LoginStrategy_JS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("userid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("session"), GamePL.GetParamString("userid") });
    }
}

/// <summary>
/// Fixed account "mzw"; the token is the "token" parameter.
/// </summary>
class LoginStrategy_MZW : LoginStrategy
{
    public LoginStrategy_MZW(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "mzw";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("token") });
    }
}

/// <summary>
/// Fixed account "az"; the token is the "sid" parameter.
/// </summary>
class LoginStrategy_AZ : LoginStrategy
{
    public LoginStrategy_AZ(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = "az";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("sid") });
    }
}

/// <summary>
/// Account from "uid"; the token is the "authtoken" parameter alone.
/// </summary>
class LoginStrategy_BBG : LoginStrategy
{
    public LoginStrategy_BBG(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("authtoken") });
    }
}

/// <summary>
/// Account from "uid", and the token repeats that same uid as its only entry.
/// </summary>
class LoginStrategy_YX : LoginStrategy
{
    public LoginStrategy_YX(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid") });
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, token].
/// </summary>
class LoginStrategy_YW : LoginStrategy
{
    public LoginStrategy_YW(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("token") });
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, session].
/// </summary>
class LoginStrategy_WN : LoginStrategy
{
    public LoginStrategy_WN(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("session") });
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, unixtime].
/// </summary>
class LoginStrategy_KG : LoginStrategy
{
    public LoginStrategy_KG(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("unixtime") });
    }
}

/// <summary>
/// Account from "uid"; the token is the "accesstoken" parameter.
/// </summary>
class LoginStrategy_HW : LoginStrategy
{
    public LoginStrategy_HW(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("accesstoken") });
    }
}

/// <summary>
/// Account from "uid"; the token is the "token" parameter.
/// </summary>
class LoginStrategy_JF : LoginStrategy
{
    public LoginStrategy_JF(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("token") });
    }
}

/// <summary>
/// Account from "uid"; the token is the "ticket" parameter.
/// </summary>
class LoginStrategy_YYH : LoginStrategy
{
    public LoginStrategy_YYH(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("ticket") });
    }
}

/// <summary>
/// Account from "uid"; the token is [uid, session], the same fields as LoginStrategy_MI and
/// LoginStrategy_WN.
/// </summary>
class LoginStrategy_SG : LoginStrategy
{
    public LoginStrategy_SG(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("session") });
    }
}

/// <summary>
/// Account from "uid"; the three-entry token is ordered uid, timestamp, sign.
/// </summary>
class LoginStrategy_AQY : LoginStrategy
{
    public LoginStrategy_AQY(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid"), GamePL.GetParamString("timestamp"), GamePL.GetParamString("sign") });
    }
}

/// <summary>
/// Fixed account "ppw"; the token is [username, sid, time], so the account sent differs from the
/// username carried in the token.
/// </summary>
class LoginStrategy_PPW : LoginStrategy
{
    public LoginStrategy_PPW(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        Account = "ppw";
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("username"), GamePL.GetParamString("sid"), GamePL.GetParamString("time") });
    }
}

/// <summary>
/// Account from "openid"; the token always has five entries: openid, pay_token, access_token,
/// is_qq_login and mid.
/// </summary>
class LoginStrategy_YYB : LoginStrategy
{
    public LoginStrategy_YYB(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("openid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        // mid is read only when the ad id, lower-cased, equals "sgzs_rwjs"; on any other channel,
        // or when that parameter is null or empty, the literal string "null" is sent, so the fifth
        // slot is never empty.
        string mid = "null";

        string channel = GamePL.GetAdId();
        if (channel.ToLower().Equals("sgzs_rwjs"))
        {
            mid = GamePL.GetParamString("mid");
            if (string.IsNullOrEmpty(mid))
            {
                mid = "null";
            }
        }

        pck.SetToken(new string[] {
            GamePL.GetParamString("openid"),
            GamePL.GetParamString("pay_token"),
            GamePL.GetParamString("access_token"),
            GamePL.GetParamString("is_qq_login"),
            mid
        });
    }
}

/// <summary>
/// Matches LoginStrategy_YYB field for field, including the mid rule.
/// </summary>
class LoginStrategy_YYB_HL : LoginStrategy
{
    public LoginStrategy_YYB_HL(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("openid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        // Same fallback as in LoginStrategy_YYB: "null" unless the channel matches and mid is
        // non-empty.
        string mid = "null";

        string channel = GamePL.GetAdId();
        if (channel.ToLower().Equals("sgzs_rwjs"))
        {
            mid = GamePL.GetParamString("mid");
            if (string.IsNullOrEmpty(mid))
            {
                mid = "null";
            }
        }

        pck.SetToken(new string[] {
            GamePL.GetParamString("openid"),
            GamePL.GetParamString("pay_token"),
            GamePL.GetParamString("access_token"),
            GamePL.GetParamString("is_qq_login"),
            mid
        });
    }
}

/// <summary>
/// Account from "uid"; the token repeats the uid as its only entry, as in LoginStrategy_YX.
/// </summary>
class LoginStrategy_GHOST : LoginStrategy
{
    public LoginStrategy_GHOST(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("uid");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("uid") });
    }
}

/// <summary>
/// Account from the "account" parameter; the token is [sid, time], so the account itself is not
/// repeated in the token.
/// </summary>
class LoginStrategy_DW : LoginStrategy
{
    public LoginStrategy_DW(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        Account = GamePL.GetParamString("account");
        Password = string.Empty;
    }

    protected override string BuildAccount(string account)
    {
        return account;
    }

    protected override string BuildPassword(string password, string randomKey)
    {
        return string.Empty;
    }

    protected override void BuildToken(LoginToServer pck)
    {
        pck.SetToken(new[] { GamePL.GetParamString("sid"), GamePL.GetParamString("time") });
    }
}
