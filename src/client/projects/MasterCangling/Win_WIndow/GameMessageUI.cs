/*
 * A single-instance overlay routes server game messages and client calls to several on-screen
 * displays: short prompts, rolling prompts, a scrolling system marquee, floating gain text, a
 * loading indicator, a casting bar, a boss speech bubble and a novice-guide arrow. Nearly every
 * static entry point first calls CreateGameMessgeUI, which opens the window if needed, activates
 * it and enables its camera, then works through the static instance_ set in Awake. Server messages
 * enter through OnGameMessage, which picks a handler by message type. Each handler prefers a sub
 * type, then an error code, then a plain string. The marquee keeps a queue of strings that the
 * tween's finish callback drains one at a time.
 */
using System;
using static Proto;
using UnityEngine;
using for_UniversalAssetDepChecker;
using System.Collections.Generic;

public class GameMessgeUI : MonoBehaviour
{

    public GameinfoUI Gameinfos;//提示消息控件
    public GameinfoRollUI GameRollInfos;


    /// <summary>
    /// Set in Awake and cleared in OnDestroy; static callers check it before use so they do nothing
    /// when the window could not be created.
    /// </summary>
    public static GameMessgeUI instance_;
    public UILabel systemInfo;
    public GameObject sfobj_;
    public UIPanel panel;
    public TweenPosition tp_;
    /// <summary>
    /// Starting position of the marquee tween, captured once so every message scrolls from the same
    /// place.
    /// </summary>
    private Vector3 form_;

    /// <summary>
    /// Queue of marquee messages waiting to scroll; the head is removed when it starts showing, not
    /// when it finishes.
    /// </summary>
    private List<string> systemMsg = new List<string>();

    public List<GamePromptInfo> GamePromptList;
    /// <summary>
    /// Shared counter, increased before each floating prompt is shown and passed to it as that
    /// prompt's sequence number.
    /// </summary>
    public static uint PromptCount { get; set; }

    public GameObject GetItemEffect;
    public Vector3 ItemEffectStartPos;

    /// <summary>
    /// The arrow, its frame and isUseArrow make up the guide display set by SetGuideUI; camera_ is
    /// also the camera that Show and Close switch on and off.
    /// </summary>
    public GameObject useArrow;
    public GameObject guideFrame;
    public bool isUseArrow = false;
    public Camera camera_;

    void Update()
    {
        // While the guide is up, any left mouse press anywhere hides the arrow and frame and ends
        // the guide.
        if (isUseArrow == true)
        {
            if (Input.GetMouseButtonDown(0))
            {
                isUseArrow = false;
                useArrow.SetActive(false);
                guideFrame.SetActive(false);
            }            
        }
        
    }

