/*
 * Drives a login screen with three panels (SDK login, account, server selection), choosing among
 * them by setting one state field that Update applies every frame. Awake clears the inputs,
 * collects the recommended servers from the global server list and shuffles them, and reads the
 * saved login record. It then either opens server selection directly (southeast-Asia builds) or
 * shows the login view, which may schedule the SDK login after a one-second delay. Server
 * selection fills region and server entries by reusing pooled children cloned from template items,
 * and preselects the last server this account used. LoginToServer connects to the chosen server
 * and, on success, records it globally.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityConstant;

/// <summary>
/// Scene component whose public fields are wired in the editor; instance_ exposes the live object
/// statically and is cleared again in OnDestroy.
/// </summary>
public class GameLoginUI : MonoBehaviour
{
    // 游戏登录界面
    enum GameLoginState
    {
        Login,		        //登录SDK界面
        Account,	        //账号-服务器界面	
        Sever,		        //服务器界面		
    };

    public UISprite spLogin1;
    public UISprite spLogin2;
    public UISprite GameLogoSprite;
    public GameObject gameZone;

    public GameObject gameTermsButton;
    public GameObject fansButton;
    public UISprite fansBtnSprite;
    public GameObject forumButton;
    public UISprite forumBtnSprite;
    public UITexture logo_kr;

    public UISprite loginFirstLogo;
    public UISprite loginLogo;
    public UITexture loginFirstLogoTex;
    public UITexture loginLogoTex;
    public UILabel lastLoginLabel;

    /// <summary>
    /// Starts as Login, the first enum value, until a method sets it; Update reads it every frame
    /// to decide which panel is visible.
    /// </summary>
    GameLoginState state_;              //状态
    public GameObject loginTf;          //登录界面
    public GameObject sever;            //服务器界面
    public GameObject loginfirst;       //第一个页面
    public GameObject ButtonBackObject;

    /// <summary>
    /// Template entry for the servers of one region; Init places it into severs as entry 0, so it
    /// is reused before any clone is made.
    /// </summary>
    public Severitem severitem;         //服务区域Item
    public UICheckbox severregionitem;  //服务器大区Item

    public UICheckbox DefaultregionCheckbox;
    public UICheckbox DefaultSeverCheckbox;
    /// <summary>
    /// Pools of created entries: on each rebuild, entry i is bound to region or server i, and any
    /// surplus entries stay hidden.
    /// </summary>
    List<UICheckbox> severregion = new List<UICheckbox>();
    List<Severitem> severs = new List<Severitem>();

    public Severitem LastLoginSever;
    public UILabel account;
    public UILabel password;

    public static GameLoginUI instance_;

    public UIGrid regiongrid;
    public UIGrid severgrid;
    public UIGrid Recommendsevergrid;

    public UIDraggablePanel regionpanel;
    public UIDraggablePanel severpanel;
    public UIDraggablePanel Recommendseverpanel;

    /// <summary>
    /// A draggable panel is enabled only when its item count is greater than the matching limit.
    /// For example, with maxseverCount 8, a region with 9 servers can scroll and one with 8 cannot.
    /// </summary>
    public int maxregionCount;
    public int maxseverCount;
    public int maxRecommendseverCount;
    ServerList ServerList_;

    public UICheckbox Autorecordpassword;
    /// <summary>
    /// 密码
    /// </summary>
    public UIInput passwordInput;
    /// <summary>
    /// 账号
    /// </summary>
    public UIInput accinput;

    /// <summary>
    /// 推荐服务器
    /// </summary>
    public Severitem RecommendSeveritem;
    /// <summary>
    /// 推荐服务器数组
    /// </summary>
    List<ServerItem> Recommends = new List<ServerItem>();
    /// <summary>
    /// Recommends holds the server data in shuffled order, while RecommendSevers holds the UI
    /// entries, starting with RecommendSeveritem.
    /// </summary>
    List<Severitem> RecommendSevers = new List<Severitem>();

    /// <summary>
    /// 账号是否为空
    /// </summary>
    bool accempty;
    /// <summary>
    /// 密码是否为空
    /// </summary>
    bool passwordempty;

    public bool ShowBackBtn = true;
    /// <summary>
    /// 显示一次公告
    /// </summary>
    public static bool NeedDisplayAnnounced = true;

    /// <summary>
    /// 服务器列表
    /// </summary>
    public ServerItem LastServerItem;
    /// <summary>
    /// The server LoginToServer connects to; set from the saved record in updateSeverFace or by
    /// Setsever, and reset to null each time updateSeverFace runs.
    /// </summary>
    public ServerItem currentLoginServer;
    public Transform RecommendTF;
    public Transform lastLoginTF;
    /// <summary>
    /// oldRecommendY is the list position used when the last-login row is shown; TargetRecommendY
    /// is used when that row is hidden.
    /// </summary>
    public float oldRecommendY;
    public float TargetRecommendY;

    public UILabel version;
    public AnnouncedUI Announced;

    public GameObject AudioObj;

    public UIImageButton ConnectBtn;

    private void Awake()
    {
        GameLogoSprite.spriteName = "logo";
        lastLoginLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_LAST_LOGIN_TEXT);

        instance_ = this;
        // Init must come before LoadLastRecord, because LoadLastRecord needs ServerList_, which
        // Init assigns; in the other order no saved account would be restored.
        Init();

        version.text = string.Format("v{0}", Global.client_version.version);
        // Southeast-Asia builds skip the login view and open server selection at once;
        // OnClickLogin and OnloginbtnPress swap their roles to match.
        if (Global.IsSoutheastAsia)
        {
            LoadLastRecord();
            SeverPress();
        }
        else
        {
            InitLoginView();
        }
    }

    void InitLoginView()
    {
        LoadLastRecord();
        ReturnToLogin();

        // Only edition 2 shows the fan and forum buttons and the extra logo texture, and only it
        // shows the terms button in the switch below.
        var isShowForum = (Global.edition_type == 2);
        if (isShowForum)
        {
            fansBtnSprite.spriteName = "btn_fbfans";
            forumBtnSprite.spriteName = "luntan";
        }

        fansButton.SetActive(isShowForum);
        forumButton.SetActive(isShowForum);
        logo_kr.gameObject.SetActive(isShowForum);

        switch (Global.edition_type)
        {
            case 1:
                gameTermsButton.SetActive(false);
                break;
            case 2:
                gameTermsButton.SetActive(true);
                break;
            case 3:
                gameTermsButton.SetActive(false);
                break;
            default:
                gameTermsButton.SetActive(false);
                fansButton.SetActive(false);
                break;
        }

        // The flag is cleared before the SDK hop is scheduled, so the automatic hop happens only
        // on the first entry; edition 2 opens the terms first when they must be shown, instead of
        // scheduling the hop.
        if (GameLogin.FiretLogin)
        {
            GameLogin.FiretLogin = false;
            switch (Global.edition_type)
            {
                case 1:
                    // Calls the method by name after one second; LinkToLoginSDK cancels any
                    // pending call to itself, so pressing it earlier prevents a second run.
                    Invoke("LinkToLoginSDK", 1f);
                    break;
                case 2:
                    if (GameTermsUI.IsShowGameTerms)
                    {
                        GameTermsUI.OpenUI();
                    }
                    else
                    {
                        Invoke("LinkToLoginSDK", 1f);
                    }
                    break;
                case 3:
                    Invoke("LinkToLoginSDK", 1f);
                    break;
                default:
                    Invoke("LinkToLoginSDK", 1f);
                    break;
            }
        }
    }

    void OnLogoGui(object context, UnityEngine.Object res)
    {
        // Puts the single loaded asset on both logo textures and shows both.
        loginFirstLogoTex.mainTexture = res as Texture2D;
        loginFirstLogoTex.gameObject.SetActive(true);
        loginLogoTex.mainTexture = res as Texture2D;
        loginLogoTex.gameObject.SetActive(true);
    }

    void OnLevelWasLoaded()
    {
        // Starts an asynchronous load of the login music once a scene has loaded; AudioLoad
        // receives the result.
        XYSingleAssetLoader.AsyncLoad("res/audio/LOGO.audio", AudioLoad, null, false);
    }

    // 每帧刷新
    void Update()
    {
        UpdateFaceactive(loginfirst, GameLoginState.Login);
        UpdateFaceactive(loginTf, GameLoginState.Account);
        UpdateFaceactive(sever, GameLoginState.Sever);
    }

    void UpdateFaceactive(GameObject face, GameLoginState targetstate)
    {
        // SetActive is called only when the wanted state differs from the current one, so a steady
        // state costs no calls per frame.
        bool flag = (state_ == targetstate);

        if (flag != face.activeInHierarchy)
        {
            face.SetActive(flag);
        }
    }

    private void OnDestroy()
    {
        // Clearing the static reference makes AudioLoad ignore a load that finishes after the
        // screen is gone.
        instance_ = null;
        severregion.Clear();
        severs.Clear();

        UIManager.ClearAllUIWidget(gameObject);
    }
    
    // 跳转SDK 游戏登录界面
    public void LinkToLoginSDK()
    {
        GameMessgeUI.DoLoading(true, true, 2);

        CancelInvoke("LinkToLoginSDK");

        // A true result from the SDK setup keeps the SDK login panel; false falls back to the
        // account panel.
        if (GamePL.OnSetupLogin())
        {
            state_ = GameLoginState.Login;
        }
        else
        {
            state_ = GameLoginState.Account;
        }

        GamePL.StatisticsClickLogin();
    }

    //初始化服务器大区数据
    void Init()
    {
        // Templates go in as the first pool entries, so the builder methods reuse them at index 0
        // before cloning.
        severregion.Add(severregionitem);
        severs.Add(severitem);

        RecommendSevers.Add(RecommendSeveritem);

        account.text = string.Empty;
        accinput.text = string.Empty;
        password.text = string.Empty;
        passwordInput.text = string.Empty;
        accinput.selected = false;
        passwordInput.selected = false;

        ServerList_ = Global.server_list;

        // Without a server list nothing is gathered, so the recommended list stays empty and the
        // announcement object keeps its scene state.
        if (ServerList_ == null) return;

        // Gathers every server flagged Recommend across all regions, in region order, before
        // shuffling.
        for (int i = 0; i < ServerList_.parts.Count; i++)
        {
            for (int j = 0; j < ServerList_.parts[i].ServerList.Count; j++)
            {
                if (ServerList_.parts[i].ServerList[j].Recommend)
                {
                    Recommends.Add(ServerList_.parts[i].ServerList[j]);
                }
            }
        }

        Announced.gameObject.SetActive(false);

        RandomRecommendServers();
    }

    /// <summary>
    /// 随机服务器排序
    /// </summary>
    private void RandomRecommendServers()
    {
        // Moves random picks into ss until one item remains, then appends ss after it. For
        // [A,B,C]: pick B gives ss [B] and leaves [A,C]; pick A gives ss [B,A] and leaves [C]; the
        // result is [C,B,A]. Lists of zero or one item are left as they are.
        List<ServerItem> ss = new List<ServerItem>();
        while (Recommends.Count > 1)
        {
            int i = UnityEngine.Random.Range(0, Recommends.Count);
            var serv = Recommends[i];
            ss.Add(serv);
            Recommends.Remove(serv);
        }

        if (ss.Count > 0)
        {
            Recommends.AddRange(ss);
        }

        ss.Clear();
        ss = null;
    }

    private void AudioLoad(object context, UnityEngine.Object res)
    {
        // Does nothing if the screen was destroyed while the clip loaded; otherwise plays the clip
        // in a loop on a new AudioSource, with panLevel 0 for non-positional sound.
        if (!instance_) return;
        if (res)
        {
            var audiosource = AudioObj.AddComponent<AudioSource>();
            audiosource.clip = res as AudioClip;
            audiosource.loop = true;
            audiosource.panLevel = 0;
            audiosource.maxDistance = 5000;
            audiosource.volume = 1;
            audiosource.Play();
        }
    }

    //获取上次登录记录
    void LoadLastRecord()
    {
        // Reads the login record as JSON from Login.txt under the persistent data path and stops
        // on a null result.
        object loginjson = LoadtextInMobile.JsonReader<LoginList>(Application.persistentDataPath + "//Login.txt");

        if (loginjson == null) return;

        GameLogin.Loginlist_ = loginjson as LoginList;

        // lastIndex_ selects the record to restore; an index at or past the item count restores
        // nothing.
        if (GameLogin.Loginlist_ == null || GameLogin.Loginlist_.lastIndex_ >= GameLogin.Loginlist_.Items.Count) return;

        var localLoginInfo = GameLogin.Loginlist_.Items[GameLogin.Loginlist_.lastIndex_];

        // The fields are filled only if the record's region index still exists in the current
        // server list.
        if (localLoginInfo == null || ServerList_ == null || localLoginInfo.RegionIndex >= ServerList_.parts.Count) return;

        account.text = localLoginInfo.Account;
        password.text = localLoginInfo.Password;
        Autorecordpassword.isChecked = localLoginInfo.RecordPassword;
    }

    void LateUpdate()
    {
    }

    //=========== 功能按钮 ==============

    //登录按钮
    void OnloginbtnPress()
    {
        // On southeast-Asia builds this button shows the login view rather than connecting.
        if (Global.IsSoutheastAsia)
        {
            //登录界面
            InitLoginView();
        }
        else
        {
            LoginToServer();
        }
    }

    public void LoginToServer()
    {
        // With no server selected, a message box asks for one and nothing is connected.
        if (currentLoginServer == null)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(null, ErrorCodes.GetText(ErrorCodes.COMMON_LOGIN),
                                                    ErrorCodes.GetText(ErrorCodes.SIGN_PLEASE_SELECT_SERVER),
                                                    ErrorCodes.GetText(ErrorCodes.COMMON_OK), string.Empty,
                                                    0, UIWidget.Pivot.Center);
            return;
        }

        GamePL.StatisticsSelectServer(currentLoginServer.Name);

        // 连接服务器 
        bool result = GameLogin.LoginToServer(currentLoginServer.IP, (ushort)currentLoginServer.Port,
                                                account.text, password.text);

        // Only a successful connect saves the login data, disables the connect button against a
        // second press, and stores the server globally; edition 4 also pings it.
        if (result)
        {
            // 保存登录数据
            SaveLocalLoginDate();

            ConnectBtn.isEnabled = false;

            Global.server_item = currentLoginServer.Clone();
            if (Global.edition_type == 4)
            {
                Global.server_item.ExecutePing();
            }

            GameMessgeUI.DoLoading(true, false, 0);
        }
    }

    private void SaveLocalLoginDate()
    {
        // Copies the checkbox and the chosen server's region index and name into GameLogin's
        // static fields.
        GameLogin.RecordPassword = Autorecordpassword.isChecked;
        GameLogin.SeverRegion = GetServerRegionindex(out GameLogin.SeverName, currentLoginServer);
    }

    private int GetServerRegionindex(out string severname, ServerItem item)
    {
        // Searches every region with == for the item. It returns the region index and sets the
        // name; if the item is not found it returns 0 with an empty name, the same index as a real
        // match in region 0.
        for (int i = 0; i < ServerList_.parts.Count; i++)
        {
            for (int j = 0; j < ServerList_.parts[i].ServerList.Count; j++)
            {
                if (item == ServerList_.parts[i].ServerList[j])
                {
                    severname = item.Name;

                    return i;
                }
            }
        }
        severname = "";
        return 0;
    }

    public void OnClickLogin()
    {
        // Mirror of OnloginbtnPress: southeast-Asia builds connect here, others open server
        // selection.
        if (Global.IsSoutheastAsia)
        {
            LoginToServer();
        }
        else
        {
            SeverPress();
        }
    }

    /// <summary>
    /// 打开服务器界面
    /// </summary>
    public void SeverPress()
    {
        state_ = GameLoginState.Sever;
        // The back button is only hidden here, never shown again.
        if (!ShowBackBtn)
        {
            ButtonBackObject.SetActive(false);
        }

        // Re-enables the connect button that a successful LoginToServer disabled.
        ConnectBtn.isEnabled = true;

        updateSeverFace();

        if (NeedDisplayAnnounced)
        {
            if (Global.announce.IsTimeEffective())
            {
                Announced.Content.text = Global.announce.Content;
                Announced.gameObject.SetActive(true);
            }
            NeedDisplayAnnounced = false;
        }
    }

    private void updateSeverFace()
    {
        LastServerItem = null;
        currentLoginServer = null;

        LoginItem localLoginInfo = null;
        List<ServerItem> localAccountList = null;  //服务器大区
        // Uses the first saved record whose account matches the account label and whose region
        // still exists; the last server is then looked up by name within that region.
        if (GameLogin.Loginlist_ != null && GameLogin.Loginlist_.Items.Count > 0)
        {
            for (int i = 0; i < GameLogin.Loginlist_.Items.Count; i++)
            {
                var loginInfo = GameLogin.Loginlist_.Items[i];
                if (loginInfo != null && account.text == loginInfo.Account
                        && loginInfo.RegionIndex < ServerList_.parts.Count)
                {
                    localLoginInfo = loginInfo;
                    localAccountList = ServerList_.parts[localLoginInfo.RegionIndex].ServerList;
                    break;
                }
            }
        }

        // A match restores the list position and shows the last-login row; if no server name
        // matches, the branch below hides the row again.
        if (localLoginInfo != null && localAccountList != null)
        {
            var p1 = RecommendTF.localPosition;
            p1.y = oldRecommendY;
            RecommendTF.localPosition = p1;
            lastLoginTF.gameObject.SetActive(true);

            for (int i = 0; i < localAccountList.Count; i++)
            {
                var s = localAccountList[i];
                if (s == null || s.Name != localLoginInfo.SeverName)
                    continue;

                LastServerItem = currentLoginServer = s;
                break;
            }
        }

        if (LastServerItem != null)
        {//有最近登陆服务器
            LastLoginSever.setName(LastServerItem, 0);
        }
        else
        {//无最近登陆服务器
            LastServerItem = null;
            currentLoginServer = null;
            LastLoginSever.setName(null, 0);

            var p2 = RecommendTF.localPosition;
            p2.y = TargetRecommendY;
            RecommendTF.localPosition = p2;
            lastLoginTF.gameObject.SetActive(false);
        }

        //创建推荐服务器item
        Createseveritem(Recommends, RecommendSevers, RecommendSeveritem);

        // The recommended list is built before the regions, and its scrolling depends on the
        // shuffled count.
        Recommendseverpanel.enabled = Recommends.Count > maxRecommendseverCount;

        //创建新的服务器区域item
        Createregionitem(ServerList_.parts, severregion, severregionitem);

        regionpanel.enabled = severregion.Count > maxregionCount;

        // Selecting the default region first makes OnActivate refresh only the recommended or
        // last-login view, not a regional list.
        DefaultregionCheckbox.isChecked = true;
        Recommendsevergrid.repositionNow = true;
        regiongrid.repositionNow = true;

        //创建默认服务器列表
        OnActivate(true);

        if (LastServerItem != null)
        {
            // Checks the default server entry only when a last-used server was found.
            DefaultSeverCheckbox.isChecked = true;
        }
    }

    /// <summary>
    /// 创建服务器区域选择Item
    /// </summary>
    /// <param name="parts">服务器区域列表</param>
    /// <param name="regions">服务器GameObject列表</param>
    /// <param name="item">服务器区域Item</param>
    void Createregionitem(List<ServerPart> parts, List<UICheckbox> regions, UICheckbox item)
    {
        // Hides every pooled entry, then reuses entry i or clones the template under the same
        // parent. With 3 pooled and 5 regions, entries 0 to 2 are reused and 2 are cloned; with 5
        // pooled and 3 regions, entries 3 and 4 stay hidden.
        for (int i = 0; i < regions.Count; i++)
        {
            regions[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < parts.Count; i++)
        {
            UICheckbox Temp = null;

            //重复使用已生成Item
            if (regions.Count >= i + 1)
            {
                Temp = regions[i];
            }
            else
            {
                GameObject gou = NGUITools.AddChild(item.transform.parent.gameObject, item.gameObject);
                Temp = gou.GetComponent<UICheckbox>();
                regions.Add(Temp);
            }

            Temp.SetUILabelName(parts[i].Name);
            Temp.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 创建服务器选择Item
    /// </summary>
    /// <param name="serverList">服务器列表</param>
    /// <param name="regionsevers">服务器GameObject列表</param>
    /// <param name="item">服务器Item</param>
    void Createseveritem(List<ServerItem> serverList, List<Severitem> regionsevers, Severitem item)
    {
        // Same pooling as the region list; each entry also receives its position i through
        // setName.
        for (int i = 0; i < regionsevers.Count; i++)
        {
            regionsevers[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < serverList.Count; i++)
        {
            Severitem Temp = null;

            //重复使用已生成Item
            if (regionsevers.Count >= i + 1)
            {
                Temp = regionsevers[i];
            }
            else
            {
                GameObject gou = NGUITools.AddChild(item.transform.parent.gameObject, item.gameObject);
                Temp = gou.GetComponent<Severitem>();
                regionsevers.Add(Temp);
            }

            regionsevers[i].setName(serverList[i], i);
            Temp.gameObject.SetActive(true);
        }
    }

    void OnActivate(bool isactive)
    {//创建服务器
        // Acts only on activation, not deactivation.
        if (!isactive) return;

        // The default region shows the last-used server when there is one; otherwise it rebuilds
        // the recommended list, repositions it, and enables scrolling only above the limit.
        if (DefaultregionCheckbox.isChecked)
        {
            if (LastServerItem != null)
            {
                LastLoginSever.setName(LastServerItem, 0);
            }
            else
            {
                Createseveritem(Recommends, RecommendSevers, RecommendSeveritem);
                Recommendsevergrid.Reposition();
                Recommendsevergrid.repositionNow = true;

                Recommendseverpanel.enabled = Recommends.Count > maxRecommendseverCount;
            }
            return;
        }

        // Every checked region rebuilds the shared severs pool, so if several are checked the last
        // one wins; a checkbox index beyond the region list ends the method.
        for (int i = 0; i < severregion.Count; i++)
        {
            if (severregion[i].isChecked)
            {
                if (i >= ServerList_.parts.Count) return;
                Createseveritem(ServerList_.parts[i].ServerList, severs, severitem);
                severgrid.Reposition();
                severgrid.repositionNow = true;

                severpanel.enabled = ServerList_.parts[i].ServerList.Count > maxseverCount;
            }
        }
    }

    /// <summary>
    /// 选择登录服务器
    /// </summary>
    /// <param name="item"></param>
    public void Setsever(ServerItem item)
    {
        // Ignores null; otherwise sets both the local and the global selection.
        if (item == null) return;

        Global.server_item = currentLoginServer = item;
    }

    /// <summary>
    /// 转到登陆界面
    /// </summary>
    public void ReturnToLogin()
    {
        state_ = GameLoginState.Login;
    }

    /// <summary>
    /// 转到账号界面
    /// </summary>
    void SeverToLogin()
    {
        // Hides the loading indicator; the SDK logout result then selects the SDK login panel
        // (true) or the account panel (false).
        GameMessgeUI.DoLoading(false, false, 0);

        //=================游戏SDK退出功能=====================
        if (GamePL.OnLogOut())
        {
            //游戏SDK退出
            state_ = GameLoginState.Login;
        }
        else
        {
            //游戏直接退出
            state_ = GameLoginState.Account;
        }
        //==================end=========================
        ConnectBtn.isEnabled = true;
    }

    /// <summary>
    /// FBfans点击
    /// </summary>
    void OnFansClick()
    {
        // Opens the fan page address taken from the global terms data.
        Application.OpenURL(Global.gameterms.fans_url);
    }

    /// <summary>
    /// 游戏条约按钮点击
    /// </summary>
    private void OnGameTermsClick()
    {
        GameTermsUI.OpenUI();
    }

    /// <summary>
    /// 点击游戏论坛按钮
    /// </summary>
    void OnForumClick()
    {
        // The forum address comes from the localized text table, not from the terms data.
        Application.OpenURL(ErrorCodes.GetText(ErrorCodes.COMMON_FORUM_URL));
    }

    void OnGameZone()
    {
    }
}
