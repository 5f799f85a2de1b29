/*
 * Supplies LoginStrategy subclasses that fill the login fields from launch parameters read with
 * GamePL.GetParamString, not from the constructor's account and password. Each constructor passes
 * its arguments to the base and then overwrites Account with either a fixed string or a parameter
 * value, and sets Password empty. BuildAccount returns its input unchanged, and BuildPassword
 * ignores both inputs and returns an empty string. The strategies differ mainly in BuildToken,
 * which places one or more parameter values into the LoginToServer packet through SetToken. The
 * packet type decides which SetToken overloads exist and how the values are laid out.
 */
using System.Net.Sockets;
using UnityEngine;

class LoginStrategy_JL : LoginStrategy
{
    public LoginStrategy_JL(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account is read from the mPlayerId parameter and replaces the account argument already
        // given to the base constructor.
        Account = GamePL.GetParamString("mPlayerId");
        Debug.Log("devtrace++++LoginStrategy_JL+++++++++++++" + GamePL.GetParamString("mPlayerId"));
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        pck.SetToken(GamePL.GetParamString("token"));
        // Logs only whether a token is present, never its value.
        Debug.Log("devtrace++++token+++++++++++++" + !string.IsNullOrEmpty(GamePL.GetParamString("token")));
    }
}

class LoginStrategy_LJ : LoginStrategy
{
    public LoginStrategy_LJ(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account comes from the username parameter, which BuildToken also sends as the second
        // token value.
        Account = GamePL.GetParamString("username");
        Debug.Log("devtrace++++LoginStrategy_LJ+++++++++++++" + Account);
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Seven values go into one SetToken call, in this order: token, username, uid, channelid,
        // productcode, channeluid, customparams. The order must match the overload's parameters.
        pck.SetToken(GamePL.GetParamString("token"),
                    GamePL.GetParamString("username"),
                    GamePL.GetParamString("uid"),
                    GamePL.GetParamString("channelid"),
                    GamePL.GetParamString("productcode"),
                    GamePL.GetParamString("channeluid"),
                    GamePL.GetParamString("customparams"));
        // As in the other strategies, only the token's presence is logged.
        Debug.Log("devtrace++++token+++++++++++++" + !string.IsNullOrEmpty(GamePL.GetParamString("token")));
    }
}

// 联动
class LoginStrategy_LB : LoginStrategy
{
    public LoginStrategy_LB(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // A fixed account name; the player is told apart only by the token parameter sent in
        // BuildToken.
        Account = "lb";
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
    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // A single value, the token parameter.
        pck.SetToken(GamePL.GetParamString("token"));
    }

}

// 联动 iOS
class LoginStrategy_LB_iOS : LoginStrategy
{
    public LoginStrategy_LB_iOS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // Same scheme as LoginStrategy_LB, but with its own fixed account string.
        Account = "lbiOS";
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
    protected override void BuildToken(MsgPacket.LoginToServer packet)
    {
        packet.SetToken(GamePL.GetParamString("token"));
    }

}

// HL iOS
class LoginStrategy_HL_iOS : LoginStrategy
{
    public LoginStrategy_HL_iOS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // Account and the first token value both come from the uid parameter.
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

    protected override void BuildToken(MsgPacket.LoginToServer packet)
    {
        // Five values in one call: uid, channel, channelUid, accessToken, productID.
        packet.SetToken(GamePL.GetParamString("uid"), //uid
                        GamePL.GetParamString("channel"), //渠道
                         GamePL.GetParamString("channelUid"), //channelUid
                         GamePL.GetParamString("accessToken"),  //accessToken
                         GamePL.GetParamString("productID")); //productID
    }

}




//AS
class LoginStrategy_AS : LoginStrategy
{
    public LoginStrategy_AS(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Fixed account string; the identity again travels only in the token.
        Account = "as";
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
    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        pck.SetToken(GamePL.GetParamString("token"));
    }

}

//VTC
class LoginStrategy_VTC : LoginStrategy
{
    public LoginStrategy_VTC(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // The token parameter serves as both the Account and the single packet token.
        Account = GamePL.GetParamString("token");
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        pck.SetToken(GamePL.GetParamString("token"));
    }
}

class LoginStrategy_XSJ : LoginStrategy
{
    public LoginStrategy_XSJ(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Logs the constructor's account argument before it is replaced with the fixed name.
        Debug.Log("LoginStrategy_XSJ account=" + account);
        Account = "xsj";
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // The token sent here is the sessionId parameter, not a parameter named token, and only
        // its presence is logged.
        pck.SetToken(GamePL.GetParamString("sessionId"));
        Debug.Log("LoginStrategy_XSJ sessionId=" + !string.IsNullOrEmpty(GamePL.GetParamString("sessionId")));
    }
}