    /// <summary>
    /// Puts a highlight frame over guideobj, which is seen through camera ca, and points a bobbing
    /// arrow at it from the side given by dir.
    /// </summary>
    public static void SetGuideUI(Camera ca, GameObject guideobj, NoviceGuideUI.ArrowDir dir)
    {
        CreateGameMessgeUI();
        if (null != instance_)
        {
            instance_.isUseArrow = true;
            GameObject arrow = instance_.useArrow;
            GameObject arrowframe = instance_.guideFrame;
            Camera guide_ca = instance_.camera_; 
            arrowframe.gameObject.SetActive(true);
            // The target's world position is turned into screen space with its own camera, then
            // back into world space with this UI's camera, so the frame lands over the target on
            // screen.
            Vector3 pos = ca.WorldToScreenPoint(guideobj.transform.position);

            arrowframe.transform.position = guide_ca.ScreenToWorldPoint(pos);
            Vector3 localpos = arrowframe.transform.localPosition;
            // Local z is forced to -20 so the frame sits at a fixed depth whatever the projected z
            // was.
            localpos.z = -20;
            arrowframe.transform.localPosition = localpos;
            arrowframe.transform.localEulerAngles = Vector3.zero;
            Bounds sizebounds = NGUIMath.CalculateRelativeWidgetBounds(guideobj.transform);
            Vector3 size = sizebounds.size;
            // Frame is scaled to the widget bounds of the target plus 20 on each axis; for a
            // 100x40 target the frame becomes 120x60.
            arrowframe.transform.localScale = new Vector3(size.x+20, size.y+20, size.z);
            if (dir == NoviceGuideUI.ArrowDir.UP || dir == NoviceGuideUI.ArrowDir.DOWN)
            {
                // For UP the arrow goes below the frame, half the target height plus 40 away,
                // turned -90 degrees; with a 60-high target it sits 70 below the frame centre.
                // DOWN mirrors this above the frame at +90.
                if (dir == NoviceGuideUI.ArrowDir.UP)
                {
                    arrow.SetActive(true);
                    Vector3 arrowpos = arrowframe.transform.localPosition;
                    arrowpos.y -= (size.y / 2 + 40);
                    arrow.transform.localPosition = arrowpos;
                    arrow.transform.localEulerAngles = new Vector3(0, 0, -90);
                }
                else
                {
                    arrow.SetActive(true);
                    Vector3 arrowpos = arrowframe.transform.localPosition;
                    arrowpos.y += size.y / 2 + 40;
                    arrow.transform.localPosition = arrowpos;
                    arrow.transform.localEulerAngles = new Vector3(0, 0, 90);
                }
                Vector3 targetpos = arrow.transform.localPosition;
                TweenPosition tw = arrow.GetComponent<TweenPosition>();
                // Begin is only used when the arrow has no tween yet; after that the existing
                // tween is reused and only its settings are changed.
                if (!tw)
                {
                    tw = TweenPosition.Begin(arrow, 0.5f, targetpos);
                }
                tw.method = UITweener.Method.EaseIn;
                tw.style = UITweener.Style.PingPong;
                // Ping-pong between 10 below and 10 above the resting spot makes the arrow bob
                // along the axis it points on.
                tw.from = new Vector3(targetpos.x, targetpos.y - 10, targetpos.z);
                tw.to = new Vector3(targetpos.x, targetpos.y + 10, targetpos.z);
            }
            else
            {
                // LEFT puts the arrow to the right of the frame at 0 degrees, and the other case
                // to the left at 180, each half the target width plus 40 from the centre.
                if (dir == NoviceGuideUI.ArrowDir.LEFT)
                {
                    arrow.SetActive(true);
                    Vector3 arrowpos = arrowframe.transform.localPosition;
                    arrowpos.x += (size.x / 2 + 40);
                    arrow.transform.localPosition = arrowpos;
                    arrow.transform.localEulerAngles = new Vector3(0, 0, 0);
                }
                else
                {
                    arrow.SetActive(true);
                    Vector3 arrowpos = arrowframe.transform.localPosition;
                    arrowpos.x -= (size.x / 2 + 40);
                    arrow.transform.localPosition = arrowpos;
                    arrow.transform.localEulerAngles = new Vector3(0, 0, 180);
                }
                Vector3 targetpos = arrow.transform.localPosition;
                TweenPosition tw = arrow.GetComponent<TweenPosition>();
                if (!tw)
                {
                    tw = TweenPosition.Begin(arrow, 0.5f, targetpos);
                }
                tw.method = UITweener.Method.EaseIn;
                tw.style = UITweener.Style.PingPong;
                // Horizontal arrows bob 10 left and right of their resting spot instead.
                tw.from = new Vector3(targetpos.x - 10, targetpos.y, targetpos.z);
                tw.to = new Vector3(targetpos.x + 10, targetpos.y, targetpos.z);
            }
        }
    }

    void Awake()
    {
        instance_ = this;
        form_ = tp_.from;
        // Without this receiver and callback name the marquee would show one message and never go
        // on to the queued ones.
        tp_.eventReceiver = gameObject;     // 跑马灯滚完后显示下一条（预制体中的设置）
        tp_.callWhenFinished = "Finished";
    }

    /// <summary>
    /// Entry step for almost every static call: after ShowWindowWithCheckCoExist opens the message
    /// window, Awake is expected to have set instance_.
    /// </summary>
    public static void CreateGameMessgeUI()
    {
        if (!instance_)
        {
            WindowControl.ShowWindowWithCheckCoExist(WindowID.WindowID_GameMessage, false, false);
        }
        // The object is not activated while UIManager.IsSpecielUIEffect is set, but Show still
        // runs and enables the camera.
        if (!instance_.gameObject.activeInHierarchy && !UIManager.IsSpecielUIEffect)
        {
            instance_.gameObject.SetActive(true);
        }
        Show();
    }

