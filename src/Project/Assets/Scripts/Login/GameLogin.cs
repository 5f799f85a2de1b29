/*
 * Static login flow driven by server messages. The static constructor registers handlers for the
 * login, role list and player data protocols and for map changes. LoginToServer checks the input
 * and connects, and the server then sends a login key, answered by a normal login request or,
 * after a reconnect while in game, by a relogin. A role list replaces roles_, CreateRole,
 * StartGame and SendRemoveRole send packets, and any map change loads the main scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 登录流程: 连接游戏服务器, 账号登录, 角色列表, 创建/选择角色, 进入世界
/// </summary>
static class GameLogin
{
    public static bool FiretLogin = true;     // 第一次打开登录界面
    public static LoginList Loginlist_;        // 本地保存的登录记录 (Login.txt)

    public static string Account = string.Empty;
    public static string Password = string.Empty;
    public static bool RecordPassword;
    public static int SeverRegion;
    public static string SeverName = string.Empty;

    // 服务器返回的登录错误码
    public static event Action<int> LoginResult;
    // 角色列表
    public static event Action<LoginRole[]> RoleList;
    // 创建角色结果 (RoleCreateResult)
    public static event Action<int> CreateResult;

    const int MAX_NAME_LENGTH = 14;            // 角色名最长字节数 (汉字算2)

    /// <summary>
    /// Strategy from the last LoginToServer call that passed its checks; OnLogin sends the login
    /// request through it. While it is null, a login key outside the reconnect case is ignored.
    /// </summary>
    static LoginStrategy strategy_;
    /// <summary>
    /// Starts as an empty array so that GetRoles works before any list arrives; until then
    /// StartGame rejects every index.
    /// </summary>
    static LoginRole[] roles_ = new LoginRole[0];

    /// <summary>
    /// As a static constructor it runs before the first use of any GameLogin member, so calling
    /// LoginToServer registers the handlers before the connection is made.
    /// </summary>
    static GameLogin()
    {
        NetworkManager.RegisterProtocol(ProtoID.Login, OnLogin);
        NetworkManager.RegisterProtocol(ProtoID.DBPlayerList, OnRoleList);
        NetworkManager.RegisterProtocol(ProtoID.DBPlayer, OnPlayerData);
        World.MapChanged += OnMapChanged;
    }

    /// <summary>
    /// 连接服务器, 连上后等服务器发来随机key再发登录包
    /// </summary>
    public static bool LoginToServer(string ip, ushort port, string account, string password)
    {
        LoginStrategy strategy = LoginStrategy.Create(ip, port, account, password);
        // Checks the account held by the strategy, not the raw argument. Only a
        // LoginStrategy_Normal also requires a password.
        if (string.IsNullOrEmpty(strategy.Account))
        {
            ShowLoginMessage(ErrorCodes.SIGN_HERE_INPUT_ACCOUNT);
            return false;
        }
        if (strategy is LoginStrategy_Normal && string.IsNullOrEmpty(strategy.Password))
        {
            ShowLoginMessage(ErrorCodes.SIGN_HERE_INPUT_PASSWORD);
            return false;
        }

        // State is stored only after the checks pass, so a rejected call leaves the previous
        // strategy and account in place.
        strategy_ = strategy;
        Account = strategy.Account;
        Password = password;
        Debug.Log(string.Format("GameLogin: connect {0}:{1}, account {2}", ip, port, Account));
        return NetworkManager.ConnectToServer(strategy.ServerAddr, strategy.ServerPort);
    }

    static void ShowLoginMessage(int text)
    {
        CommonMsgBoxUI.CreateCommonMsgBox(null, ErrorCodes.GetText(ErrorCodes.COMMON_LOGIN),
                                                ErrorCodes.GetText(text),
                                                ErrorCodes.GetText(ErrorCodes.COMMON_OK), string.Empty,
                                                0, UIWidget.Pivot.Center);
    }

    public static LoginRole[] GetRoles()
    {
        return roles_;
    }

    public static bool CreateRole(string name, int occupation)
    {
        // An empty name and an invalid name open different RoleSelectUI states, and nothing is
        // sent in either case.
        if (string.IsNullOrEmpty(name))
        {
            RoleSelectUI.Open(RoleSelectUI.Status.RoleNameEmpty);
            return false;
        }
        // The name must pass NameChecker within MAX_NAME_LENGTH and must not match the chat
        // bad-word filter.
        if (!NameChecker.IsValid(name, MAX_NAME_LENGTH) || Global.chatBadWord_.Match(name))
        {
            RoleSelectUI.Open(RoleSelectUI.Status.InvalidRoleName);
            return false;
        }

        // The packet is disposed right after Send. The server's answer comes back through
        // OnLogin's create_result case and the CreateResult event, so true here only means the
        // request was sent.
        using (var create = new MsgPacket.CreateRole())
        {
            create.SetName(name);
            create.SetOccupation(occupation);
            create.Send();
        }
        return true;
    }

    public static bool StartGame(int roleindex)
    {
        // Checks the index against the cached roles_: with 3 roles, indexes 0 to 2 pass, and -1 or
        // 3 open NoSelectedRole.
        if (roleindex < 0 || roleindex >= roles_.Length)
        {
            RoleSelectUI.Open(RoleSelectUI.Status.NoSelectedRole);
            return false;
        }

        Debug.Log(string.Format("GameLogin: select role {0} {1}", roles_[roleindex].Sn, roles_[roleindex].Name));
        using (var select = new MsgPacket.SelectRole())
        {
            select.SetRoleSn(roles_[roleindex].Sn);
            select.Send();
        }
        return true;
    }

    public static void SendRemoveRole(List<int> roles)
    {
        using (var remove = new MsgPacket.RemoveRoleList())
        {
            // All ids go into one packet, so a single message removes every listed role; an empty
            // list still sends a packet.
            for (int i = 0; i < roles.Count; i++)
            {
                remove.AddRole(roles[i]);
            }
            remove.Send();
        }
    }

    static void OnLogin(IntPtr ptr)
    {
        switch (Proto.Login.get_subid(ptr))
        {
            case Proto.Login.login_key:
                {
                    IntPtr key = Proto.Login.get_login_key(ptr);
                    // SetNetId returns the previous id, which the relogin branch sends to reattach
                    // the old session.
                    int last_netid = NetworkManager.SetNetId(Proto.Login.LoginKey.get_netid(key));
                    // A relogin is used only when a reconnect is counted and the game is running;
                    // otherwise the key goes to the strategy for a fresh login.
                    if (NetworkManager.reconnect_count > 0 && GameManager.isInGame)
                    {
                        // 断线重连: 用上次的连接号接回原来的角色
                        using (var relogin = new MsgPacket.ReloginToServer())
                        {
                            relogin.SetNetId(last_netid);
                            relogin.SetAccount(Account);
                            relogin.SetPlayerSN(MainPlayer.Instance.Sn);
                            relogin.Send();
                        }
                    }
                    else if (strategy_ != null)
                    {
                        strategy_.SendLoginRequestToGameServer(Proto.Login.LoginKey.get_key(key));
                    }
                }
                break;
            case Proto.Login.login_result:
                {
                    int result = Proto.Login.Result.get_result(Proto.Login.get_login_result(ptr));
                    Debug.Log("GameLogin: login result " + result);
                    // A result of 0 raises no event; any nonzero code is passed to the LoginResult
                    // subscribers.
                    if (result != 0 && LoginResult != null)
                    {
                        LoginResult(result);
                    }
                }
                break;
            case Proto.Login.create_result:
                {
                    int result = Proto.Login.Result.get_result(Proto.Login.get_create_result(ptr));
                    Debug.Log("GameLogin: create role result " + (RoleCreateResult)result);
                    // Raised for every create result, success included.
                    if (CreateResult != null)
                    {
                        CreateResult(result);
                    }
                }
                break;
        }
    }

    static void OnRoleList(IntPtr ptr)
    {
        // The count comes from the sn array, and each other array is read only where it is long
        // enough. With 3 sns and 2 names, the third role keeps LoginRole's default Name.
        int count = Proto.DBPlayerList.sn_size(ptr);
        LoginRole[] roles = new LoginRole[count];
        for (int i = 0; i < count; i++)
        {
            LoginRole role = new LoginRole(0);
            role.Sn = Proto.DBPlayerList.get_sn(ptr, i);
            if (i < Proto.DBPlayerList.name_size(ptr))
                role.Name = Proto.DBPlayerList.get_name(ptr, i);
            if (i < Proto.DBPlayerList.base_data_size(ptr))
                role.ReadBase(Proto.DBPlayerList.get_base_data(ptr, i));
            if (i < Proto.DBPlayerList.equip_size(ptr))
                role.ReadEquip(Proto.DBPlayerList.get_equip(ptr, i));
            if (i < Proto.DBPlayerList.savetime_size(ptr))
                role.saveTime = Proto.DBPlayerList.get_savetime(ptr, i);
            // Derived from Occupation, which ReadBase fills, so it reflects base data only when
            // that data was present.
            role.Apprid = ClientRole.GetAppridByOcc(role.Occupation);
            roles[i] = role;
            Debug.Log(string.Format("GameLogin: role {0} {1} occupation {2} camp {3} level {4}", role.Sn, role.Name, role.Occupation, role.Camp, role.Level));
        }
        // roles_ is replaced whole, so indexes taken from an earlier list no longer apply to
        // StartGame.
        roles_ = roles;

        // Outside the role select scene, a load of that scene starts instead of the RoleList
        // event. The event fires here only when the list arrives while that scene is already
        // loaded.
        if (Application.loadedLevelName != World.ROLE_SELECT_SCENE)
        {
            AsyncLevelLoader.LoadLevel(World.ROLE_SELECT_SCENE, new LevelDataLoader());
        }
        else if (RoleList != null)
        {
            RoleList(roles_);
        }
    }

    // 选中角色后服务器发来主角数据
    static void OnPlayerData(IntPtr ptr)
    {
        // Fills the MainPlayer singleton in place from the message.
        MainPlayer player = MainPlayer.Instance;
        player.ReadAll(ptr);
        Debug.Log(string.Format("GameLogin: main player {0} {1} occupation {2} camp {3} level {4}", player.Sn, player.Name, player.Occupation, player.Camp, player.Level));
    }

    // 进入地图: 载入主场景
    static void OnMapChanged(MapReference map)
    {
        // The map argument is not used; every map change reloads MAIN_SCENE.
        AsyncLevelLoader.LoadLevel(World.MAIN_SCENE, new LevelDataLoader());
    }
}