class LoginStrategy_BD : LoginStrategy
{
    public LoginStrategy_BD(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account is the uid parameter, which is logged in full, unlike the token values.
        Account = GamePL.GetParamString("uid");
        Debug.Log("devtrace++++LoginStrategy_BD+++++++++++++" + Account);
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // SetToken is called three times, once each with uname, sign and auth_code, in that order.
        // What the packet ends up holding depends on how SetToken treats repeated calls.
        pck.SetToken(GamePL.GetParamString("uname"));
        pck.SetToken(GamePL.GetParamString("sign"));
        pck.SetToken(GamePL.GetParamString("auth_code"));
    }
}

// XMW
class LoginStrategy_XMW : LoginStrategy
{
    public LoginStrategy_XMW(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Fixed account string, logged as it is set.
        Account = "xmw";
        Debug.Log("devtrace++++LoginStrategy_XMW+++++++++++++" + Account);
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // The single token value is the auth_code parameter.
        pck.SetToken(GamePL.GetParamString("auth_code"));
    }
}

// XY iOS
class LoginStrategy_XY_iOS : LoginStrategy
{
    public LoginStrategy_XY_iOS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // Account is the uid parameter, which BuildToken sends again together with the token.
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Two values: uid first, then token.
        pck.SetToken(GamePL.GetParamString("uid"), GamePL.GetParamString("token"));
    }
}


// YL iOS
class LoginStrategy_YL_iOS : LoginStrategy
{
    public LoginStrategy_YL_iOS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // Account is the username parameter, which is repeated as the first token value.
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Two values: username, then token.
        pck.SetToken(GamePL.GetParamString("username"), GamePL.GetParamString("token"));
    }
}

class LoginStrategy_FD : LoginStrategy
{
    public LoginStrategy_FD(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Fixed account string for this strategy.
        Account = "feidou";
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Two single-value SetToken calls, token first and then ip; as with LoginStrategy_BD, the
        // result depends on SetToken's handling of repeated calls.
        pck.SetToken(GamePL.GetParamString("token"));
        pck.SetToken(GamePL.GetParamString("ip"));
    }
}

// 韩国 iOS
class LoginStrategy_Korea_iOS : LoginStrategy
{
    public LoginStrategy_Korea_iOS(string serverAddr, ushort serverPort, string account, string pwd)
        : base(serverAddr, serverPort, account, pwd)
    {
        // Fixed account string; only the token parameter identifies the player.
        Account = "KoreaiOS";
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
    protected override void BuildToken(MsgPacket.LoginToServer packet)
    {
        packet.SetToken(GamePL.GetParamString("token"));
    }

}

class LoginStrategy_HJR : LoginStrategy
{
    public LoginStrategy_HJR(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account is the uid parameter, also sent as the first of the three token values.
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Three values in one call: uid, token, cp.
        pck.SetToken(GamePL.GetParamString("uid"), GamePL.GetParamString("token"), GamePL.GetParamString("cp"));
    }
}

// AVTC
class LoginStrategy_AVTC : LoginStrategy
{
    public LoginStrategy_AVTC(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account is read from the username parameter.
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Three values: userName, userId, accessToken, in that order.
        pck.SetToken(GamePL.GetParamString("userName"),
                    GamePL.GetParamString("userId"),
                    GamePL.GetParamString("accessToken"));
        Debug.Log("devtrace++++token+++++++++++++" + !string.IsNullOrEmpty(GamePL.GetParamString("accessToken")));
    }
}

// 印尼KAKAO
class LoginStrategy_KAKAO : LoginStrategy
{
    public LoginStrategy_KAKAO(string serverAddr, ushort serverPort, string account, string pwd)
            : base(serverAddr, serverPort, account, pwd)
    {
        // Account is the user_id parameter, which is also the first token value.
        Account = GamePL.GetParamString("user_id");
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

    protected override void BuildToken(MsgPacket.LoginToServer pck)
    {
        // Three values: user_id, sdk_version, access_token.
        pck.SetToken(GamePL.GetParamString("user_id"),
                    GamePL.GetParamString("sdk_version"),
                    GamePL.GetParamString("access_token"));
        // user_id and sdk_version are logged in full, while access_token is logged only as present
        // or absent.
        Debug.Log("LoginStrategy_KAKAO user_id=" + GamePL.GetParamString("user_id"));
        Debug.Log("LoginStrategy_KAKAO access_token=" + !string.IsNullOrEmpty(GamePL.GetParamString("access_token")));
        Debug.Log("LoginStrategy_KAKAO sdk_version=" + GamePL.GetParamString("sdk_version"));
    }
}