    void OnLevelWasLoaded()
    {
        // Prompt messages are closed whenever a new level loads, so text from the previous scene
        // does not carry over.
        Gameinfos.Close();
    }

    void OnDestroy()
    {
        // Spawned item effects are destroyed and the static reference dropped, so later static
        // calls create the window again instead of using a dead object.
        DestroytemEffectByMapChanged();
        instance_ = null;
    }

    void DestroytemEffectByMapChanged()
    {
        // Takes child 0 on each pass and repeats until the effect root has no children, removing
        // every spawned effect.
        if (GetItemEffect)
            while (GetItemEffect.transform.GetChildCount() > 0)
            {
                NGUITools.Destroy((GetItemEffect.transform.GetChild(0).gameObject));
            }
    }

    /// <summary>
    /// Dispatch point for server game messages, read through the Proto accessors on a native
    /// pointer.
    /// </summary>
    public static void OnGameMessage(IntPtr ptr)
    {
        GameMessage.Type type = GameMessage.get_type(ptr);
        LOG.Trace("Proto.GameMessage.Type={0}", new object[] { type });

        switch (type)
        {
            case GameMessage.Type.Player:
            case GameMessage.Type.Map:
            case GameMessage.Type.MapHelp:
                // A code takes precedence over a string; code 719 opens the recharge question box
                // instead of a prompt, and any other code shows its error text.
                if (GameMessage.has_code(ptr))
                {
                    int code = GameMessage.get_code(ptr);
                    if (code == 719)
                    {
                        ShowAskRecharge();
                    }
                    else
                    {
                        ShowPrompt(StrDef.ErrorMsg(code), false);
                    }
                }
                else if (GameMessage.has_str(ptr))
                {
                    ShowPrompt(GameMessage.get_str(ptr), false);
                }
                break;

            case GameMessage.Type.System:
                OnSystemMessage(ptr);
                break;

            case GameMessage.Type.Event:
                OnEventMessage(ptr);
                break;
            case GameMessage.Type.SubEvent:
                OnSubEventMessage(ptr);
                break;
            case GameMessage.Type.Group:
                OnGroupMessage(ptr);
                break;

        }
    }


    public static void DoLoading(bool active,bool showco = false, UInt32 WaitTime = 0)
    {
        // Returns when the requested state already matches the current one, so a second show or
        // hide does nothing.
        if (!active && !isDoLoading() || (active && isDoLoading()))
            return;
        CreateGameMessgeUI();

        if (instance_)
        {
            instance_.waiteeffect.SetActive(active);
            // showco turns the indicator's collider on or off along with showing it.
            instance_.waiteeffect.collider.enabled = showco;
        }

        // A nonzero WaitTime schedules CloseLoadingEffect that many seconds later, so an indicator
        // shown with WaitTime 5 hides itself after 5 seconds.
        if (WaitTime > 0)
        {
            instance_.Invoke("CloseLoadingEffect", WaitTime);
        }
    }

    void CloseLoadingEffect()
    {
        if (waiteeffect)
        {
            waiteeffect.SetActive(false);
            waiteeffect.collider.enabled = false;
        }
    }

    public static bool isDoLoading()
    {
        if (instance_)
        {
            return instance_.waiteeffect.activeInHierarchy;
        }
        return false;
    }

    /// <summary>
    /// The chat log gets chatMsg when one is given and msg otherwise, while the marquee always
    /// scrolls msg.
    /// </summary>
    public static void ShowSystemMsg(string msg, string chatMsg = "",int Repeat = 1)
    {
        if (chatMsg == string.Empty)
        {
            Chat.AddChatSystemMsg(msg);
        }
        else
        {
            Chat.AddChatSystemMsg(chatMsg);
        }
        
        CreateGameMessgeUI();
        if (!instance_)
            return;

        // The message is queued Repeat times, so Repeat 3 scrolls it three times in a row.
        for (int i = 0;i < Repeat; ++i)
        {
            instance_.systemMsg.Add(msg); 
        }

        // If a message is already scrolling, the new one only waits in the queue and Finished will
        // pick it up later.
        if (instance_.sfobj_.activeInHierarchy)
            return;

        instance_.systemInfo.text = instance_.systemMsg[0];
        instance_.sfobj_.SetActive(true);
        // Scroll distance is the label width, at least 877; wider text gets 550 added. Duration
        // scales so 877 takes 20 seconds: a 1000-wide label gives w = 1550 and about 35.3 seconds.
        float w = NGUIMath.CalculateRelativeWidgetBounds(instance_.systemInfo.transform.parent, instance_.systemInfo.transform).size.x;
        if (w < 877)
        {
            w = 877;
        }
        else
        {
            w += 510 + 40;
        }
        instance_.tp_.duration = 20 * (w / 877);
        Vector3 to = instance_.form_;
        // The tween ends w to the left of the saved start, so the whole text leaves the visible
        // area.
        to.x -= w;
        instance_.tp_.to = to;
        instance_.tp_.Reset();
        instance_.tp_.enabled = true;

        instance_.systemMsg.RemoveAt(0); 
    }

