/*
 * Runs the function bar of the main screen: two sliding panels of feature checkboxes, an
 * experience bar, a group-request count badge and novice-guide arrows that point at checkboxes.
 * Awake fills the labels, registers the single instance, wires the tween-finish callbacks and
 * subscribes to experience and group-request events, then Init sizes the experience bar and
 * applies each feature's open state. Static Initialize registers FuncOpen for every id in
 * FuncOpenDefines, so checkboxes show or hide as features unlock; FuncOpen does nothing until an
 * instance exists. ShowAndCloseFuncObj plays both tweens, each finish callback sets up the
 * opposite leg, and AllFinished then notifies the main face, plays a highlight effect and
 * refreshes the guide.
 */
using UnityEngine;
using System;

public class FuncUI : MonoBehaviour, IUIEntry {
    public UILabel frendLabel;
    public UILabel groupLabel;
    public UILabel campLabel;
    public UILabel shopLabel;
    public UILabel settingLabel;

    public UILabel playerPropertyLabel;
	public UILabel bagLabel;
    public UILabel equipLabel;
    public UILabel skillLabel;
    public UILabel soulLabel;
    public UILabel astrologyLabel;
    public UILabel skyBookLabel;
    public UILabel petLabel;
    public UILabel wingLabel;
    public UILabel magicWeaponLabel;
    public UILabel spiritualLabel;
    public UILabel toyLabel;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; every static entry point checks it before touching
    /// the panel.
    /// </summary>
    public static FuncUI instance_ = null;
    public UISprite Exp = null;
    public GameObject Expobj = null;
    /// <summary>
    /// Full width of the experience bar, read from the prefab's local x scale in Init; the fill is
    /// scaled as a fraction of it.
    /// </summary>
    float ExpLength = 0.0f;
    /// <summary>
    /// Indexed by the constants below; FuncOpen, ShowChild, AllFinished and the guide code all
    /// index it directly.
    /// </summary>
    public UICheckbox[] Checkboxs;
    /// <summary>
    /// These values are indexes into Checkboxs and the ids accepted by ShowChild;
    /// FuncOpenDefine.GetFuncID maps a feature id to one of them.
    /// </summary>
    public const int SKILL = 0;
    public const int EQUIP = 1;
    public const int SOUL = 2;
    public const int PET = 3;
    public const int BAG = 4;
    public const int GROUP = 5;
    public const int CAMP = 6;
    public const int PROPERTY = 7;
    public const int SHOP = 8;
    public const int FREND = 9;
    public const int STAR = 10;
    public const int SKYBOOK = 11;
    public const int WING = 12;
    public const int WEAPON = 13;
    public const int SPIRITUAL = 14;
    public const int TOY = 15;
    public enum funcType
    {
        FUNCTION_SKILL = SKILL,
    }
    public TweenPosition LeftTp_ = null;
    public TweenPosition TopLeftTp_ = null;
    public NumberPromptUI GroupRequestCount = null;
    public Camera camera_ = null;
    public UIGrid leftgrid = null;
    public UIGrid topleftgrid = null;
    GameObject EffectObj = null;
    /// <summary>
    /// Checkbox index to highlight the next time the panels finish showing, or -1 for none.
    /// </summary>
    int funcOpenID = -1;

    /// <summary>
    /// False while the matching tween is playing; ShowAndCloseFuncObj starts nothing until both
    /// flags are true again.
    /// </summary>
    bool isLeftFinished = true;
    bool isTopLeftFinished = true;

    /// <summary>
    /// Isout needs both flags; IsShowFunc returns its negation and DoNoviceGuideUI returns early on
    /// it, so true is the hidden state.
    /// </summary>
    bool isLeftout = true;
    bool isTopout = true;

    /// <summary>
    /// Feature ids that Initialize registers for open events and that Init applies once on start.
    /// </summary>
    static int[] FuncOpenDefines = new int[] 
    {
         100, 104, 110, 116
        , 117, 118, 123, 138
        , 139, 140, 146, 149
     };
    //永久开放的功能
    static int[] EverOpenFuncTab = new int[] 
    {
        PROPERTY,
    };

