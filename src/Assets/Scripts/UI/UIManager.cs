/*
 * Static helper for UI resources and connection feedback. Atlases are loaded from Resources on
 * demand and cached by name in UIatla_. Window prefabs are instantiated once, kept across scene
 * loads and held in UIprefab_ with per-window flags that the close and cleanup methods read. Init
 * subscribes handlers to login, network and map events; these show or hide the loading indicator
 * and open message boxes whose buttons lead back to login or to the client download page.
 * DestroyAllWnd tears down both caches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class UIManager
{
  /// <summary>
  /// Atlas cache keyed by atlas name; GetUIAtlas reloads any entry whose object has been destroyed.
  /// </summary>
  public static Dictionary<string, UIAtlas> UIatla_ = new Dictionary<string, UIAtlas>();

	private static LRU<UIControl> UIprefab_ = new LRU<UIControl>(30f, 0);

	public const float CloseTime = 0.0f; 

  public enum Status
  {
    None = 0,
    Connecting = 1,
    TryAgainLater = 2,
    UnexpectDisconnect = 3,
    LoginFaild = 4,
    LoginQueue = 5,
    LoginTimeOut = 6,
    SameAccountLogined = 7,
    AccountNotFound = 8,
    WrongPassword = 9,
    WrongVersion = 10,
    AccountBanned = 11,
    CallLock = 12,
    Busy = 13,
    Inactived = 14,
    Unknow = 15,
  }

  public static bool Pressed = false;

		/// <summary>
		/// Set while the main interface is hidden for a special effect; cleared by
		/// OpenSpecielUIFace and on every map change.
		/// </summary>
		public static bool IsSpecielUIEffect = false;

  static public Color32 color_1 = new Color32(225, 160, 033, 255);
  static public Color32 color_2 = new Color32(083, 180, 054, 255);
  static public Color32 color_3 = new Color32(185, 119, 079, 255);
  static public Color32 color_4 = new Color32(255, 228, 199, 255);
  static public Color32 color_5 = new Color32(186, 164, 139, 255);
  static public Color32 color_6 = new Color32(118, 107, 098, 255);
  static public Color32 color_7 = new Color32(075, 160, 222, 255);
  static public Color32 color_8 = new Color32(157, 041, 025, 255);
  static public Color32 color_9 = new Color32(237, 29, 0, 255);
  static public Color32 color_D = new Color32(207, 038, 165, 255);
  static public Color32 color_E = new Color32(239, 119, 022, 255);
  static public Color32 color_Tabnomal = new Color32(198, 177, 133, 255);
  static public Color32 color_TabDown = new Color32(254, 217, 67, 255);
  static public Color32 color_Btnnomal = new Color32(244, 209, 135, 255);
  static public Color32 color_BtnDown = new Color32(158, 141, 106, 255);
  static public Color32 color_Name = new Color32(255, 66, 0, 225);
  static public Color32 color_Group = new Color32(010, 210, 255, 255);
  static public Color32 color_Chart = new Color32(255, 183, 003, 255);

	public static void ClearAllUIWidget(GameObject parent)
	{
	}

  public static void Init()
  {
    // Each call adds another subscription to every event, so calling Init twice would run each
    // handler twice.
    GameLogin.LoginResult += OnLoginError;

    NetworkManager.OnConnecting += OnConnecting;
    NetworkManager.OnReconnecting += OnReconnecting;
    NetworkManager.OnConnectFail += OnConnectFailed;
    NetworkManager.OnDisconnected += OnDisconnected;
    NetworkManager.OnConnected += OnConnected;
			World.MapChanged += OnMapChanged;

    UIEntity.Init(true);
  }

  public static bool isUIPressed()
  {
    return Pressed;
  }

  /// <summary>
  /// Icon paths take the form "atlas/sprite": "IconAtlas/sword" gives "IconAtlas" here and "sword"
  /// from GetUISprintname. Without a '/', IndexOf returns -1, so Substring throws here, while
  /// GetUISprintname returns the whole path.
  /// </summary>
  public static string Getatlaname(string iconpath)
  {
    if (string.IsNullOrEmpty(iconpath))
    {
      return string.Empty;
    }
    return iconpath.Substring(0, iconpath.IndexOf("/"));
    
  }

  public static string GetUISprintname(string iconpath)
  {
	  if (string.IsNullOrEmpty(iconpath))
	  {
		  return string.Empty;
	  }
    return iconpath.Substring(iconpath.IndexOf("/") + 1);
  }

  public static UIAtlas GetMainFaceAtlas()
  {
    return GetUIAtlas("MianFaceAtlas_1");
  }

	public static UIAtlas GetIconAtlas()
	{
		return GetUIAtlas("IconAtlas");
	}

  public static UIAtlas GetUIAtlas(string name)
  {
    if (string.IsNullOrEmpty(name))
    {
      return null;
    }
    
		UIAtlas atlas;
		UIatla_.TryGetValue(name,out atlas);
    // Unity's object truth test treats a destroyed atlas as missing, so its stale entry is dropped
    // and the prefab is reloaded from Resources/UI/Atlas.
    if (!atlas)
    {
			if (UIatla_.ContainsKey(name))
				UIatla_.Remove(name);

			GameObject atlasObject = Resources.Load("UI/Atlas/" + name) as GameObject;
			if (atlasObject)
			{
				atlasObject.name = name;
				atlas = atlasObject.GetComponent<UIAtlas>();
				UIatla_[name] = atlas;
			}
			else
			{
				// A missing resource is logged and yields null, and nothing is cached for it.
				LOG.Trace(string.Format("UI/Atlas/{0}不存在", name));
				return null;
			}
    }
    return atlas;
  }

	private static void ClearUIAtlas()
	{
    UIatla_.Clear();
	}

	/// <summary>
	/// Cache entry for one instantiated window: the instance plus flags read by DoClearUITimeout
	/// (Destroy), CloseAllWnd (Close) and CloseAllFullscreenWnd (fullscreen).
	/// </summary>
	private class UIControl : IDisposable
	{
    public GameObject UIres;
    public bool Destroy = true;
    public bool Close = true;
    public bool fullscreen = true;
    public float lastTime_;
    public bool Disposed = false;

    public UIControl()
    {

    }

    public UIControl(GameObject res, bool destroy, bool close, bool full)
    {
      UIres = res;
      Destroy = destroy;
      Close = close;
      fullscreen = full;
      lastTime_ = GameTimer.time;
    }

    public void Dispose()
    {
      // The Disposed flag makes repeated calls return at once; the instance is destroyed only if
      // Unity still considers it alive.
      if (Disposed) return;
      Disposed = true;
      if (UIres)
      {
        UIManager.ClearAllUIWidget(UIres);
        GameObject.Destroy(UIres);
      }
      UIres = null;

      GC.SuppressFinalize(this);
    }
	}

  public static GameObject GetUIprefab(string name, bool active, bool fullscreen = true, bool destroy = true, bool close = true)
  {
    if (name == null || name == string.Empty)
    {
      return null;
    }
    // On a cache hit the existing instance is reused and the fullscreen, destroy and close
    // arguments have no effect; they only apply when the window is first created.
    UIControl ctrl = UIprefab_.GetItem(name);
    if (ctrl == null)
    {
      var obj = Resources.Load("UI/UIPrefab/" + name);
      if (obj)
      {
        GameObject m_UI = GameObject.Instantiate(obj) as GameObject;
				// Instances persist across scene loads, so they stay until removed through the
				// cache or destroyed directly.
				GameObject.DontDestroyOnLoad(m_UI);
        m_UI.name = name;
        ctrl = new UIControl(m_UI, destroy, close, fullscreen);
			  UIprefab_.AddItem(name, ctrl);
      }
      else
      {
				LOG.Trace(string.Format("UI/UIPrefab/{0}不存在",name));
        return null;
      }
    }
    if (ctrl.UIres)
    {
      // Every call applies the requested active state, so this both fetches the window and shows
      // or hides it.
      ctrl.UIres.SetActive(active);
    }
    return ctrl.UIres;
  }

  /// <summary>
  /// Creating and then closing the main interface windows puts their instances in the cache before
  /// they are needed.
  /// </summary>
  public static void PreloadCommonUI()
  {
    LOG.TraceRed("****** CreateMianFace");
    MianFaceUI.CreateMianFace();

    LOG.TraceRed("****** OpenFuncUI");
    FuncUI.OpenFuncUI();

    LOG.TraceRed("****** CreateMianFaceChat");
    MianFaceChatUI.CreateMianFaceChat();

    LOG.TraceRed("****** MianFaceUI.Close");
    MianFaceUI.Close();

    LOG.TraceRed("****** FuncUI.Close");
    FuncUI.Close();

    LOG.TraceRed("****** MianFaceChatUI.Close");
    MianFaceChatUI.Close();

    LOG.TraceRed("****** PreloadCommonUI end");
  }

	public static void CloseAllWnd()
	{
		// Hides only the active windows created with close set; the callback returns false for
		// every entry.
		UIprefab_.ForEach(wnd =>
		{
			if (wnd.Close && wnd.UIres && wnd.UIres.activeInHierarchy)
			{
				wnd.UIres.SetActive(false);
			}
			
			return false;
		});
	}

  public static void CloseAllFullscreenWnd()
  {
		UIprefab_.ForEach(wnd =>
    {
      if (wnd.fullscreen && wnd.UIres && wnd.UIres.activeInHierarchy)
      {
        wnd.UIres.SetActive(false);
      }
      
      return false;
    });
  }

  public static void DestroyAllWnd()
  {
    // Steps run in order inside one try, so if one throws, the rest are skipped and only the stack
    // trace is logged.
    try
    {
      Debug.Log("***** DestroyAllWnd");

      Debug.Log("***** WindowControl.CloseAll");
      WindowControl.CloseAll();

      Debug.Log("***** WindowControl.Clear");
      WindowControl.Clear();

      Debug.Log("***** UIprefab_.RemoveAllItem");
      UIprefab_.RemoveAllItem();

      Debug.Log("***** UIManager.ClearUIAtlas");
      ClearUIAtlas();
    }
    catch (Exception e)
    {

		LOG.Trace(e.StackTrace);
    }
  }

  public static void CloseSpecielUIFace(bool CloseGameMessgeUI = true)
  {    
    // The flag is set before the windows close, and fullscreen windows are hidden as well.
    IsSpecielUIEffect = true;

    MianFaceUI.Close();
    if (CloseGameMessgeUI)
    {
      GameMessgeUI.Close();
    }

    FuncUI.Close();
    MianFaceChatUI.Close();
    
    CloseAllFullscreenWnd();
  }

  public static void OpenSpecielUIFace(bool OpenGameMessgeUI = true)
  {
    // The flag is cleared even outside the game, but the windows are only shown in game.
    IsSpecielUIEffect = false;
    if (!GameManager.isInGame)
      return;

    MianFaceUI.Show();

    if (OpenGameMessgeUI)
    {
      GameMessgeUI.Show();
    }
    FuncUI.Show();
    MianFaceChatUI.Show();
  }

	private static void OnMapChanged(MapReference curMap)
	{
		IsSpecielUIEffect = false;
	}

	public static void DoClearUITimeout()
	{
		//清理超时窗口
		UIprefab_.Update(wnd=>
		{
			if (wnd == null)
				return false;
			
			if (wnd.UIres == null)
				return false;
			
			if (wnd.Destroy == false)
				return true;
			
			return wnd.UIres.activeInHierarchy;
		});
	}

  static int login_error_code = 0;
  /// <summary>
  /// Last code received from the login result event; 0 means none has been received.
  /// </summary>
  public static int LoginErrorCode { get { return login_error_code; } }
  public static bool HasLoginErrorCode { get { return login_error_code != 0; } }
  static void OnLoginError(int errorCode)
  {
    GameMessgeUI.DoLoading(false, false);

    login_error_code = errorCode;
    ShowErrorMessage(errorCode, ReturnToLogin);
  }

  public static void ShowErrorMessage(int errorCode, CommonMsgBoxUI.AsyncLoadCallBack callback = null)
  {
    // Codes not listed, such as 0, 3 or 5, fall back to LOGIN_UNKNOW; 7 and 10 both map to server
    // busy.
    int errcode = ErrorCodes.LOGIN_UNKNOW;
    switch (errorCode)
    {      
      case 1: case 2:
        errcode = ErrorCodes.SIGN_ACCOUNT_OR_PAWD_ERROR;
        break;
      case 4: UnityEngine.Debug.Log("**** AccountRsState, AccountOnline");
        errcode = ErrorCodes.SIGN_ACCOUNT_ONLING;
        break;
      case 6:
        errcode = ErrorCodes.SIGN_ACCOUNT_STOP_USE;
        break;
      case 7:
        errcode = ErrorCodes.SIGN_SERVER_BUSY;
        break;
      case 8:
        errcode = ErrorCodes.SIGN_ACCOUNT_NOT_ACTIVE;
        break;
      case 9:
        errcode = ErrorCodes.SIGN_CONNECT_OUTIME;
        break;
      case 10:
        errcode = ErrorCodes.SIGN_SERVER_BUSY;
        break;
      case 11:
        errcode = ErrorCodes.SIGN_CLIENT_VERSION_BAD;
        break;
      case 15:
        errcode = ErrorCodes.DISCONNECT_BY_REPLACE;
        break;
      case 16:
        errcode = ErrorCodes.RELOGIN_FAILED;
        break;
      case 17:
        errcode = ErrorCodes.SIGN_ACCOUNT_EXISTED;
        break;
      case 18:
        errcode = ErrorCodes.SIGN_TEMP_ACCOUNT_BIND_FAILED;
        break;
      case 12:
        errcode = ErrorCodes.SIGN_ACCOUNT_ILLEGAL;
        break;
      case 19:
        errcode = ErrorCodes.SIGN_SERVER_IS_FULL;
        break;
      case 20:
        errcode = ErrorCodes.SIGN_SERVER_IS_CLOSED;
        break;
    }

    // Only a bad client version leads to the download page; for every other code the button
    // returns to login.
    if (errcode == ErrorCodes.SIGN_CLIENT_VERSION_BAD)
    {
      ShowMessage(errcode, true, UpdateClientVersion);
    }
    else
    {
      ShowMessage(errcode, true, ReturnToLogin);
    }

    return;
  }

  public static void ShowMessage(int errcode, bool havefirstbtn = true, CommonMsgBoxUI.AsyncLoadCallBack callback = null)
  {
    string errText = ErrorCodes.GetText(errcode);

    // The box title is always the COMMON_LOGIN text; without the first button, no button label is
    // passed.
    if (havefirstbtn)
      CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_LOGIN),
          errText, ErrorCodes.GetText(ErrorCodes.COMMON_OK));
    else
      CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_LOGIN),
                errText, null);

    
  }

  public static void UpdateClientVersion(CommonMsgBoxUI.CommonMsg om)
  {
    // With a download URL, the page is opened and the application quits; otherwise the player goes
    // back to login.
    if (!String.IsNullOrEmpty(Global.dynamic_url.GetDownloadUrl()))
    {
      UnityEngine.Application.OpenURL(Global.dynamic_url.GetDownloadUrl());
      UnityEngine.Application.Quit();
    }
    else
    {
      ReturnToLogin(om);
    }
   }

  public static void ReturnToLogin(CommonMsgBoxUI.CommonMsg om)
  {
    // When GamePL.OnLogOut returns false, GameManager.Instance.ReturnToLogin is used instead.
    if (!GamePL.OnLogOut())
    {
		  GameManager.Instance.ReturnToLogin ();
    }
    
  }

  static void OnConnectFailed()
  {
    ShowMessage(ErrorCodes.SIGN_SERVER_CONNECT_FAILED,true, ReturnToLogin);
    GameMessgeUI.DoLoading(false, false);
  }

  static void OnDisconnected()
  {
    ShowMessage(ErrorCodes.SIGN_SERVER_DISCONNECT,true,ReturnToLogin);
    GameMessgeUI.DoLoading(false, false);
  }

  static void OnConnected()
  {
    // The loading indicator is only hidden here when in game; outside the game it is left as it
    // is.
    if (GameManager.isInGame)
    {
      GameMessgeUI.DoLoading(false, false);
    }
  }

  static void OnConnecting()
  {
    GameMessgeUI.DoLoading(true, false);
  }

  static void OnReconnecting()
  {
    GameMessgeUI.DoLoading(true, false);
  }
}