    /// <summary>
    /// Called by the marquee tween when a scroll ends; it hides the marquee when the queue is empty
    /// and otherwise starts the next message the same way ShowSystemMsg does.
    /// </summary>
    void Finished()
    {
        if (systemMsg.Count == 0)
        {
            systemMsg.Clear();
            systemInfo.text = string.Empty;
            sfobj_.SetActive(false);
            return;
        }

        systemInfo.text = systemMsg[0];
        sfobj_.SetActive(true);
        float w = NGUIMath.CalculateRelativeWidgetBounds(systemInfo.transform.parent, systemInfo.transform).size.x;
        if (w < 877)
        {
            w = 877;
        }
        else
        {
            // 550 is the same padding ShowSystemMsg adds as 510 + 40, so both paths scroll at the
            // same speed.
            w += 550;
        }
        tp_.duration = 20 * (w / 877);
        Vector3 to = instance_.form_;
        to.x -= w;
        tp_.to = to;
        tp_.enabled = true;
        tp_.Reset();       
        systemMsg.RemoveAt(0);
    }

    /// <summary>
    /// A NONE code shows nothing; any other code is turned into its error text and shown through
    /// the string overload.
    /// </summary>
    public static void ShowPrompt(int code, bool addani = false, int offset = 0, int speed = 40, float time = 1.5f)
    {
        if (code == ErrorCodes.NONE)
            return;
        ShowPrompt(ErrorCodes.GetText(code), addani, offset, speed, time);
    }

    public static void ShowPrompt(string messge, bool addani = false, int offset = 0, int speed = 40, float time = 1.5f)
    {
        CreateGameMessgeUI();

        if (!instance_)
            return;

        // The text, the display time and the animation, offset and speed settings are all handed
        // to the Gameinfos prompt control.
        instance_.Gameinfos.SetMessge(messge, time, addani, offset, speed);
    }

    public static void ShowPromptRoll(string msg, float tweenAlphaTime = 1.0f, float tweenRollTime = 1.0f, float msgStayTime = 1.0f)
    {
        CreateGameMessgeUI();

        if (!instance_)
            return;

        // Rolling prompts are queued on GameRollInfos with their fade, roll and stay times.
        instance_.GameRollInfos.AddMsg(msg, tweenAlphaTime, tweenRollTime, msgStayTime);
    }

    /// <summary>
    /// Same as the plain rolling prompt, and when isChat is true the text is also added to the chat
    /// log as a system message.
    /// </summary>
    public static void ShowPromptRoll(string msg, bool isChat, float tweenAlphaTime = 1.0f, float tweenRollTime = 1.0f, float msgStayTime = 1.0f)
    {
        ShowPromptRoll(msg, tweenAlphaTime, tweenRollTime, msgStayTime);

        if (isChat)
        {
            Chat.AddChatSystemMsg(msg);
        }
    }

    public static void ShowPromptRoll(int errorCode, float tweenAlphaTime = 1.0f, float tweenRollTime = 1.0f, float msgStayTime = 1.0f)
    {
        if (errorCode == ErrorCodes.NONE)
            return;
        ShowPromptRoll(ErrorCodes.GetText(errorCode), tweenAlphaTime, tweenRollTime, msgStayTime);
    }

