/*
 * Drives the equipment quality upgrade panel. When enabled, it asks EquipEnchanceMainUI for the
 * selected equipment and fills the icon, name, hold-effect and per-quality effect labels, then
 * shows either the material and silver cost or a max-quality notice. While the panel is active,
 * cost labels refresh on bag changes and on base property type 4. Upgrades go through
 * MainPlayer.SendQualityLevelUp only after CheckCondition has filled itemIndexs. Auto mode keeps
 * its flag on EquipEnchanceMainUI; each OnAutoEquipQuality call schedules one more attempt 0.8
 * seconds later, and a failed check ends the loop.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 装备品质提升UI
/// </summary>
public class QualityLevelUpUI : MonoBehaviour
{
    public UISprite EquipIcon;
    public UILabel EquipName;
    public UILabel EquipType;
    public UISprite IconFrame; 
    public UILabel holdProperty;
    /// <summary>
    /// One label per quality tier, indexed by tier number; labels past the length of the item's
    /// effect display are cleared.
    /// </summary>
    public List<UILabel> QuiltyProperty;
    public UILabel NeedItem;
    public UILabel NeedYin;
    public UILabel NeedBangyin;
    public UILabel QualityLevelUpTip;

    public GameObject MainWnd;
    public UILabel NoEquipTip;
    public GameObject Content;
    public GameObject closeBtn;
    public GameObject LevelUpBtn;
    public QualityIconEffect qualityEffect;
    public GameObject costContainer;
    public UILabel limitLabel;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null once the panel object is destroyed.
    /// </summary>
    public static QualityLevelUpUI Instance_;
    ClientItem cur_item; // 当前装备
    int CurType_;               // 背包类型
    int CurIndex_;              // 装备位置
    /// <summary>
    /// Filled as a side effect of CheckCondition through BagGetIndexsByRefid and then passed to
    /// SendQualityLevelUp, so CheckCondition must run right before every send.
    /// </summary>
    int[] itemIndexs;           // 消耗道具的背包位置

    public UILabel autoBtnLabel;    // 自动升级的按钮
    private void Awake()
    {
        Instance_ = this;

        // This subscription lasts for the object's whole lifetime, unlike the property handler
        // that is registered and unregistered in OnEnable and OnDisable.
        MainPlayer.BagItemChanged += OnBagItemChanged;
    }
    private void OnDestroy()
    {
        Instance_ = null;
        MainPlayer.BagItemChanged -= OnBagItemChanged;
    }
    private void OnBagItemChanged(int index, ClientItem itemInfo)
    {
        // Skipped while hidden; SetEquipInfo refreshes the costs on the next enable anyway.
        if (false == this.gameObject.activeInHierarchy) return;

        UpdateCostDisplay();
    }
    private void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        if (false == this.gameObject.activeInHierarchy) return;

        if (type == 4) //银两
        {
            UpdateCostDisplay();
        }
    }
    /// <summary>
    /// 在界面开启时使用
    /// </summary>
    void OnEnable()
    {
        PushStrongerIcon.SetPushShortCutActive_static(PushStrongerIcon.UIPushType.EquipForge, false);        
        // Registered here and removed in OnDisable with the same handler and id 4, so silver
        // changes are only heard while the panel is visible.
        if (MainPlayer.Instance != null)
        {
            MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, 4);// 银两			
        }
        EquipEnchanceMainUI tempUI = MainWnd.GetComponent<EquipEnchanceMainUI>();
        int type, index;
        ClientItem item;
        // With no selection, NoEquipTip is shown and the panel deactivates itself, which runs
        // OnDisable and unregisters the handler just added.
        bool pass = tempUI.GetEquipSelect(out item, out type, out index);
        if (false == pass)
        {
            if (false == NoEquipTip.gameObject.activeInHierarchy)
            {
                NoEquipTip.gameObject.SetActive(true);
            }
            if (this.gameObject.activeInHierarchy)
            {
                this.gameObject.SetActive(false);
            }
            return;
        }
        else
        {
            if (NoEquipTip.gameObject.activeInHierarchy)
            {
                NoEquipTip.gameObject.SetActive(false);
            }
            if (!this.gameObject.activeInHierarchy)
            {
                this.gameObject.SetActive(true);
            }

        }
        SetEquipInfo(item, type, index);
        DoNoviceEquipForge();

    }
    void DoNoviceEquipForge()
    {
        // Acts only during the WEAPEN_QUALITY_LEVEL_UP guide step: it selects the first list entry
        // whose item can be quality-upgraded and points an arrow at its bag slot, and a click
        // there calls OnNoviceClick on this object.
        if (!NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_QUALITY_LEVEL_UP))
        {
            return;
        }
        EnchanceItem tempItem = null;
        for (int i = 0; i < EquipEnchanceMainUI.instance_.itemList.Count; i++)
        {
            if (EquipEnchanceMainUI.instance_.itemList == null
                || EquipEnchanceMainUI.instance_.itemList[i].clientItem == null
                || !EquipEnchanceMainUI.instance_.itemList[i].clientItem.isQualityLevelUp)
            {
                continue;
            }
            tempItem = EquipEnchanceMainUI.instance_.GetItem(i);
            break;
        }
        if (tempItem == null)
        {
            return;
        }
        EquipEnchanceMainUI.instance_.SelectItem(tempItem.clientItem, (bagitem) =>
        {
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, bagitem.NoviceBk, "OnNoviceClick", this.gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.SelectEquipStr));
        });
    }
    void OnNoviceClick()
    {
        if (!NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_QUALITY_LEVEL_UP))
        {
            return;
        }

        // Next guide step: an arrow on LevelUpBtn that calls OnQualityLevelUp by name.
        NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, LevelUpBtn, "OnQualityLevelUp", this.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.EquipQualityUpStr));
    }
    /// <summary>
    /// 界面关闭时候
    /// </summary>
    void OnDisable()
    {
        if (MainPlayer.Instance != null)
        {
            MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, 4);// 银两			
        }
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_QUALITY_LEVEL_UP))
        {
            // Closing the panel during this guide step resets the novice action to -1.
            NoviceGuideUI.SetNoviceAction(-1);
        }
        qualityEffect.SetQuality(0);
    }
    /// <summary>
    /// 设置装备信息
    /// </summary>
    /// <param name="item"></param>
    public void SetEquipInfo(ClientItem item, int type, int index)
    {
        // Stored even when item is null, so UpdateCostDisplay and CheckCondition see null and
        // return early.
        cur_item = item;
        CurType_ = type;
        CurIndex_ = index;

        if (item == null) return;

        EquipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        EquipIcon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        // For example, 3 stars displays as "Name+3"; zero stars shows the bare name.
        if (item.stars > 0)
        {
            EquipName.text = item.reference.Name + "+" + item.stars;
        }
        else
        {
            EquipName.text = item.reference.Name;
        }
        EquipName.color = ItemReference.GetColorByQuality(item.quality);
        IconFrame.color = ItemReference.GetColorByQuality(item.quality);
        EquipType.text = GlobalFun.getQualityLevelZh(item.reference.ItemLevel) + ItemKindDisplay.GetItemKind3Name(item.reference.IK3);
        int quality = item.quality;
        qualityEffect.SetQuality(quality);

        QualityLevelUpTip.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_QUALITY_LABEL1,
            ItemReference.GetColorStrByQulity(quality) + ItemReference.GetColorDisplayByQuality(quality) + "[-]");
        // Quality 5 is the top tier for this tip; at quality 2 the tip shows the tier-2 name, a
        // green arrow, then the tier-3 name in its own color.
        if (quality < 5)
        {
            QualityLevelUpTip.text += " [00FF00]↑[-]" + ItemReference.GetColorStrByQulity(quality + 1) + ItemReference.GetColorDisplayByQuality(quality + 1) + "[-]";
        }

        // Only the first HoldEffect entry is shown. If GetHoldValue gives 100 at the current
        // quality and 120 at the next, the label reads "100 ↑20".
        holdProperty.text = HoldEffect.GetDisplayCaption(cur_item.reference.HoldEffect[0].funcid) + ": ";
        int effect = ClientItem.GetHoldValue(cur_item.quality, cur_item.reference.HoldEffect[0].p1);
        if (cur_item.quality < 5)
        {
            int nextEffect = ClientItem.GetHoldValue(cur_item.quality + 1, cur_item.reference.HoldEffect[0].p1);
            int delta = nextEffect - effect;
            holdProperty.text += effect.ToString() + " [00FF00]↑" + delta;
        }
        else
        {
            holdProperty.text += effect.ToString();
        }

        string[] effectDisplay = item.GetQualityEffectDisplay();
        for (int i = 0; i < QuiltyProperty.Count; ++i)
        {
            if (i < effectDisplay.Length)
            {
                QuiltyProperty[i].text = effectDisplay[i];
                // Tiers up to and including the current quality take their own tier color and
                // higher tiers turn gray; at quality 2, labels 0–2 are colored and 3 onward are
                // gray. Each label gets its tier name appended in brackets.
                if (item.quality >= i)
                {
                    QuiltyProperty[i].color = ItemReference.GetColorByQuality(i);
                }
                else
                {
                    QuiltyProperty[i].color = Color.gray;
                }
                QuiltyProperty[i].text += "(" + ItemReference.GetColorDisplayByQuality(i) + ")";

            }
            else
            {
                QuiltyProperty[i].text = string.Empty;
            }
        }
        // The max test uses the length of the QualityEffect array, not the cap of 5: with 4
        // entries, quality 3 already counts as max, so the cost area is hidden and the limit label
        // is shown.
        short nextQuality = (short)(item.quality + 1);
        QualityEffectConfig[] refences = cur_item.reference.QualityEffect;
        if (nextQuality >= refences.Length)
        {
            NeedItem.text = ErrorCodes.GetText(ErrorCodes.COMMON_NONE); // "无"
            NeedItem.color = Color.red;
            NeedYin.text = ErrorCodes.GetText(ErrorCodes.COMMON_NONE); // "无"
            costContainer.SetActive(false);
            limitLabel.gameObject.SetActive(true);
            var startLevel = item.reference.EquipConvertCost;
            // With a convert cost set and quality below 5, the label names the next item level as
            // the requirement; otherwise it states the maximum is reached.
            if (startLevel == null || item.quality >= 5)   // 转化后装备为神品时不再提示
            {
                limitLabel.text = ErrorCodes.GetText(ErrorCodes.EQUIP_QUALITY_MAX_LEVEL);  // [00FF00]已达到最大品质[-]
            }
            else
            {
                limitLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.EQUIP_QUALITY_LIMIT_MAX_LEVEL), GlobalFun.getQualityLevelZh(item.reference.ItemLevel + 1));
            }
            // Returns before UpdateCostDisplay so the cost labels keep their "none" text.
            return;
        }
        else
        {
            costContainer.SetActive(true);
            limitLabel.gameObject.SetActive(false);
        }

        UpdateCostDisplay();
    }
    /// <summary>
    /// 更新消耗显示
    /// </summary>
    void UpdateCostDisplay()
    {
        if (cur_item == null) return;

        // Cost is keyed by the item's IK3 and current quality; a missing entry leaves the labels
        // unchanged.
        EquipQualityLevelUpCost cost = MiscReference.GetMiscReferenceForQualityLeveUpCost(this.cur_item.reference.IK3, this.cur_item.quality);
        if (cost == null) return;
        int counts = MainPlayer.Instance.BagGetItemCountsByRef(cost.ItemCostID);
        // Shows "name x need (owned)"; needing 5 with 3 owned gives "x5(3)" in red, while owning 5
        // or more turns it green. Silver follows the same rule.
        NeedItem.text = Global.item_mgr.GetReference(cost.ItemCostID).Name + "x" + cost.ItemCostCount + "(" + counts + ")";
        NeedItem.color = cost.ItemCostCount <= counts ? Color.green : Color.red;
        int cur = cost.MoneyCost;
        NeedYin.text = cur + "(" + MainPlayer.Instance.Money + ")";
        NeedYin.color = cur <= MainPlayer.Instance.Money ? Color.green : Color.red;
        LOG.Trace("QualityLevelUpUI: {0} {1}, {2}, 消耗 {3} 银两 {4}", EquipName.text, QualityLevelUpTip.text, holdProperty.text, NeedItem.text, NeedYin.text);
    }
    /// <summary>
    /// 检测强化条件
    /// </summary>
    /// <returns></returns>
    bool CheckCondition()
    {
        // Checks run in order: equipment kind, max quality, silver, materials. The first failure
        // returns false.
        if (cur_item == null) return false;

        if (cur_item.reference.IK1 != (int)Item_Sort_1.EQUIPMENT)
        {
            return false;
        }
        short nextQuality = (short)(cur_item.quality + 1);
        QualityEffectConfig[] refences = cur_item.reference.QualityEffect;
        if (nextQuality >= refences.Length)
        {
            // Reuses the limit text set by SetEquipInfo, with wrap characters trimmed, as the
            // prompt.
            GameMessgeUI.ShowPrompt(GlobalFun.TrimWrapCharacter(limitLabel.text));// "已达到最大品质"
            return false;
        }
        EquipQualityLevelUpCost cost = MiscReference.GetMiscReferenceForQualityLeveUpCost(this.cur_item.reference.IK3, this.cur_item.quality);
        int needMoney = cost.MoneyCost;
        if (needMoney > MainPlayer.Instance.Money)
        {
            MainPlayer.Instance.PromptMoneyNotEnough(); //银两不足			
            return false;
        }

        // Succeeds only if the bag holds ItemCostCount of ItemCostID, and records their slots in
        // itemIndexs.
        bool pass = MainPlayer.Instance.BagGetIndexsByRefid(cost.ItemCostID, cost.ItemCostCount, out itemIndexs);
        if (!pass)
        {
            ItemReference item = Global.item_mgr.GetReference(cost.ItemCostID);
            if (item == null)
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MATERIAL);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// 品质升级
    /// </summary>
    void OnQualityLevelUp()
    {
        // The guide arrow moves to the close button before the condition check, so the guide
        // advances even if this upgrade is refused.
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_QUALITY_LEVEL_UP))
        {
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, closeBtn, "OnCloseBtnClick", EquipEnchanceMainUI.instance_.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr));
        }

        if (CheckCondition())
        {
            MainPlayer.Instance.SendQualityLevelUp(CurIndex_, CurType_, itemIndexs);
        }
    }

    /// <summary>
    /// 点击按钮，自动强化
    /// </summary>
    void OnClickAutoEquipQuality()
    {
        // The auto flag lives on EquipEnchanceMainUI, so this button toggles state shared with the
        // main window.
        if (EquipEnchanceMainUI.instance_.auto)
        {
            StopAutoEquipQuality();
        }
        else
        {
            StartAutoEquipQuality();
        }
    }

    /// <summary>
    /// 开始自动品质升级
    /// </summary>
    void StartAutoEquipQuality()
    {
        // The first attempt is sent at once; later attempts happen only when OnAutoEquipQuality is
        // called.
        if (CheckCondition())
        {
            autoBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_STOP); //停止
            EquipEnchanceMainUI.instance_.auto = true;
            MainPlayer.Instance.SendQualityLevelUp(CurIndex_, CurType_, itemIndexs);
        }
    }

    /// <summary>
    /// 停止自动品质升级
    /// </summary>
    public void StopAutoEquipQuality()
    {
        autoBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ENCHANCE_AUTO_EQUIP_QUALITY_LABEL); // 自动进阶
        EquipEnchanceMainUI.instance_.auto = false;
        // Drops any pending delayed attempt so no further request is sent after stopping.
        CancelInvoke("OnEquipQuality");
    }

    /// <summary>
    /// 自动品质升级
    /// </summary>
    public void OnAutoEquipQuality()
    {
        // The IsInvoking guard keeps at most one delayed attempt pending, so repeated calls cannot
        // stack sends.
        if (false == this.IsInvoking("OnEquipQuality"))
        {
            Invoke("OnEquipQuality", 0.8f);
        }
    }
    void OnEquipQuality()
    {
        // Any failed check, such as max quality or not enough silver or material, ends auto mode
        // and restores the button label.
        if (CheckCondition())
        {
            MainPlayer.Instance.SendQualityLevelUp(CurIndex_, CurType_, itemIndexs);
        }
        else
        {
            StopAutoEquipQuality();
        }
    }

}
