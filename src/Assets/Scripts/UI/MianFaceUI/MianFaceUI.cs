/*
 * Main in-game HUD. One instance registers itself as instance_, and the static helpers act on it,
 * doing nothing when it is absent. Showing and hiding work by enabling or disabling its camera,
 * while IsShow also requires the object to be active. After each scene load, ShowFace opens the
 * HUD when the player is in game. The HUD checks activities every 60 seconds and toggles pushed
 * shortcut icons, repositioning their grid. It opens the shop, the assistant and item or equip
 * tips through WindowControl, and starts function-open novice guides.
 */
using UnityEngine;

/// <summary>
/// 主界面（HUD）：右上功能图标、推送的快捷图标、摇杆、物品推送、任务追踪，
/// 以及物品/装备Tips和功能开放后的新手引导入口
/// </summary>
public class MianFaceUI : MonoBehaviour, IUIEntry
{
    /// <summary>
    /// 推送的快捷图标
    /// </summary>
    public enum UIGridType
    {
        HeavenlyLuck = 0,           //天降鸿运
        HolidayActivity = 1,        //节日活动
        IbVipScale = 2,             //VIP打折商城
        MysteryShop = 3,            //神秘商店
        ResistEnemy = 4,            //抵御外敌
        ResistEnemyFestival = 5,    //节日抵御外敌
        /// <summary>
        /// Max gives the size of PushShortCuts; the other values index that array.
        /// </summary>
        Max = 6,
    }

    public static MianFaceUI instance_ = null;

    public Camera camera_ = null;
    public GameObject TopRight = null;          //右上图标
    public GameObject HideParent = null;        //功能栏展开时隐藏的部分
    public GameObject MianHeadUI = null;        //主角头像，新功能图标飞向这里
    public GameObject SoulTempleBtn = null;     //战神殿按钮
    public UIGrid PushGrid = null;
    /// <summary>
    /// One slot per UIGridType in enum order; an unset slot is skipped when toggling.
    /// </summary>
    public GameObject[] PushShortCuts = new GameObject[(int)UIGridType.Max];
    public PushClientItemUI pushClientItemUI = null;
    public EasyJoystick joyCtrl2 = null;

    private int traceIndex_ = 0;
    private QuestReference traceQuest_ = null;

    void Awake()
    {
        instance_ = this;
        pushClientItemUI.gameObject.SetActive(false);   // 有新物品推送时才显示
    }

    /// <summary>
    /// 客户端每分钟对所有活动进行显示检查
    /// </summary>
    void Start()
    {
        // First call runs at once, then every 60 seconds.
        InvokeRepeating("CheckActivity", 0f, 60f);
    }

    void CheckActivity()
    {
        Global.activity_mgr.CheckCurrentActivity();
    }

    void OnDestroy()
    {
        if (instance_ == this)
        {
            // Clears only when this object is still the registered instance.
            instance_ = null;
        }
    }

    /// <summary>
    /// 进入游戏场景后显示主界面（主界面在加载场景时预先创建并隐藏）
    /// </summary>
    void OnLevelWasLoaded(int level)
    {
        // Deferred with Invoke, so ShowFace runs after the load callback returns.
        Invoke("ShowFace", 0);
    }

    void ShowFace()
    {
        // Skipped outside the game, or while UIManager reports the special UI effect.
        if (GameManager.isInGame && !UIManager.IsSpecielUIEffect)
        {
            UIManager.OpenSpecielUIFace();
            LOG.Trace("MianFaceUI: 主界面显示 {0}", IsShow());
        }
    }

    public int GetDefineID()
    {
        // IUIEntry id of this window.
        return GameUIDefine.MAIN_FACE;
    }

