/*
 * Runs the player's weapon window with four tabbed panels: info, strengthening, soul casting and
 * preview. The static Open methods check that the feature is unlocked, show window 134 and hand
 * the chosen tab to SetDisplay on the singleton. SetDisplay highlights the tab, and the matching
 * Set method records currentViewType, hides every panel through CloseAllView and shows its own.
 * While the view is enabled, it listens to MainPlayer events. Data, bag and property changes
 * refresh whichever tab currentViewType names. Success, failure and step events load effect
 * prefabs asynchronously under EffectParent.
 */
using UnityEngine;
using System.Collections;
internal class MagicWeaponView : MonoBehaviour, IUIEntry
{
    #region 窗口控件
    /// <summary>
    /// Root panel. Every Set method turns it on, and CloseAllView turns it off.
    /// </summary>
    public GameObject OverallView;              //整体

    #region Tag部分

    /// <summary>
    /// Parent for the effects placed by OnEffectLoad, which resets their local position and
    /// rotation to zero and their scale to one.
    /// </summary>
    public Transform EffectParent;
    public GameObject InfoView;
    /// <summary>
    /// SetIncreaseView turns this on together with IncreasePannel, and CloseAllView turns both off.
    /// </summary>
    public GameObject IncreaseView;             //强化界面
    public GameObject IncreasePannel;           //强化界面
    public GameObject CastSoulView;             //铸魂界面
    public GameObject PreView;                  //神兵预览
    public GameObject RuleWindow;               //规则说明

    /// <summary>
    /// One entry per soul slot. Index i matches soulstoneopen[i] and MagicWeaponStone[i].
    /// </summary>
    public CastSoulItem[] CastSoulItems = new CastSoulItem[4];

    public UITexture IncreaseBgTexture;         //背景图
    public UILabel IncreaseLevelLabel;          //装备阶级
    public UITexture IncreaseWeaponTexture;     //占位图
    /// <summary>
    /// Besides showing the level-up row, whether this object is active also decides if the
    /// strengthen button is enabled when no cooldown is running.
    /// </summary>
    public GameObject IncreaseLevelUpTextObject;      //阶级提升文本
    public GameObject IncreaseLevelUpButton;    //阶级提升按钮
    public UILabel IncreaseResumeLabel;         //消耗所需
    public UILabel IncreaseRateLabel;           //成功率所需
    public GameObject IncreaseTime;              //时间
    public UILabel IncreaseTimeLabel;           //剩余时间
    /// <summary>
    /// Nine progress sprites. The first MagicWeaponProgress of them use "huomiao" and the rest use
    /// "huomiao2", so a progress of 4 lights indices 0 to 3.
    /// </summary>
    public UISprite[] Increaseprogress = new UISprite[9];         //火漆
    public UILabel IncreasePrompt;              //强化提示
    public UIImageButton IncreaseButtonSpeedUp; //加速激活
    public UIImageButton IncreaseButtonIncrease;//强化激活
    public MagicWeaponIncreaseWindow IncreseWindow;//强化阶级提升

    /// <summary>
    /// Filled in a fixed order: HP, attack, defence, hit, dodge, crit, crit avoid, all-attribute
    /// attack, all-attribute defence.
    /// </summary>
    public UILabel[] IncreasePropertyLabels = new UILabel[9];

    public GameObject IncreaseSpeedUpWindow;    //加速操作
    public UILabel IncreaseSpeedUpLabel;        //消耗所需

    /// <summary>
    /// Replaced by the loaded effect in OnIncreaseEffectLoad. RefreshIncreaseView starts that load
    /// only while this is null, so the effect is placed once.
    /// </summary>
    public GameObject IncreaseEffectObject;     //成功动效

    /// <summary>
    /// Set by each Set method. Routes RefreshView, OnBagItemChanged, OnRolePropertyChanged and
    /// Update to the tab being shown.
    /// </summary>
    private ViewType currentViewType = ViewType.ViewType_InfoView;

    public UILabel InfoLevelLabel;              //装备阶级
    public UILabel InfoNameLabel;               //名称
    public UILabel InfoFightValueLabel;         //战力

    /// <summary>
    /// Same nine-stat order as IncreasePropertyLabels.
    /// </summary>
    public UILabel[] InfoPropertyLabels = new UILabel[9];        //属性

    /// <summary>
    /// A slot is hidden when its stone is null. Each shown slot gets UIIndex_ = i so that
    /// OnInfoItemClick can find its stone.
    /// </summary>
    public UIBagItem[] InfoSoulItems = new UIBagItem[4];           //魂

