/*
 * Guide overlay driven by a static step number. SetNoviceAction records it; moving from a real
 * step to a negative one saves the finished step as a MainPlayer guide flag and hides the overlay.
 * SetGuideUI_static shows the overlay window and stores the target, receiver, message name and
 * optional parameter, and OnClick hides the overlay and sends that message. instance_ lets static
 * code such as CloseGuide reach the live component, and the nested constant classes map
 * screen-specific step names onto NoviceGuideConditionType numbers.
 */
using UnityEngine;

/// <summary>
/// 新手引导界面：记录当前引导步骤，用箭头和说明文字指向要点击的控件；
/// 点击引导处时把消息发给接收者，并关闭引导
/// </summary>
public class NoviceGuideUI : MonoBehaviour
{
    public enum ArrowDir
    {
        UP,
        DOWN,
        LEFT,
        RIGHT,
    }

    /// <summary>
    /// 战魂界面的引导步骤
    /// </summary>
    public class NoviceAction
    {
        public const int NONE = NoviceGuideConst.NONE;
        public const int SOUL_FUNCTION = (int)NoviceGuideConditionType.OpenEquipActionID;
        public const int UP_SOUL_FUNCTION = (int)NoviceGuideConditionType.SoulHoleOpenID;
        public const int DEPLOY_SOUL_FUNCTION = (int)NoviceGuideConditionType.SoulInlayID;
        public const int CLICKED_EQUIP_ITEM = (int)NoviceGuideConditionType.OpenBagID;
    }

    /// <summary>
    /// 装备界面的引导步骤
    /// </summary>
    public class StepEvent
    {
        public const int StrengthenEquip = (int)NoviceGuideConditionType.EquipActionID;
    }

    public enum EnumNoviceGuideAction
    {
        NGA_WingUI = (int)NoviceGuideConditionType.WingOpenID,
    }

    public UILabel GuideText;
    public GameObject Arrow;

    private static NoviceGuideUI instance_;
    /// <summary>
    /// Static, so the step survives the overlay being destroyed; NONE, which is -1, means no guide.
    /// </summary>
    private static int action_ = NoviceGuideConst.NONE;

    private GameObject target_;
    private GameObject receiver_;
    private string funcName_;
    private GameObject param_;

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        // Skips clearing when a newer overlay's Awake has already replaced instance_.
        if (instance_ == this)
        {
            instance_ = null;
        }
    }

    public static int CurrentAction
    {
        get { return action_; }
    }

    public static void SetNoviceAction(int action)
    {
        // 引导步骤结束：记下引导标记，以后不再引导这一步
        if (action < 0 && action_ >= 0)
        {
            // Only on a real step going to none: action_ 12 then SetNoviceAction(-1) flags step
            // 12, and a second -1 flags nothing more.
            MainPlayer.Instance.SetGuideFlag(action_, true);
        }
        action_ = action;
        if (action < 0)
        {
            CloseGuide();
        }
    }

    public static bool IsDoNoviceGuideAction(int action)
    {
        // The sign check keeps NONE from ever matching, even when asked about -1.
        return action_ >= 0 && action_ == action;
    }

    public static bool IsDoNoviceGuideAction(uint action)
    {
        // Casting -1 to uint gives 4294967295, so the sign check stops such a value from matching.
        return action_ >= 0 && (uint)action_ == action;
    }

    /// <summary>
    /// 正在引导，或者正在播放新功能开放
    /// </summary>
    public static bool IsDoNoviceGuideOrFuncOpen()
    {
        return action_ >= 0 || FuncOpenSystemUI.IsDoOpenSystem();
    }

    public static void SetGuideUI_static(Camera camera, GameObject target, string funcName, GameObject receiver,
        ArrowDir dir, bool isUICamera, string text, bool showText = true, GameObject param = null)
    {
        GameObject go = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.NOVICEGUIDE_UI, false, false);
        // Returns without setting anything when the window could not be shown.
        if (go == null)
        {
            return;
        }
        NoviceGuideUI ui = go.GetComponent<NoviceGuideUI>();
        if (ui != null)
        {
            ui.SetGuide(target, funcName, receiver, dir, text, showText, param);
        }
    }

    public static void SetGuideUI_static(Camera camera, GameObject target, string funcName, GameObject receiver,
        ArrowDir dir, bool isUICamera, string text, bool showText, bool unused)
    {
        // Passes a null param, so a click sends target_ as the message argument.
        SetGuideUI_static(camera, target, funcName, receiver, dir, isUICamera, text, showText, null);
    }

    void SetGuide(GameObject target, string funcName, GameObject receiver, ArrowDir dir, string text, bool showText, GameObject param)
    {
        target_ = target;
        funcName_ = funcName;
        receiver_ = receiver;
        param_ = param;

        GuideText.gameObject.SetActive(showText);
        GuideText.text = text;

        // 箭头放在目标处，朝向目标
        if (target != null)
        {
            // With no target the arrow keeps its previous position.
            Arrow.transform.position = target.transform.position;
        }
        float angle = 0;
        // UP and any other value keep 0 degrees; only the Z rotation changes.
        switch (dir)
        {
            case ArrowDir.DOWN: angle = 180; break;
            case ArrowDir.LEFT: angle = 90; break;
            case ArrowDir.RIGHT: angle = -90; break;
        }
        Arrow.transform.localEulerAngles = new Vector3(0, 0, angle);
    }

    /// <summary>
    /// 点击引导处：通知接收者并关闭引导
    /// </summary>
    void OnClick()
    {
        GameObject receiver = receiver_;
        string funcName = funcName_;
        // Falls back to the target object when no explicit param was given.
        GameObject param = param_ != null ? param_ : target_;
        gameObject.SetActive(false);

        if (receiver != null && !string.IsNullOrEmpty(funcName))
        {
            // DontRequireReceiver makes a funcName with no matching method a silent no-op.
            receiver.SendMessage(funcName, param, SendMessageOptions.DontRequireReceiver);
        }
    }

    public static void CloseGuide()
    {
        // Does nothing before any overlay exists; the static step number is left unchanged.
        if (instance_ != null)
        {
            instance_.gameObject.SetActive(false);
        }
    }
}