    public static MianFaceUI CreateMianFace()
    {
        // Unity's bool test on instance_ treats a destroyed HUD as missing. In that case the
        // window is created, and the returned instance_ is whatever Awake set during that call, or
        // null.
        if (!instance_)
        {
            WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MAIN_FACE, false, false, false);
        }
        else if (!instance_.gameObject.activeInHierarchy)
        {
            instance_.gameObject.SetActive(true);
        }
        return instance_;
    }

    public static void Close()
    {
        // Hiding only disables the camera; the object stays active, so its scripts and the minute
        // check keep running.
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

    public static bool IsShow()
    {
        // Requires both an active object and an enabled camera; a HUD reactivated by
        // CreateMianFace with its camera off does not count as shown.
        return instance_ && instance_.gameObject.activeInHierarchy && instance_.camera_ && instance_.camera_.enabled;
    }

    /// <summary>
    /// 功能栏收放完成后重排推送图标
    /// </summary>
    public static void HideMainFaceFinished()
    {
        if (instance_ && instance_.PushGrid)
        {
            // Asks the push grid to lay out the visible shortcuts again.
            instance_.PushGrid.repositionNow = true;
        }
    }

    public static void SetHideParentActive(bool active)
    {
        if (instance_ && instance_.HideParent)
        {
            instance_.HideParent.SetActive(active);
        }
    }

    public static void SetPushShortCutActive_static(UIGridType type, bool active)
    {
        if (!instance_)
        {
            return;
        }
        GameObject go = instance_.PushShortCuts[(int)type];
        // Toggles only on an actual change, so repeated calls with the same state do not
        // reposition the grid.
        if (go && go.activeSelf != active)
        {
            go.SetActive(active);
            instance_.PushGrid.repositionNow = true;
        }
    }

    public void ShowTopRight()
    {
        TopRight.SetActive(true);
    }

    public void CloseFuncObj()
    {
        FuncUI.CloseFuncObj();
    }

    public void ShowFuncObj()
    {
        FuncUI.ShowFuncObj();
    }

    public static Vector3 GetMianHeadUIpos()
    {
        if (instance_ && instance_.MianHeadUI)
        {
            return instance_.MianHeadUI.transform.position;
        }
        // Falls back to the world origin when the HUD or the head object is missing.
        return Vector3.zero;
    }

    /// <summary>
    /// EZTouch摇杆关闭后，主界面摇杆回到原位
    /// </summary>
    public void UpdateJoyStick()
    {
        if (joyCtrl2)
        {
            // The axis is zeroed before reactivating, so the stick does not resume the last drag
            // direction.
            joyCtrl2.JoystickAxis = Vector2.zero;
            joyCtrl2.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 第一次使用技能，结束“立即攻击”引导
    /// </summary>
    public void NoviceFirstUseSkill()
    {
        // Ends the guide only if ATTACK_NOW is the step currently running, so other guides are
        // left alone.
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideConst.ATTACK_NOW))
        {
            NoviceGuideUI.SetNoviceAction(NoviceGuideConst.NONE);
        }
    }

    public void UpdateQuestList(QuestReference quest, bool trace)
    {
        // Only traced quests are stored; an untraced quest leaves the previous one in place.
        if (trace)
        {
            traceQuest_ = quest;
        }
    }

    public static int TraceIndex()
    {
        // Returns 0 when there is no HUD.
        return instance_ ? instance_.traceIndex_ : 0;
    }

    public static void ReqShopData()
    {
        // Opens the shop window directly; ShopUI.OpenRushShopping sets currentTab before calling
        // this.
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SHOP);
    }

    public static void OpenAssistant()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.LITTLEASSISTANT_UI);
    }

    #region Tips
    /// <summary>
    /// Each tip helper returns the window object, or null when WindowControl gives none; callers
    /// check for null before use.
    /// </summary>
    public static GameObject ShowItemTip()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ITEM_TIP, false);
    }

    public static GameObject ShowEquipTip()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.EQUIP_TIP, false);
    }

    public static GameObject ShowCompareEquipTip()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COMPARE_EQUIP_TIP, false);
    }

    /// <summary>
    /// 按物品编号显示物品Tips
    /// </summary>
    public static void ShowTip(int refid, int count, Vector3 pos)
    {
        ItemReference itemRef = Global.item_mgr.GetReference(refid);
        // An unknown refid shows no tip.
        if (itemRef == null)
        {
            return;
        }
        GameObject tip = ShowItemTip();
        if (tip == null)
        {
            return;
        }
        // Fills the tip from the item reference with the "UseInChat" argument, then places it at
        // pos.
        tip.GetComponent<ItemTipUI>().UpdateItemInfo(itemRef, "UseInChat");
        tip.GetComponent<TipControl>().SetTipPos(pos);
    }

    /// <summary>
    /// 显示物品Tips，装备显示装备Tips
    /// </summary>
    public static void ShowTip(ClientItem item, int count, Vector3 pos)
    {
        if (item == null)
        {
            return;
        }
        GameObject tip;
        // Equipment uses the equip tip and everything else the item tip; both then place the tip
        // at pos through TipControl.
        if (item.reference.isEquip)
        {
            tip = ShowEquipTip();
            if (tip == null)
            {
                return;
            }
            tip.GetComponent<EquipTipUI>().UpdateEquipInfo(item, 0, "UseInChat");
        }
        else
        {
            tip = ShowItemTip();
            if (tip == null)
            {
                return;
            }
            tip.GetComponent<ItemTipUI>().UpdateItemInfo(item, 0, "UseInChat");
        }
        tip.GetComponent<TipControl>().SetTipPos(pos);
    }
    #endregion

    #region 功能开放后的新手引导（FuncOpenDefine按名字调用）
    /// <summary>
    /// Each function-open guide sets the novice action and then opens the function bar.
    /// </summary>
    static void StartFuncGuide(int action)
    {
        NoviceGuideUI.SetNoviceAction(action);
        FuncUI.ShowFuncObj();
    }

    /// <summary>
    /// The region comment says FuncOpenDefine calls these methods by name, so renaming one breaks
    /// that lookup.
    /// </summary>
    public static void NoviceGuideEquipStrengthen_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.EquipActionID);
    }

    public static void NoviceGuideEquipForge_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.EquipLv2ActionID);
    }

    public static void NoviceGuideEquipCombine_static()
    {
        StartFuncGuide(22);
    }

    public static void NoviceGuideEquipRandomP_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.BuyEquipOpenID);
    }

    public static void NoviceGuideSoul_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.OpenEquipActionID);
    }

    public static void NoviceGuideSoulUp_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.SoulHoleOpenID);
    }

    public static void NoviceGuideSoulDeploy_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.SoulInlayID);
    }

    public static void NoviceGuideERSkyBook_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.OpenSkyBook);
    }

    public static void NoviceGuideEquipStars_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.GotoStarFaceID);
    }

    public static void NoviceGuideWing_static()
    {
        StartFuncGuide((int)NoviceGuideConditionType.WingOpenID);
    }

    public static void NoviceFirstSoulTemple_static()
    {
        // Does nothing without the HUD or the soul temple button.
        if (instance_ && instance_.SoulTempleBtn)
        {
            // Points an upward guide arrow at the soul temple button, using the HUD camera, with
            // "OnClick" as the method name.
            NoviceGuideUI.SetGuideUI_static(instance_.camera_, instance_.SoulTempleBtn, "OnClick", instance_.SoulTempleBtn,
                NoviceGuideUI.ArrowDir.UP, false, string.Empty, false);
        }
    }
    #endregion
}