    public UILabel InfoPutOnOffPrompt;          //状态

    public UIImageButton ButtonPutOnOff;        //佩戴按键

    public GameObject ButtonReset;              //重制按键
    public UITexture InfoWeaponTexture;         //占位贴图

    /// <summary>
    /// Tag i is highlighted for the ViewType with ordinal i.
    /// </summary>
    public GroupTagItem[] TagItems = new GroupTagItem[4];

    public UILabel PreviewNameLabel;
    public UILabel PreviewContextLabel;
    public UITexture PreiveTexture;
    #endregion

    #endregion

    #region 内部变量
    /// <summary>
    /// Each of the three effect fields holds at most one instance. A new result event destroys the
    /// previous instance before loading the next one, and RefreshInfoView destroys all three.
    /// </summary>
    private GameObject IncreaseEffect;          //强化成功的特效
    private GameObject StepEffect;              //阶级提升特效
    private GameObject IncreaseFailedEffect;    //强化失败特效

    /// <summary>
    /// Weapons for the player's occupation returned by GetLevelReference with 10.
    /// PreviewCurrentIndex cycles through this list.
    /// </summary>
    private System.Collections.ArrayList PreviewCurrentRefs;
    private int PreviewCurrentIndex = 0;
    #endregion

    #region 初始化

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The asset callbacks check it so that a load finishing
    /// after destruction touches no controls.
    /// </summary>
    private static MagicWeaponView instance_ = null;
    public static MagicWeaponView Instance
    {
        get { return instance_; }
    }
    public int GetDefineID() { return 0; }

    public static void Initialize()
    {
       
    }

    void Awake() { instance_ = this; }

    void OnDestroy() { instance_ = null; }

    /// <summary>
    /// Every handler added here is removed in OnDisable, so closing and reopening the window does
    /// not stack duplicate subscriptions.
    /// </summary>
    void OnEnable()
    {
        MainPlayer.OnMagicWeaponDataChanged += RefreshView;
        MainPlayer.OnMagicWeaponIDChanged += OnIncreaseSuccessed;
        MainPlayer.OnMagicWeaponStepChanged += OnStepUpSuccessed;
        MainPlayer.OnMagicWeaponIncreaseFailed += OnIncreaseFailed;

        for (int i = 0; i < this.InfoSoulItems.Length; i++)
        {
            this.InfoSoulItems[i].OnItemClick += OnInfoItemClick;
        }

        MainPlayer.BagItemChanged += OnBagItemChanged;
        // The role property handler is keyed by EndBaseAtt, and OnDisable must unregister it with
        // the same key.
        MainPlayer.Instance.RegBasePropertyHandler(OnRolePropertyChanged, (int)AttriVector.AttriDefine.EndBaseAtt);
    }

    /// <summary>
    /// Mirrors OnEnable exactly. It runs when OnClose deactivates the object.
    /// </summary>
    void OnDisable()
    {
        MainPlayer.OnMagicWeaponDataChanged -= RefreshView;
        MainPlayer.OnMagicWeaponIDChanged -= OnIncreaseSuccessed;
        MainPlayer.OnMagicWeaponStepChanged -= OnStepUpSuccessed;
        MainPlayer.OnMagicWeaponIncreaseFailed -= OnIncreaseFailed;
        for (int i = 0; i < this.InfoSoulItems.Length; i++)
        {
            this.InfoSoulItems[i].OnItemClick -= OnInfoItemClick;
        }
        MainPlayer.BagItemChanged -= OnBagItemChanged;
        MainPlayer.Instance.UnregBasePropertyHandler(OnRolePropertyChanged, (int)AttriVector.AttriDefine.EndBaseAtt);

    }
    #endregion

    #region 公开接口
    public static void OpenInfoView()
    {
        OpenViewByType(ViewType.ViewType_InfoView);
    }

    public static void OpenIncreaseView()
    {
        OpenViewByType(ViewType.ViewType_IncreaseView);
    }

    public static void OpenCastSoulView()
    {
        OpenViewByType(ViewType.ViewType_CastSoul);
    }

    public static void OpenPreView()
    {
        OpenViewByType(ViewType.ViewType_Preview);
    }