    /// <summary>
    /// Sub typed messages go to FrequenceSubMessageProcessor only while in game and are dropped
    /// otherwise; codes and strings become rolling prompts with 1 second fade, roll and stay times.
    /// </summary>
    static void OnSubEventMessage(IntPtr ptr)
    {
        if (GameMessage.has_sub_type(ptr))
        {
            if (GameManager.isInGame)
            {
                GameMessage.SubType subType = GameMessage.get_sub_type(ptr);
                var dtails = GameMessage.get_dtails(ptr);
                FrequenceSubMessageProcessor.Execute(subType, dtails);
            }
        }
        else if (GameMessage.has_code(ptr))
        {
            int code = GameMessage.get_code(ptr);
            ShowPromptRoll(StrDef.ErrorMsg(code), 1, 1, 1);
        }
        else if (GameMessage.has_str(ptr))
        {
            ShowPromptRoll(GameMessage.get_str(ptr), 1, 1, 1);
        }
    }

    /// <summary>
    /// Sub typed event messages are handled in game; out of game only king_login is passed on.
    /// Codes and strings go to the scrolling marquee and the chat log.
    /// </summary>
    static void OnEventMessage(IntPtr ptr)
    {
        if (GameMessage.has_sub_type(ptr))
        {
            if (GameManager.isInGame)
            {
                GameMessage.SubType subType = GameMessage.get_sub_type(ptr);
                var dtails = GameMessage.get_dtails(ptr);
                EventSubMessageProcessor.Execute(subType, dtails);
            }
            else
            {
                GameMessage.SubType subType = GameMessage.get_sub_type(ptr);
                if (subType == GameMessage.SubType.king_login)
                {
                    var dtails = GameMessage.get_dtails(ptr);
                    EventSubMessageProcessor.Execute(subType, dtails);
                }
            }
        }
        else if (GameMessage.has_code(ptr))
        {
            int code = GameMessage.get_code(ptr);
            ShowSystemMsg(StrDef.ErrorMsg(code));
        }
        else if (GameMessage.has_str(ptr))
        {
            LOG.Trace("收到服务器发过来的event消息： " + GameMessage.get_str(ptr));
            ShowSystemMsg(GameMessage.get_str(ptr));
        }
    }

    static void OnSystemMessage(IntPtr ptr)
    {
        if (GameMessage.has_sub_type(ptr))    // 当前不在场景里就不处理系统消息
        {
            if (GameManager.isInGame)
            {
                // The sub type and its details are handed to SystemSubMessageProcessor; a code or
                // string without a sub type becomes a plain prompt.
                GameMessage.SubType subType = GameMessage.get_sub_type(ptr);
                var dtails = GameMessage.get_dtails(ptr);
                SystemSubMessageProcessor.Execute(subType, dtails);
            }
        }
        else if (GameMessage.has_code(ptr))
        {
            int code = GameMessage.get_code(ptr);
            ShowPrompt(StrDef.ErrorMsg(code), false);
        }
        else if (GameMessage.has_str(ptr))
        {
            ShowPrompt(GameMessage.get_str(ptr), false);
        }
    }

    /// <summary>
    /// Adds msg to chat under the constant channel value 3 with the flag false.
    /// </summary>
    static void ShopGroupMsg(string msg)
    {
        const int group = 3;

        Chat.AddChatMsg(group, msg, false);
    }

    /// <summary>
    /// Sub typed group messages are handled only in game; codes and strings are posted to chat
    /// through ShopGroupMsg rather than shown on screen.
    /// </summary>
    static void OnGroupMessage(IntPtr ptr)
    {
        if (GameMessage.has_sub_type(ptr))
        {
            if (GameManager.isInGame)
            {
                GameMessage.SubType subType = GameMessage.get_sub_type(ptr);
                var dtails = GameMessage.get_dtails(ptr);
                GroupMessageProcessor.Execute(subType, dtails);
            }
        }
        else if (GameMessage.has_code(ptr))
        {
            int code = GameMessage.get_code(ptr);
            ShopGroupMsg(StrDef.ErrorMsg(code));
        }
        else if (GameMessage.has_str(ptr))
        {
            ShopGroupMsg(GameMessage.get_str(ptr));
        }
    }

    /// <summary>
    /// Close and Show only switch the overlay camera, hiding or showing all displays without
    /// deactivating or destroying anything.
    /// </summary>
    public static void Close()
    {
        if (instance_ && instance_.camera_ && instance_.camera_.enabled)
            instance_.camera_.enabled = false;
    }

    public static void Show()
    {
        if (instance_ && instance_.camera_ && !instance_.camera_.enabled)
            instance_.camera_.enabled = true;
    }