	void Awake() 
    {
        frendLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_FREND);
        groupLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_GROUP);
        campLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_CAMP);
        shopLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_SHOP);
        settingLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_SETTING);

        playerPropertyLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_PLAYER_PROPERTY);
        bagLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_BAG);
        equipLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_EQUIP);
        skillLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_SKILL);
        soulLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_SOUL);
        astrologyLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_ASTROLOGY);
        skyBookLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_SKY_BOOK);
        petLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_PET);
        wingLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_WING);
        magicWeaponLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_MAGIC_WEAPON);
        spiritualLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SPIRITUAL_PULSE);
        toyLabel.text = ErrorCodes.GetText(ErrorCodes.TOY);

        // instance_ must be set before Init runs, because FuncOpen returns early while it is null.
        instance_ = this;
        LeftTp_.eventReceiver = gameObject;     // 功能栏收放完成的回调（预制体中的设置）
        LeftTp_.callWhenFinished = "LeftFinished";
        TopLeftTp_.eventReceiver = gameObject;
        TopLeftTp_.callWhenFinished = "TopLeftFinished";
        // Registered with the same handler and property id that OnDestroy passes to the unregister
        // call.
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged,
            (int)PropertyID.PROPERTY_ROLE_EXP);
        MainPlayer.Instance.OnRequestListCountChanged += OnGroupRequestCountChanged;
        Init();
	}

    void OnDestroy()
    {
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged,
            (int)PropertyID.PROPERTY_ROLE_EXP);
        MainPlayer.Instance.OnRequestListCountChanged -= OnGroupRequestCountChanged;

        if (EffectObj)
        {
            UnityEngine.Object.Destroy(EffectObj);
            EffectObj = null;
        }
        instance_ = null;
    }

    /// <summary>
    /// Worked example: ExpLength 200, Exp 300, nextlevelexp 1200 gives 200 * 300 / 1200 = 50.
    /// </summary>
    void Init()
    {
        Vector3 tempscale = Exp.transform.localScale;
        ExpLength = Exp.transform.localScale.x;
        // A nextlevelexp of 0 gives 0.01 instead of dividing by zero.
        tempscale.x = MainPlayer.Instance.RoleRef.nextlevelexp == 0 ? 0.01f : ( ExpLength * MainPlayer.Instance.Exp / (float)MainPlayer.Instance.RoleRef.nextlevelexp);
        // A zero fill becomes 0.01, and a fill wider than ExpLength is clamped to it.
        tempscale.x = tempscale.x == 0 ? 0.01f : tempscale.x;
        tempscale.x = tempscale.x > ExpLength ? ExpLength : tempscale.x;
        // The bar is hidden only when the width is below 0.01, for example when the ratio comes
        // out negative.
        Exp.gameObject.SetActive(tempscale.x >= 0.01f);
        Exp.transform.localScale = tempscale;
        Expobj.SetActive(true);
        GroupRequestCount.setCount(MainPlayer.Instance.GroupRequestListCount);
        // Applies each feature's current open state once; later changes arrive through the
        // handlers registered in Initialize.
        for (int i = 0; i < FuncOpenDefines.Length; ++i)
        {
            FuncOpen(FuncOpenDefines[i]);
        }
        // Repositions both grids after the checkboxes change, so hidden entries leave no gaps.
        leftgrid.repositionNow = true;
        topleftgrid.repositionNow = true;
        funcOpenID = -1;
    }

    public static void Close()
    {
        // Hides the panel by turning off its camera, so the object stays active; calls with no
        // instance or camera do nothing.
        if (instance_ && instance_.camera_ && instance_.camera_.enabled)
        {
            instance_.camera_.enabled = false;
        }
    }

    public static void Show()
    {
        if (instance_ && instance_.camera_ && !instance_.camera_.enabled)
        {
            instance_.camera_.enabled = true;
        }
    }

    /// <summary>
    /// Callback for feature-open events. Ids that map outside Checkboxs, such as -1, are ignored.
    /// </summary>
    static void FuncOpen(int id)
    {
        if (!instance_)
        {
            return;
        }
        int index = FuncOpenDefine.GetFuncID(id);
        if (Array.IndexOf(EverOpenFuncTab, index) >= 0)
        {
            return;
        }
        if (instance_ && index >= 0 && index < instance_.Checkboxs.Length)
        {
            instance_.Checkboxs[index].gameObject.SetActive(FuncOpenDefine.IsOpen(id));
            // Outside the game the grids are not repositioned here; Init repositions them itself
            // after its loop.
            if (GameManager.isInGame)
            {
                instance_.leftgrid.repositionNow = true;
                instance_.topleftgrid.repositionNow = true;
            }
        }
    }

    /// <summary>
    /// Returns 0 for every call.
    /// </summary>
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        // Must run for FuncOpen to receive later unlock events; it can run before any instance
        // exists, because FuncOpen checks instance_.
        for (int i = 0; i < FuncOpenDefines.Length; i++)
        {
            FuncOpenDefine.RegBaseFuncOpenEvent(FuncOpen, FuncOpenDefines[i]);
        }
    }

    public static FuncUI OpenFuncUI()
    {
        // With no instance, this asks WindowControl to create the window; instance_ is returned as
        // it stands after that call, so callers check it again.
        if (!instance_)
        {
            WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WncFuncUI, false, false, true);
        }
        else
        {
            if (!instance_.gameObject.activeInHierarchy)
            {
                // An existing but inactive panel is reactivated only while in game.
                instance_.gameObject.SetActive(GameManager.isInGame);
            }
        }
        return instance_;
    }

    /// <summary>
    /// If the panels are hidden, this starts the toggle; if they are already shown, it reruns
    /// AllFinished, so the effect and the guide still refresh.
    /// </summary>
    public static void ShowFuncObj()
    {
        OpenFuncUI();
        if (instance_)
        {
            if (instance_.Isout())
            {
                ShowAndCloseFuncObj();
            }
            else
            {
                instance_.AllFinished();
            }
        }
    }
    /// <summary>
    /// Mirror of ShowFuncObj: it toggles only when the panels are shown, otherwise it just reruns
    /// AllFinished.
    /// </summary>
    public static void CloseFuncObj()
    {
        OpenFuncUI();
        if (instance_)
        {
            if (!instance_.Isout())
            {
                ShowAndCloseFuncObj();
            }
            else
            {
                instance_.AllFinished();
            }
        }
    }
    /// <summary>
    /// Plays both tweens toward the targets left by the last finish callbacks; on the first call
    /// the targets come from the prefab.
    /// </summary>
    public static void ShowAndCloseFuncObj()
    {
        OpenFuncUI();
        if (instance_)
        {
            // Ignores the request while either tween is still running, so the two panels never get
            // out of step.
            if (!instance_.isLeftFinished || !instance_.isTopLeftFinished)
            {
                return;
            }
            instance_.isLeftFinished = false;
            instance_.isTopLeftFinished = false;
            instance_.LeftTp_.enabled = true;
            instance_.TopLeftTp_.enabled = true;
        }
    }

    /// <summary>
    /// The tween's method doubles as a direction flag. After a Linear leg, the next leg is a 0.5 s
    /// BounceIn to x = 50 and isLeftout becomes true. After the other leg, the next is a 0.2 s
    /// Linear move to x = -70 and isLeftout becomes false.
    /// </summary>
    void LeftFinished()
    {
        Vector3 vt = LeftTp_.transform.localPosition;
        // The next leg starts where this one ended, so the panel never jumps.
        LeftTp_.from = LeftTp_.transform.localPosition;
        if (LeftTp_.method == UITweener.Method.Linear)
        {
            vt.x = 50;
            LeftTp_.method = UITweener.Method.BounceIn;
            LeftTp_.duration = 0.5f;
            isLeftout = true;
        }
        else
        {
            vt.x = -70;
            LeftTp_.method = UITweener.Method.Linear;
            LeftTp_.duration = 0.2f;
            isLeftout = false;
        }
        LeftTp_.to = vt;
        // Reset rewinds the tween and enabled = false holds it, so it replays only when
        // ShowAndCloseFuncObj enables it again.
        LeftTp_.Reset();
        LeftTp_.enabled = false;
        isLeftFinished = true;
        AllFinished();
    }

    /// <summary>
    /// Same toggle on the y axis: after a Linear leg the next target is y = -50 with BounceIn;
    /// otherwise it is y = 140 with Linear.
    /// </summary>
    void TopLeftFinished()
    {
        Vector3 vt = TopLeftTp_.transform.localPosition;
        TopLeftTp_.from = TopLeftTp_.transform.localPosition;

        if (TopLeftTp_.method == UITweener.Method.Linear)
        {
            vt.y = -50;
            TopLeftTp_.duration = 0.5f;
            TopLeftTp_.method = UITweener.Method.BounceIn;
            isTopout = true;
        }
        else
        {
            vt.y = 140;
            isTopout = false;
            TopLeftTp_.duration = 0.2f;
            TopLeftTp_.method = UITweener.Method.Linear;
        }
        TopLeftTp_.to = vt;
        TopLeftTp_.Reset();
        TopLeftTp_.enabled = false;
        isTopLeftFinished = true;
        AllFinished();
    }

    /// <summary>
    /// True only when both panels report out; one panel alone counts as not out.
    /// </summary>
    public bool Isout()
    {
        return isLeftout && isTopout;
    }

    public static bool IsShowFunc()
    {
        if (instance_ != null)
        {
            return !instance_.Isout();
        }
        return false;
    }

    /// <summary>
    /// 设置需要强制开启的节目
    /// </summary>
    public static void SetOpenID(int id)
    {
        // The index is stored only; AllFinished uses it the next time the panels end up shown.
        // With no instance the call is dropped.
        if (instance_)
        {
            instance_.funcOpenID = id;
        }
    }


    /// <summary>
    /// Runs after each tween leg and from ShowFuncObj and CloseFuncObj. The main face is told only
    /// once both legs are done.
    /// </summary>
    void AllFinished()
    {
        if (isLeftFinished && isTopLeftFinished)
        {
            
            MianFaceUI.HideMainFaceFinished();
            MianFaceUI.SetHideParentActive(Isout());
        }
        // The checkbox is passed as load context, so EffectLoad knows where to attach the effect.
        // Resetting funcOpenID makes the effect play once per SetOpenID.
        if (!Isout() && funcOpenID >= 0 && funcOpenID < Checkboxs.Length)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_019.go", EffectLoad, Checkboxs[funcOpenID].gameObject, false);
            funcOpenID = -1;
        }
        DoNoviceGuideUI();
    }

    /// <summary>
    /// Load callback. It destroys any earlier effect first, so at most one is kept, and it discards
    /// the loaded object when the context is null.
    /// </summary>
    void EffectLoad(System.Object context, UnityEngine.Object res)
    {
        if (!res || !instance_)
        {
            return;
        }
        if (EffectObj)
        {
            GameObject.Destroy(EffectObj);
            EffectObj = null;
        }

        EffectObj = res as GameObject;
        if (context == null)
        {
            GameObject.Destroy(EffectObj);
            EffectObj = null;
            return;
        }
        GameObject root = context as GameObject;
        // Parenting under the checkbox and copying its layer lets the camera that draws the
        // checkbox also draw the effect.
        EffectObj.transform.parent = root.transform;
        XYClientCommon.ChangeLayer(EffectObj, root.layer, true);

        // The effect sits at z = -50 in front of the checkbox and is scaled up 40 times.
        EffectObj.transform.localPosition = new Vector3(0, 0, -50.0f);
        EffectObj.transform.localEulerAngles = Vector3.zero;
        EffectObj.transform.localScale = Vector3.one * 40.0f;
    }

    /// <summary>
    /// Static wrapper that makes sure the panel exists before running the guide check.
    /// </summary>
    public static void DoNoviceGuideUI_static()
    {
        OpenFuncUI();
        if (instance_)
        {
            instance_.DoNoviceGuideUI();
        }
    }

    /// <summary>
    /// Does nothing while the panels are hidden or the player is dead. Otherwise it closes
    /// fullscreen windows, and the first guide condition that matches puts one arrow on its
    /// checkbox, so branch order sets the priority.
    /// </summary>
    void DoNoviceGuideUI()
    {
        if (Isout() || MainPlayer.Instance.StateDead)
        {
            return;
        }
        UIManager.CloseAllFullscreenWnd();
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.OpenEquipActionID)
            || NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.SoulHoleOpenID)
            || NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.SoulInlayID))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.SOUL].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.SOUL].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.GotoSoulFaceStr),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.LearnSkillId))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.SKILL].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.SKILL].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.OpenSkillStr),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.BuyEquipOpenID)
            || NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.EquipActionID)
            || NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.EquipLv2ActionID)
            || NoviceGuideUI.IsDoNoviceGuideAction(22))            
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.EQUIP].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.EQUIP].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.OpenEquipStrengthenStr),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.GotoStarFaceID))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.STAR].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.STAR].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.ClickStars),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.OpenSkyBook))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.SKYBOOK].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.SKYBOOK].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.ClickERSkyBook),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.OpenBagID)
            || NoviceGuideUI.IsDoNoviceGuideAction(18))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.BAG].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.BAG].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.ClickBagStr),
                true);
        }
        else if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideConditionType.WingOpenID))
        {
            NoviceGuideUI.SetGuideUI_static(instance_.camera_,
                instance_.Checkboxs[FuncUI.WING].gameObject,
                "OnClick", instance_.Checkboxs[FuncUI.WING].gameObject,
                NoviceGuideUI.ArrowDir.UP,
                false, //不是指向UICamera
                ErrorCodes.GetText(ErrorCodes.GotoWingFaceStr),
                true);
        }
    }

    /// <summary>
    /// Events for roles other than the main player are ignored; only the experience property is
    /// handled.
    /// </summary>
    void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        if (cr != MainPlayer.Instance)
        {
            return;
        }
        switch (stateType)
        {
            case (int)PropertyID.PROPERTY_ROLE_EXP:
                Vector3 tempscale = Exp.transform.localScale;
                // Same width rule as Init: 0.01 when nextlevelexp is 0, a zero result raised to
                // 0.01, and a clamp at ExpLength.
                tempscale.x = MainPlayer.Instance.RoleRef.nextlevelexp == 0 ? 0.01f : (ExpLength * MainPlayer.Instance.Exp / (float)MainPlayer.Instance.RoleRef.nextlevelexp);
                tempscale.x = tempscale.x == 0 ? 0.01f : tempscale.x;
                tempscale.x = tempscale.x > ExpLength ? ExpLength : tempscale.x;
                Exp.transform.localScale = tempscale;
                Exp.gameObject.SetActive(tempscale.x >= 0.01f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Checks the checkbox before opening its window; ids not listed here, BAG among them, do
    /// nothing.
    /// </summary>
    public static void ShowChild(int id)
    {
        OpenFuncUI();
        if (instance_)
        {
            switch (id)
            {
                case EQUIP:
                    instance_.Checkboxs[FuncUI.EQUIP].isChecked = true;
                    instance_.ShowEquipEnchance();
                    break;
                case PROPERTY:
                    instance_.Checkboxs[FuncUI.PROPERTY].isChecked = true;
                    instance_.ShowMPProperty();
                    break;
                case SKILL:
                    instance_.Checkboxs[FuncUI.SKILL].isChecked = true;
                    instance_.ShowSkill();
                    break;
                case FREND:
                    instance_.Checkboxs[FuncUI.FREND].isChecked = true;
                    instance_.OnSocial();
                    break;
                case SOUL:
                    instance_.Checkboxs[FuncUI.SOUL].isChecked = true;
                    instance_.OpenSoulFace();
                    break;
                case CAMP:
                    instance_.Checkboxs[FuncUI.CAMP].isChecked = true;
                    instance_.ShowCamp();
                    break;
                case GROUP:
                    instance_.Checkboxs[FuncUI.GROUP].isChecked = true;
                    instance_.ShowGroup();
                    break;
                case SHOP:
                    instance_.Checkboxs[FuncUI.SHOP].isChecked = true;
                    instance_.OpenShopUI();
                    break;
                case FuncUI.STAR:
                    instance_.Checkboxs[FuncUI.STAR].isChecked = true;
                    instance_.OpenStar();
                    break;
                case FuncUI.SKYBOOK:
                    instance_.Checkboxs[FuncUI.SKYBOOK].isChecked = true;
                    instance_.OpenSkyBook();
                    break;
                case FuncUI.PET:
                    instance_.Checkboxs[FuncUI.PET].isChecked = true;
                    instance_.OpenPetUI();
                    break;
                case FuncUI.WING:
                    instance_.Checkboxs[FuncUI.WING].isChecked = true;
                    instance_.OpenWingUI();
                    break;
                case FuncUI.WEAPON:
                    instance_.Checkboxs[FuncUI.WEAPON].isChecked = true;
                    instance_.OpenMagicWeapon();
                    break;
                case FuncUI.SPIRITUAL:
                    instance_.Checkboxs[FuncUI.SPIRITUAL].isChecked = true;
                    instance_.OpenSpiritualPulse();
                    break;
                case FuncUI.TOY:
                    instance_.Checkboxs[FuncUI.TOY].isChecked = true;
                    instance_.OpenToy();
                    break;
                default:   
                    break;
            }
        }
    }

    public GameObject ShowSkill()
    {
        // In a city without GuideSeriesFlag3 set, this shows a "not open" prompt and returns null
        // instead of a window.
        if (World.IsCity() && !MainPlayer.Instance.IsGuideFlagSet((uint)ClientTempValueType.GuideSeriesFlag3))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SKILL_SYSTEM_NOT_OPEN), false, 0, 40, 1.5f);
            return null;
        }
        return SkillUI.OpenSkillMianFace();

    }

    GameObject OpenSoulFace()
    {
        return SoulUI.OpenSoulUI();
    }

    GameObject OnSocial()
    {
        // While on a cross server, this shows a denial prompt and returns null.
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, 40, 1.5f);
            return null;
        }
        return InterActive.OpenInterActive();
    }

    GameObject ShowEquipEnchance()
    {
        return EquipEnchanceMainUI.OpenEquipEnchance();
    }
    public GameObject ShowMPProperty()
    {
        return MainPlayerUI.OpenPropertyUI();
    }
    public GameObject ShowBag()
    {
        return MainPlayerUI.OpenBagUI();
    }

    /// <summary>
    /// Cross-server play and a Camp value of 100 each show a prompt and return null; otherwise the
    /// country UI opens.
    /// </summary>
    public GameObject ShowCamp()
    {
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, 40, 1.5f);
            return null;
        }
        if (MainPlayer.Instance.Camp == 100)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SELECT_CAMP, false, 0, 40, 1.5f);
            return null;
        }
        return CountryUI.OpenUI(null);
    }
    public void ShowGroup()
    {
        // Same cross-server denial as ShowCamp, but this method returns nothing.
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, 40, 1.5f);
            return;
        }
        GroupView.OpenGroupWindow();
    } 
    /// <summary>
    /// 设置
    /// </summary>
    GameObject OpenSettingUI()
    {
        return SettingUI.OpenSettingUI();
    }
    void OpenPetUI()
    {
        PetUI.OpenPetUI();
    }
    /// <summary>
    /// Shows a fixed prompt and opens no window.
    /// </summary>
    void OpenFemaleUI()
    {
        GameMessgeUI.ShowPrompt("尚未满足系统开放条件，请继续努力！", false, 0, 40, 1.5f);
    }

    /// <summary>
    /// The shop is opened through the main face's shop-data request, not directly.
    /// </summary>
    public void OpenShopUI()
    {
        MianFaceUI.ReqShopData();
    }

    /// <summary>
    /// Updates the badge on every call; a chat system message is added only when a name is given.
    /// </summary>
    public void OnGroupRequestCountChanged(int count, string name)
    {
        GroupRequestCount.setCount(count);

        if (name != null)
            Chat.AddChatSystemMsg(name + ErrorCodes.GetText(ErrorCodes.GROUP_REQUEST_IN_PROMPT));
    }

    /// <summary>
    /// Opens the star window through the delayed co-exist check; the flags differ from those in
    /// OpenFuncUI.
    /// </summary>
    void OpenStar()
    {
        WindowControl.ShowWindowWithCheckCoExistDelay((int)WindowID.WncStarUI, true, true, true);
    }

    /// <summary>
    /// Each of the remaining openers forwards to its feature view's static open call and ignores
    /// any return value.
    /// </summary>
    void OpenSkyBook()
    {
        SealedBookUI.ShowUI();
    }

    void OpenWingUI()
    {
        WingUI.OpenWingUI();
    }

    void OpenMagicWeapon()
    {
        MagicWeaponView.OpenInfoView();
    }

    void OpenSpiritualPulse()
    {
        SpiritualPulseView.OpenView();
    }

    void OpenToy()
    {
        ToyUI.OpenInfoView();
    }
}