    /// <summary>
    /// If the weapon feature is still locked, shows the level-open prompt (filled with 50 and the
    /// weapon text) and opens nothing. Awake must have run before this is called, because instance_
    /// is used directly.
    /// </summary>
    static void OpenViewByType(ViewType type)
    {
        if (!FuncOpenDefine.IsOpen((int)FuncOpenDefine.FucEum.eFuncOpen_GodWeaponUp))
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_LEVEL), 50, ErrorCodes.GetText(ErrorCodes.WEAPON)));
            return;
        }

        // Shows window 134 through the coexistence check before filling the chosen tab.
        WindowControl.ShowWindowWithCheckCoExist(134);
        instance_.SetDisplay(type);
    }

    /// <summary>
    /// Deactivating the object triggers OnDisable, which drops every event subscription.
    /// </summary>
    public void OnClose()
    {
        instance_.gameObject.SetActive(false);
    }

    /// <summary>
    /// Highlights the tag first, then builds the panel. The handlers do both steps.
    /// </summary>
    void SetDisplay(ViewType type)
    {
        switch (type)
        {
            case ViewType.ViewType_InfoView:
                OnHandleInfoView();
                break;
            case ViewType.ViewType_IncreaseView:
                OnHandleIncreaseView();
                break;
            case ViewType.ViewType_CastSoul:
                OnHandleCastSoulView();
                break;
            case ViewType.ViewType_Preview:
                OnHandlePreView();
                break;
        }
    }

    /// <summary>
    /// Hides every panel, including the root, the level-up window and the rule window. Callers turn
    /// back on only what their tab needs.
    /// </summary>
    void CloseAllView()
    {
        OverallView.SetActive(false);

        InfoView.SetActive(false);
        IncreaseView.SetActive(false);
        IncreasePannel.SetActive(false);

        this.IncreseWindow.gameObject.SetActive(false);
        this.CastSoulView.SetActive(false);
        this.PreView.SetActive(false);
        this.RuleWindow.SetActive(false);

    }

    /// <summary>
    /// The info and strengthen tabs only redraw their contents. The soul and preview tabs rerun
    /// their full handler, which hides and reshows panels, and for preview sets the index back to
    /// 0.
    /// </summary>
    void RefreshView()
    {
        switch (this.currentViewType)
        {
            case ViewType.ViewType_InfoView:
                this.RefreshInfoView();
                break;
            case ViewType.ViewType_IncreaseView:
                this.RefreshIncreaseView();
                break;
            case ViewType.ViewType_CastSoul:
                this.OnHandleCastSoulView();
                break;
            case ViewType.ViewType_Preview:
                this.OnHandlePreView();
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// The slot index and item are not used. Any bag change just redraws the current tab, the same
    /// way RefreshView does.
    /// </summary>
    void OnBagItemChanged(int index, ClientItem item)
    {
        switch (this.currentViewType)
        {
            case ViewType.ViewType_InfoView:
                this.RefreshInfoView();
                break;
            case ViewType.ViewType_IncreaseView:
                this.RefreshIncreaseView();
                break;
            case ViewType.ViewType_CastSoul:
                this.OnHandleCastSoulView();
                break;
            case ViewType.ViewType_Preview:
                this.OnHandlePreView();
                break;
            default:
                break;
        }
    }

    #endregion

    #region 内部函数

    void OnHandleInfoView()
    {
        setHigglightTag(0);
        SetInfoView();
    }

    void OnHandleIncreaseView()
    {
        setHigglightTag(1);
        SetIncreaseView();
    }

    void OnHandleCastSoulView()
    {
        setHigglightTag(2);
        SetCastSoulView();
    }

    void OnHandlePreView()
    {
        setHigglightTag(3);
        SetPreView();
    }

    /// <summary>
    /// Exactly one tag is highlighted; indices outside 0 to 3 clear all of them.
    /// </summary>
    void setHigglightTag(int index)
    {
        for (int i = 0; i < this.TagItems.Length; i++)
        {
            this.TagItems[i].SetHightlight(i == index);
        }
    }

    /// <summary>
    /// 铸魂界面
    /// </summary>
    void SetCastSoulView()
    {
        currentViewType = ViewType.ViewType_CastSoul;
        CloseAllView();

        OverallView.SetActive(true);
        CastSoulView.SetActive(true);

        // With no reference for the current weapon ID, the panel stays visible but the slots keep
        // their previous contents.
        GodWeaponReference weaponRef = Global.godweapon_mgr.GetReference(MainPlayer.Instance.MagicWeaponID);

        if (weaponRef == null)
            return;

        int MagicWeaponLevel = MainPlayer.Instance.GetMagicWeaponLevel();

        // A slot unlocks when the weapon level is at least soulstoneopen[i]. For example, with a
        // threshold of 5 and a level of 4, the slot shows as locked with 5. The config must have
        // at least as many entries as CastSoulItems.
        for (int i = 0; i < this.CastSoulItems.Length; i++)
        {
            if (MagicWeaponLevel >= Global.config.godweapon_config.soulstoneopen[i])
            {
                CastSoulItems[i].SetItemInfo(i, MainPlayer.Instance.MagicWeaponStone[i]);
            }
            else
            {
                CastSoulItems[i].SetLocked(i, Global.config.godweapon_config.soulstoneopen[i]);
            }
        }
    }

    /// <summary>
    /// 强化界面
    /// </summary>
    void SetIncreaseView()
    {
        currentViewType = ViewType.ViewType_IncreaseView;
        CloseAllView();

        OverallView.SetActive(true);
        IncreaseView.SetActive(true);
        IncreasePannel.SetActive(true);

        RefreshIncreaseView();
    }

    /// <summary>
    /// Attaches the effect next to the background texture with a fixed offset and scale, and moves
    /// it and its children to layer 11.
    /// </summary>
    void OnIncreaseEffectLoad(object context, UnityEngine.Object res)
    {
        IncreaseEffectObject = res as GameObject;

        if (IncreaseEffectObject != null)
        {
            IncreaseEffectObject.transform.parent = IncreaseBgTexture.transform.parent;
            IncreaseEffectObject.transform.localPosition = new Vector3(-80.8f, 65.0f, -50.0f);
            IncreaseEffectObject.transform.localRotation = Quaternion.identity;
            IncreaseEffectObject.transform.localScale = new Vector3(300.0f, 251.3f, 300.0f);
            IncreaseEffectObject.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            XYClientCommon.ChangeLayer(IncreaseEffectObject, 11, true);
        }
    }

    void RefreshIncreaseView()
    {
        // The background loads only while its object is inactive. OnIncreaseBgLoaded activates it,
        // so later refreshes skip the load.
        if (!IncreaseBgTexture.gameObject.activeInHierarchy)
        {
            XYSingleAssetLoader.AsyncLoad("res/gui/luzi.tex", OnIncreaseBgLoaded, null);

        }
        // Hidden until OnIncreaseWeaponLoaded assigns the new texture, so the old image does not
        // show in the meantime.
        IncreaseWeaponTexture.gameObject.SetActive(false);

        string file_name = "res/gui/tongyong.tex";

        // Below level 3 the generic image is used. From level 3 up, occupation 0, occupation 1 and
        // any other occupation each get their own image.
        if (MainPlayer.Instance.GetMagicWeaponLevel() >= 3)
        {
            if (MainPlayer.Instance.Occupation == 0)
            {
                file_name = "res/gui/tongyongqiang.tex";
            }
            else if (MainPlayer.Instance.Occupation == 1)
            {
                file_name = "res/gui/tongyonggong.tex";
            }
            else
            {
                file_name = "res/gui/tongyongjian.tex";
            }
        }
           
 
        XYSingleAssetLoader.AsyncLoad(file_name, OnIncreaseWeaponLoaded, null);

        if (IncreaseEffectObject == null)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_034.go", OnIncreaseEffectLoad, null);

        }

        GodWeaponReference weaponRef = Global.godweapon_mgr.GetReference(MainPlayer.Instance.MagicWeaponID);

        // Returns before any labels are set. The texture loads started above still complete.
        if (weaponRef == null)
            return;
        IncreaseLevelLabel.text = GlobalFun.getQualityLevelZh(weaponRef.Level);

        // The level-up row appears only when all nine progress marks are lit and the level is
        // below 10. The cost entry comes from levelup indexed by the current level.
        if (MainPlayer.Instance.MagicWeaponProgress == 9 && weaponRef.Level < 10)
        {
            IncreaseLevelUpButton.SetActive(true);

            GodWeaponLevelUp levelupRef = Global.config.godweapon_config.levelup[weaponRef.Level];
            ItemReference items_ref = Global.item_mgr.GetReference(levelupRef.ItemCostID);

            if (items_ref == null)
            {
                Debug.Log("神兵消耗物品配置未找到");
                // This early return also skips the progress sprites, the cooldown and the stat
                // labels.
                return;
            }
            int itemcount = MainPlayer.Instance.BagGetItemCountsByRef(levelupRef.ItemCostID);
            // Shows the item name, the required count and, in brackets, the count held. Needing 5
            // with 3 held gives "...X5(3)" in red, because 3 is less than 5.
            IncreaseResumeLabel.text = "" + items_ref.Name + "X" + levelupRef.ItemCostCount + "(" + itemcount + ")";
            if (itemcount >= levelupRef.ItemCostCount)
            {
                IncreaseResumeLabel.color = Color.green;
            }
            else
            {
                IncreaseResumeLabel.color = Color.red;
            }

            // baseper is divided by 100 for display, so 5000 shows as 50%.
            IncreaseRateLabel.text = (levelupRef.baseper / 100) + "%";
            IncreaseLevelUpTextObject.SetActive(true);
        }
        else
        {
            IncreaseLevelUpButton.SetActive(false);
            IncreaseLevelUpTextObject.SetActive(false);
        }

        for (int i = 0; i < Increaseprogress.Length; i++)
        {
            if (i < MainPlayer.Instance.MagicWeaponProgress)
            {
                Increaseprogress[i].spriteName = "huomiao";
            }
            else
            {
                Increaseprogress[i].spriteName = "huomiao2";
            }
        }

        // While the cooldown is running, strengthening is blocked and speed-up is offered. Update
        // keeps this state current while the timer is visible.
        int cd = MainPlayer.Instance.MagicWeaponLeftTime();

        if (cd > 0)
        {
            IncreaseTimeLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE_LEFT) + GameTimer.GetTimeHourString(cd);
            IncreaseTime.SetActive(true);
            IncreaseButtonIncrease.isEnabled = false;
            IncreaseButtonSpeedUp.isEnabled = true;
        }
        else
        {
            IncreaseTime.SetActive(false);
            IncreaseButtonSpeedUp.isEnabled = false;
            // Without a cooldown, strengthening is enabled only when the level-up row is hidden,
            // so at full progress the player has to level up first.
            IncreaseButtonIncrease.isEnabled = !IncreaseLevelUpTextObject.activeInHierarchy;
        }

        // At level 10 both buttons are disabled, whatever the cooldown.
        if (weaponRef.Level == 10)
        {
            IncreaseButtonSpeedUp.isEnabled = false;
            IncreaseButtonIncrease.isEnabled = false;
        }

        // config holds the stats at the current level and progress. next_config holds what the
        // next step adds.
        GodWeaponPropertyConfig config = Formula.GodWeaponLevelup(weaponRef, MainPlayer.Instance.MagicWeaponProgress);
        GodWeaponPropertyConfig next_config = MainPlayer.GodWeaponNextStepAddtion(weaponRef, MainPlayer.Instance.MagicWeaponProgress);

        this.IncreasePropertyLabels[0].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, config.max_hp);
        this.IncreasePropertyLabels[1].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ATT_LABEL, config.normal_atk);
        this.IncreasePropertyLabels[2].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_DEF_LABEL, config.normal_def);
        this.IncreasePropertyLabels[3].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HIT_LABEL, config.hit_value);
        this.IncreasePropertyLabels[4].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIOD_LABEL, config.dodge_value);
        this.IncreasePropertyLabels[5].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, config.crit_value);
        this.IncreasePropertyLabels[6].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, config.critavoid_value);
        this.IncreasePropertyLabels[7].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_ATT_LABEL, config.all_attr_atk);
        this.IncreasePropertyLabels[8].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_DEF_LABEL, config.all_attr_def);
        // Appends the next-step gain in green NGUI colour markup. For attack, hit and crit, a gain
        // of zero is shown as "???". At level 10 no gains are shown.
        if (weaponRef.Level != 10)
        {
            this.IncreasePropertyLabels[0].text += " [00ff00]↑" + next_config.max_hp.ToString();
            if (next_config.normal_atk != 0)
                this.IncreasePropertyLabels[1].text += " [00ff00]↑" + next_config.normal_atk.ToString();
            else
                this.IncreasePropertyLabels[1].text += " [00ff00]↑???";
            this.IncreasePropertyLabels[2].text += " [00ff00]↑" + next_config.normal_def.ToString();
            if (next_config.hit_value != 0)
                this.IncreasePropertyLabels[3].text += " [00ff00]↑" + next_config.hit_value.ToString();
            else
                this.IncreasePropertyLabels[3].text += " [00ff00]↑???";
            this.IncreasePropertyLabels[4].text += " [00ff00]↑" + next_config.dodge_value.ToString();
            if (next_config.crit_value != 0)
                this.IncreasePropertyLabels[5].text += " [00ff00]↑" + next_config.crit_value.ToString();
            else
                this.IncreasePropertyLabels[5].text += " [00ff00]↑???";
            this.IncreasePropertyLabels[6].text += " [00ff00]↑" + next_config.critavoid_value.ToString();
            this.IncreasePropertyLabels[7].text += " [00ff00]↑" + next_config.all_attr_atk.ToString();
            this.IncreasePropertyLabels[8].text += " [00ff00]↑" + next_config.all_attr_def.ToString();
        }
    }

    /// <summary>
    /// Does nothing without enough cost items. When the level equals open minus 1, it asks through
    /// IncreseWindow type 1. At any other level it requests the increase at once, and the result
    /// arrives through the MainPlayer events.
    /// </summary>
    void OnHandleIncreaseLevelUp()
    {
        GodWeaponLevelUp levelupRef = Global.config.godweapon_config.levelup[MainPlayer.Instance.GetMagicWeaponLevel()];
        if (MainPlayer.Instance.CheckItemEnough(levelupRef.ItemCostID, levelupRef.ItemCostCount))
        {
            if (MainPlayer.Instance.GetMagicWeaponLevel() == Global.config.godweapon_config.open - 1)
            {
                IncreseWindow.OpenByType(1);
            }
            else
            {
                MainPlayer.Instance.MagicWeaponIncrease(-1);
            }
        }
    }

    void OnHandleIncreaseSpeedUp()
    {
        // Fills the speed-up prompt with the cost from GodWeaponResetCdConsume and then shows the
        // confirmation.
        IncreaseSpeedUpLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE_PROMPT), MainPlayer.Instance.GodWeaponResetCdConsume());
        IncreaseSpeedUpWindow.SetActive(true);
    }

    void OnHandleIncrease()
    {
        // Only sends the request. Progress and effects update when MainPlayer raises its change
        // events.
        MainPlayer.Instance.MagicWeaponQuench();
    }

    void OnHandleSpeedUpConfirm()
    {
        // Requests the full speed-up and then closes the confirmation.
        MainPlayer.Instance.MagicWeaponFullQuench();
        IncreaseSpeedUpWindow.SetActive(false);
    }

    void OnHandleSpeedUpCancel()
    {
        IncreaseSpeedUpWindow.SetActive(false);
    }

    void OnIncreaseBgLoaded(object context, UnityEngine.Object res)
    {
        // If the view was destroyed while loading, the texture is dropped.
        if (instance_ == null) return;
        IncreaseBgTexture.mainTexture = res as Texture;
        IncreaseBgTexture.gameObject.SetActive(true);
    }

    void OnIncreaseWeaponLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null) return;
        IncreaseWeaponTexture.mainTexture = res as Texture;
        IncreaseWeaponTexture.gameObject.SetActive(true);
    }
      


    /// <summary>
    /// 信息列表 从配置文件加载图片
    /// </summary>
    void SetInfoView()
    {
        currentViewType = ViewType.ViewType_InfoView;
        CloseAllView();

        OverallView.SetActive(true);
        InfoView.SetActive(true);

        RefreshInfoView();
    }

    /// <summary>
    /// Clears any leftover result effects before redrawing, so switching tabs removes them.
    /// </summary>
    void RefreshInfoView()
    {
        if (IncreaseEffect != null)
        {
            GameObject.Destroy(IncreaseEffect);
            IncreaseEffect = null;
        }

        if (IncreaseFailedEffect != null)
        {
            GameObject.Destroy(IncreaseFailedEffect);
            IncreaseFailedEffect = null;
        }

        if (StepEffect != null)
        {
            GameObject.Destroy(StepEffect);
            StepEffect = null;
        }

        GodWeaponReference weaponRef = Global.godweapon_mgr.GetReference(MainPlayer.Instance.MagicWeaponID);

        if (weaponRef == null)
            return;

        InfoLevelLabel.text = GlobalFun.getQualityLevelZh(weaponRef.Level);

        InfoNameLabel.text = weaponRef.Name;

        // The fight value is shown in the yellow number style.
        InfoFightValueLabel.text = DamageInfo.getNumberString(MainPlayer.Instance.GetMagicWeaponFightValue(), DamageInfo.NumberType.NumberType_Yellow);

        InfoWeaponTexture.gameObject.SetActive(false);

        // The icon path from the reference gets ".tex" appended. The texture stays hidden until
        // OnInfoWeaponLoaded runs.
        XYSingleAssetLoader.AsyncLoad(weaponRef.IconFile + ".tex", OnInfoWeaponLoaded, null);

        // Uses the same formula as the strengthen tab, so both tabs show the same current stats.
        GodWeaponPropertyConfig config = Formula.GodWeaponLevelup(weaponRef, MainPlayer.Instance.MagicWeaponProgress);

        this.InfoPropertyLabels[0].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, config.max_hp);
        this.InfoPropertyLabels[1].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ATT_LABEL, config.normal_atk);
        this.InfoPropertyLabels[2].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_DEF_LABEL, config.normal_def);
        this.InfoPropertyLabels[3].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HIT_LABEL, config.hit_value);
        this.InfoPropertyLabels[4].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIOD_LABEL, config.dodge_value);
        this.InfoPropertyLabels[5].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, config.crit_value);
        this.InfoPropertyLabels[6].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, config.critavoid_value);
        this.InfoPropertyLabels[7].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_ATT_LABEL, config.all_attr_atk);
        this.InfoPropertyLabels[8].text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ALL_DEF_LABEL, config.all_attr_def);
        // The wear and reset buttons appear only from the configured open level upward.
        ButtonPutOnOff.gameObject.SetActive(weaponRef.Level >= Global.config.godweapon_config.open);
        ButtonReset.SetActive(weaponRef.Level >= Global.config.godweapon_config.open);

        // A nonzero worn ID makes the prompt offer taking the weapon off. Otherwise it offers
        // putting it on.
        if (MainPlayer.Instance.MagicWeaponAppridID != 0)
        {
            InfoPutOnOffPrompt.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_PUTOFF);
        }
        else
        {
            InfoPutOnOffPrompt.text = ErrorCodes.GetText(ErrorCodes.EQUIP_TAKE_EQUIP);
        }

        for (int i = 0; i < this.InfoSoulItems.Length; i++)
        {
            if (MainPlayer.Instance.MagicWeaponStone[i] == null)
            {
                InfoSoulItems[i].gameObject.SetActive(false);
            }
            else
            {
                InfoSoulItems[i].gameObject.SetActive(true);
                this.InfoSoulItems[i].SetItemInfo(Global.item_mgr.GetReference(MainPlayer.Instance.MagicWeaponStone[i].refid),
                    MainPlayer.Instance.MagicWeaponStone[i].count, -1, true, true);
                InfoSoulItems[i].UIIndex_ = i;
            }
        }
    }

    /// <summary>
    /// Reset confirmation goes through the level-up window with type 2.
    /// </summary>
    void OnHandleReset()
    {
        IncreseWindow.OpenByType(2);
    }

    void OnHandlePutOnOff()
    {
        MainPlayer.Instance.MagicWeaponPutOnOff();
    }

    void OnHandleHelp()
    {
        RuleWindow.SetActive(true);
    }

    void OnHandleCloseHelp()
    {
        RuleWindow.SetActive(false);
    }

    void OnInfoWeaponLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null) return;
        InfoWeaponTexture.mainTexture = res as Texture;
        InfoWeaponTexture.gameObject.SetActive(true);
    }

    /// <summary>
    /// 神兵预览界面
    /// </summary>
    void SetPreView()
    {
        currentViewType = ViewType.ViewType_Preview;
        CloseAllView();

        OverallView.SetActive(true);
        PreView.SetActive(true);

        this.PreviewCurrentIndex = 0;
        PreviewCurrentRefs = Global.godweapon_mgr.GetLevelReference(MainPlayer.Instance.Occupation, 10);
        SetPreViewDetail();
    }

    void SetPreViewDetail()
    {
        // The list is expected to be non-empty and to contain only GodWeaponReference entries.
        GodWeaponReference godweaponRef = PreviewCurrentRefs[PreviewCurrentIndex] as GodWeaponReference;
         
        PreviewNameLabel.text = godweaponRef.Name;

        PreviewContextLabel.text = godweaponRef.Comment;

        PreiveTexture.gameObject.SetActive(false);

        XYSingleAssetLoader.AsyncLoad(godweaponRef.IconFile + ".tex", OnPreviewLoaded, null);
    }

    /// <summary>
    /// Steps forward and wraps around. With 3 entries, index 2 becomes 3 % 3 = 0.
    /// </summary>
    void OnPreviewChange()
    {
        PreviewCurrentIndex++;
        PreviewCurrentIndex %= PreviewCurrentRefs.Count;
        SetPreViewDetail();
    }

    void OnPreviewLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null) return;
        PreiveTexture.mainTexture = res as Texture;
        PreiveTexture.gameObject.SetActive(true);
    }

    #endregion

    #region UPDATE

    /// <summary>
    /// Polls only while the strengthen tab shows its timer. Once the cooldown reaches zero the
    /// timer is hidden, which stops further polling.
    /// </summary>
    void Update()
    {
        if (this.currentViewType == ViewType.ViewType_IncreaseView && this.IncreaseTime.activeInHierarchy)
        {
            int cd = MainPlayer.Instance.MagicWeaponLeftTime();

            if (cd > 0)
            {
                IncreaseTimeLabel.text = ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE_LEFT) + GameTimer.GetTimeHourString(cd);
                IncreaseTime.SetActive(true);
                IncreaseButtonIncrease.isEnabled = false;
                IncreaseButtonSpeedUp.isEnabled = true;
            }
            else
            {
                IncreaseTime.SetActive(false);
                IncreaseButtonIncrease.isEnabled = true;
                IncreaseButtonSpeedUp.isEnabled = false;
            }
        }
    }

    #endregion

    #region EVENT
    /// <summary>
    /// Called with the slot's UIIndex_. The tip appears at the mouse position, and an empty slot is
    /// ignored.
    /// </summary>
    public void OnInfoItemClick(int index)
    {
        ClientItem item = MainPlayer.Instance.MagicWeaponStone[index];

        if (item != null)
            MianFaceUI.ShowTip(item, item.count, Input.mousePosition);
    }

    /// <summary>
    /// Only the info tab reacts to property changes, because it shows the fight value.
    /// </summary>
    void OnRolePropertyChanged(ClientRole sender, int type, object oldValue)
    {
        if (currentViewType == ViewType.ViewType_InfoView)
        {
            RefreshInfoView();
        }
    }

    /// <summary>
    /// The context chosen by the caller picks the slot: 1 for success, 2 for failure, anything else
    /// for a level step. The effect then moves to layer 11 and is placed at EffectParent's origin.
    /// </summary>
    void OnEffectLoad(object context, UnityEngine.Object res)
    {
        int type = (int)context;
        GameObject go = null;

        if (type == 1)
        {
            IncreaseEffect = res as GameObject;
            go = IncreaseEffect;
        }
        else if (type == 2)
        {
            IncreaseFailedEffect = res as GameObject;
            go = IncreaseFailedEffect;
        }
        else
        {
            StepEffect = res as GameObject;
            go = StepEffect;
        }
        XYClientCommon.ChangeLayer(go, 11, true);
        go.transform.parent = EffectParent;
        go.transform.localEulerAngles = Vector3.zero;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Replaces any running success effect and closes the level-up window if it is still open after
    /// a confirmed increase.
    /// </summary>
    void OnIncreaseSuccessed()
    {
        GameMessgeUI.ShowGamePromptInfo(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE_SUCCESSED), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_NONE, 1.0f);
        if (IncreaseEffect != null)
        {
            GameObject.Destroy(IncreaseEffect);
            IncreaseEffect = null;
        }
        XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_036.go", OnEffectLoad, 1);

        if (IncreseWindow.gameObject.activeInHierarchy)
        {
            IncreseWindow.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Replaces any running failure effect and shows the failure prompt.
    /// </summary>
    void OnIncreaseFailed()
    {
        GameMessgeUI.ShowGamePromptInfo(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_INCREASE_FAILED), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_Faild, 1.0f);
        if (IncreaseFailedEffect != null)
        {
            GameObject.Destroy(IncreaseFailedEffect);
            IncreaseFailedEffect = null;
        }
        XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_037.go", OnEffectLoad, 2);
    }

    /// <summary>
    /// Replaces any running step effect. Unlike the success and failure handlers, it shows no
    /// prompt.
    /// </summary>
    void OnStepUpSuccessed()
    {
        if (StepEffect != null)
        {
            GameObject.Destroy(StepEffect);
            StepEffect = null;
        }
        XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_035.go", OnEffectLoad, 3);
    }
    #endregion

    /// <summary>
    /// The order of these values matches the tag indices used by setHigglightTag.
    /// </summary>
    public enum ViewType
    {
        ViewType_InfoView,      //信息界面
        ViewType_IncreaseView,  //强化界面
        ViewType_CastSoul,      //铸魂界面
        ViewType_Preview        //神兵预览
    }
}