    /// <summary>
    /// Fills the error text's placeholders from the item's data for the error codes that have them;
    /// any other code, or a null item, shows the text as it is.
    /// </summary>
    public static void ShowItemUseFailPrompt(int errorCode, ClientItem item)
    {
        if (errorCode == ErrorCodes.NONE)
            return;

        string msg = ErrorCodes.GetText(errorCode);

        if (item != null && errorCode == ErrorCodes.ITEM_USE_LEVEL)
        {
            // A MaxUselevel of 0 or below is shown as 100; an item of level 30 with no maximum
            // formats the text with 30 and 100.
            short level = item.reference.MaxUselevel <= 0 ? (short)100 : item.reference.MaxUselevel;
            msg = string.Format(msg, item.reference.level, level);
        }
        else if (item != null && errorCode == ErrorCodes.ITEM_NOT_IS_MAPTYPE)
        {
            // UseConditionOr is used in preference to UseCondition when both exist.
            if (item.reference.UseConditionOr != null)
            {
                msg = GetItemUseNeedMapType(msg, item, item.reference.UseConditionOr);
            }
            else if (item.reference.UseCondition != null)
            {
                msg = GetItemUseNeedMapType(msg, item, item.reference.UseCondition);
            }
        }
        else if (item != null && errorCode == ErrorCodes.ITEM_NOT_IS_MAP)
        {
            if (item.reference.UseConditionOr != null)
            {
                msg = GetItemUseNeedMapName(msg, item, item.reference.UseConditionOr);
            }
            else if (item.reference.UseCondition != null)
            {
                msg = GetItemUseNeedMapName(msg, item, item.reference.UseCondition);
            }
        }
        else if (item != null && errorCode == ErrorCodes.BAG_ITEM_NOT_ENOUGH_CANNOT_USE)
        {
            if (item.reference.UseConditionOr != null)
            {
                msg = GetItemUseNeedItemName(msg, item, item.reference.UseConditionOr);
            }
            else if (item.reference.UseCondition != null)
            {
                msg = GetItemUseNeedItemName(msg, item, item.reference.UseCondition);
            }
        }

        ShowPrompt(msg);
    }

    /// <summary>
    /// Each HAS_ITEM condition fills the text with this item's name and the needed item's name,
    /// both coloured by quality, and the count p2. An unknown needed item returns an empty string.
    /// </summary>
    static string GetItemUseNeedItemName(string msg, ClientItem item, ItemUseConditionConfig[] configs)
    {
        for (int i = 0; i < configs.Length; i++)
        {
            ItemUseConditionConfig config = configs[i];
            if (config.cond == ItemUseCondition.HAS_ITEM)
            {
                ItemReference ItemRef = Global.item_mgr.GetReference(config.p1);
                if (ItemRef == null)
                {
                    return string.Empty;
                }
                int needNumber = config.p2;
                msg = string.Format(msg, ItemReference.GetColorByQulityEn(item.quality, item.reference.Name), ItemReference.GetColorByQulityEn(ItemRef.Quality, ItemRef.Name), needNumber) ;
            }
        }

        return msg;
    }

    static string GetItemUseNeedMapType(string msg, ClientItem item, ItemUseConditionConfig[] configs)
    {
        for (int i = 0; i < configs.Length; i++)
        {
            ItemUseConditionConfig config = configs[i];
            // Each EQUAL_MAPTYPE condition fills the first placeholder with the name of map type
            // p1.
            if (config.cond == ItemUseCondition.EQUAL_MAPTYPE)
            {
                string mapType = MapType.GetMapTypeName(config.p1);
                msg = string.Format(msg, mapType);
            }
        }

        return msg;
    }

    /// <summary>
    /// Uses the first EQUAL_MAPID map that fits the player and stops; an unknown map id returns the
    /// text unformatted.
    /// </summary>
    static string GetItemUseNeedMapName(string msg, ClientItem item, ItemUseConditionConfig[] configs)
    {
        for (int i = 0; i < configs.Length; i++)
        {
            ItemUseConditionConfig config = configs[i];
            if (config.cond == ItemUseCondition.EQUAL_MAPID)
            {
                MapReference mapRef = Global.mapr_mgr.GetReference(config.p1);
                if (mapRef == null)
                {
                    return msg;
                }
                // A map with a camp other than -1 only gives its name when the player's camp
                // matches; camp 100 gives the CAMP_NOT_IN_CAMP text instead, and any other
                // mismatch goes on to the next condition.
                if (mapRef.Camp != -1)
                {
                    if (MainPlayer.Instance.Camp == 100)
                    {
                        msg = ErrorCodes.GetText(ErrorCodes.CAMP_NOT_IN_CAMP);
                        break;
                    }
                    if (MainPlayer.Instance.Camp == mapRef.Camp)
                    {
                        msg = string.Format(msg, mapRef.Name);
                        break;
                    }
                }
                else
                {
                    msg = string.Format(msg, mapRef.Name);
                    break;
                }
            }
        }

        return msg;
    }

    /// <summary>
    /// Picks the colour of a floating prompt: Exp is white, Honor yellow, Faild red and every other
    /// value green.
    /// </summary>
    public enum EnumGamePromptType
    {
        EnumGamePromptType_Amount,      
        EnumGamePromptType_Exp,
        EnumGamePromptType_Money,
        EnumGamePromptType_Honor,
        EnumGamePromptType_Reputation,      
        EnumGamePromptType_MilitrayOrder,
        EnumGamePromptType_HpBottle,
        EnumGamePromptType_GroupContribution,
		EnumGamePromptType_Faild,
        EnumGamePromptType_NONE
    }

    //显示文本
    public static void ShowGamePromptInfo(string msg, EnumGamePromptType type = EnumGamePromptType.EnumGamePromptType_Exp, float scale = 1)
    {
        // Null text is ignored, and nothing is shown while the common message box window is open.
        if (msg == null)
            return;

        CreateGameMessgeUI();

        if (WindowControl.CheckWindowShow(WindowID.WindowID_CommonMsgBox))
            return;

        if (!instance_)
            return;

        // If every prompt control is busy, the message is dropped rather than queued.
        GamePromptInfo gpi = instance_.GetPromptControl();

        if (gpi == null)
            return;

        if (type == EnumGamePromptType.EnumGamePromptType_Exp)
        {
            gpi.Info.color = Color.white;
        }
        else if (type == EnumGamePromptType.EnumGamePromptType_Honor)
        {
            gpi.Info.color = Color.yellow;
        }
        else if (type == EnumGamePromptType.EnumGamePromptType_Faild)
        {
            gpi.Info.color = Color.red;
        }
        else
        {
            gpi.Info.color = Color.green;
        }
        // PromptCount is increased before use, so the first prompt gets 1.
        gpi.SetPrompt(msg, ++PromptCount, scale);
    }

    /// <summary>
    /// Returns the first control in list order whose object is inactive in the hierarchy, or null
    /// when all are in use.
    /// </summary>
    public GamePromptInfo GetPromptControl()
    {
        for (int i = 0; i < GamePromptList.Count; i++)
        {
            if (!GamePromptList[i].gameObject.activeInHierarchy)
            {
                return GamePromptList[i];
            }
        }

        return null;
    }



    public static void ShowGetItemEffect()
    {
        CreateGameMessgeUI();

        if(!instance_)
            return;

        // Each new effect starts at the root's origin, and earlier effects are removed before the
        // new one loads, so at most one is kept from this call.
        instance_.ItemEffectStartPos = Vector3.zero;
        instance_.DestroytemEffectByMapChanged();
        XYSingleAssetLoader.AsyncLoad("res/effect/go_scene_eff_006.go", instance_.OnEffectLoad);
    }

    void OnEffectLoad(object context, UnityEngine.Object res)
    {
        // The load finishes later, so the window may already be gone; a result that is not a
        // GameObject is also ignored.
        if(!instance_)
            return;

        var obj = res as GameObject;

        if (obj == null)
            return;

        obj.transform.parent = GetItemEffect.transform;
        obj.transform.localPosition = ItemEffectStartPos;
        obj.transform.localRotation = Quaternion.identity;
        // The effect is parented under GetItemEffect, scaled by 100 and moved to layer 11 so this
        // overlay draws it.
        obj.transform.localScale = new Vector3(100,100,100);
        XYClientCommon.ChangeLayer(obj, 11);
    }

    public FightValueChange FightVauleChangeControl;

    public static void ShowFightValueChanged(int oldValue, int newValue)
    {

        CreateGameMessgeUI();

        if (!instance_)
            return;

        // The old and new values go to FightVauleChangeControl, which shows the change.
        instance_.FightVauleChangeControl.setDisplay(oldValue, newValue);
    }

    public GameObject waiteeffect;

    public CastingBar CastingBarControl;

    public static void StartCasting(int time, CastingBar.OnEndCastCallBack endcast = null)
    {

        CreateGameMessgeUI();

        if (!instance_)
            return;

        // Starts the casting bar for time, with endcast as the callback for when the cast ends.
        instance_.CastingBarControl.startCast(time,endcast);
    }

    public static void EndCasting()
    {
        CreateGameMessgeUI();

        if (!instance_)
            return;

        instance_.CastingBarControl.stopCast();
    }

    public static void SetCastText(string str)
    {
        CreateGameMessgeUI();

        if (instance_ == null)
        {
            return;
        }

        instance_.CastingBarControl.SetText(str);
    }


    //= 宝库引导
    public TreasuryDirect treausryDirect_;

    public static void showTreasuryDirect(DirectOfRoleType type, string text)
    {

        CreateGameMessgeUI();

        if (!instance_)
            return;
        // Hands the role type and text to the treasury guide control.
        instance_.treausryDirect_.displayDirect(type, text);
    }



    /// <summary>
    /// BossChat_Tas and Widgets_ are matched by index: each tween fades the widget at the same
    /// position, so the tween array must be at least as long.
    /// </summary>
    public TweenAlpha[] BossChat_Tas;

    public UIWidget[] Widgets_;

    public UILabel BossChatLabel;


    public static void OpenBossChat(string chattext)
    {
        if(string.IsNullOrEmpty(chattext))
            return;

        CreateGameMessgeUI();

        if (instance_ == null)
        {
            return;
        }

        // Every widget's alpha is reset to its tween's from value and the tweens are stopped, so a
        // new line always starts from the same look.
        for (int i = 0; i < instance_.Widgets_.Length; ++i)
        {
            Color alpha = instance_.Widgets_[i].color;
            alpha.a = instance_.BossChat_Tas[i].from;
            instance_.Widgets_[i].color = alpha;
            instance_.BossChat_Tas[i].enabled = false;
        }
        instance_.parent_.gameObject.SetActive(true);
        instance_.BossChatLabel.text = chattext;
        // The pending fade is cancelled and set again for 1.5 seconds, so repeated calls keep the
        // bubble up until 1.5 seconds after the last one.
        instance_.CancelInvoke("BossChatOver");
        instance_.Invoke("BossChatOver", 1.5f);
    }

    public static void CloseBossChat()
    {
        // Does nothing when there is no instance or the bubble root is already hidden.
        if (!instance_ || !instance_.parent_.activeSelf)
            return;

        instance_.parent_.SetActive(false);

    }


    /// <summary>
    /// Rewinds and stops all fade tweens, then hides the bubble, leaving it ready for the next
    /// OpenBossChat.
    /// </summary>
    void BossChatFinish()
    {       
        for (int i = 0; i < BossChat_Tas.Length; ++i)
        {
            BossChat_Tas[i].Reset();
            BossChat_Tas[i].enabled = false;
        }
        CloseBossChat();

    }

    /// <summary>
    /// Starts the fade tweens once the 1.5 second display time set by OpenBossChat has passed.
    /// </summary>
    void BossChatOver()
    {
        CancelInvoke("BossChatOver");
        for (int i = 0; i < BossChat_Tas.Length; ++i)
        {
            BossChat_Tas[i].enabled = true;
        }
    }

	public GameObject parent_;

    /// <summary>
    /// Asks whether to recharge; only the first button opens the recharge view, and any other
    /// choice just closes the box.
    /// </summary>
    public static void ShowAskRecharge()
    {
        CommonMsgBoxUI.CreateCommonMsgBox(
            (msg) => 
            {
                switch(msg.ct_)
                {
                case CommonMsgBoxUI.ClickType.First:
                    RechargeView.OpenRechargeView();
                    break;
                default:
                    break;
                }
            }, ErrorCodes.GetText(ErrorCodes.RECHARGE_RECHARGE), ErrorCodes.GetText(ErrorCodes.RECHARGE_ASK_RECHARGE), ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
    }

    /// <summary>
    /// Hides the boss bubble when the overlay is disabled, so it is not still showing when the
    /// overlay comes back.
    /// </summary>
    void OnDisable()
    {
        CloseBossChat();
    }
}
