/*
 * Drives the panel that rerolls the random attributes of a selected piece of equipment. When the
 * panel is enabled it asks the main enhancement window for the selected item, fills the current
 * attribute rows, and shows the material and silver cost of a reroll. A reroll request goes to the
 * server through the player object. The result comes back through OnEquipRandomResult, which fills
 * the new attribute rows and stores the fighting power of both attribute sets. Those two stored
 * values, fightValue and specifyRandomValue, decide whether switching items or rerolling again
 * first asks the user to confirm. A chain of novice-guide steps, each naming its next handler by
 * string, leads a new player through selecting an item, rerolling, replacing the attributes and
 * closing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 装备随机属性
/// </summary>
public class RandomPropertyUI : MonoBehaviour
{
    public EquipEnchanceMainUI mainUI;

    public UISprite EquipIcon;
    public UILabel EquipName;
    public UILabel EquipType;
    public UISprite IconFrame;
    /// <summary>
    /// Fixed three-slot label lists, indexed 0 to 2 in step with the item's randomAttribute array.
    /// </summary>
    public List<UILabel> PropertyTip = new List<UILabel>(new UILabel[3]);
    public List<UILabel> PropertyValue = new List<UILabel>(new UILabel[3]);
    public List<UILabel> NewPropertyTip = new List<UILabel>(new UILabel[3]);
    public List<UILabel> NewPropertyValue = new List<UILabel>(new UILabel[3]);
    public UILabel FightValue;
    public UILabel NewFightValue;

    public UILabel NewFightValueOver;   // 临时洗练属性与改变前属性的战力比较
    public GameObject NeedCost;
    public UILabel NeedItem;
    public UILabel NeedYin;

    // 属性随机的标题，任何装备都显示，如果等级不到3的装备则下面的属性tip都不显示
    public UILabel NameProperty;            // 非临时属性
    public UILabel NameNewProperty;         // 临时属性

    public GameObject Property;    // 随机属性
    public GameObject NewProperty; // 新的属性显示
    public GameObject MainWnd;
    public UILabel NoEquipTip;
    public GameObject Content;
    public GameObject cost1;
    public GameObject cost2;
    public QualityIconEffect qualityEffect;
    public GameObject costContainer;
    public GameObject limitLabel;

    public GameObject CloseBtn;
    public GameObject RandomBtn;
    public GameObject ReplaceAttriBtn;
    ClientItem cur_item; // 当前装备
    /// <summary>
    /// CurType_ and CurIndex_ identify cur_item in server requests and filter which reroll results
    /// belong to this panel.
    /// </summary>
    int CurType_;               // 背包类型
    int CurIndex_;              // 装备位置
    /// <summary>
    /// Stored by CompareFightValue so that the confirm-box callback knows which bag entry to
    /// select.
    /// </summary>
    int selectBagIndex;         // 当前选择的背包位置
    /// <summary>
    /// Zero means no pending reroll result. OnEquipRandomResult sets it, and it is reset on an item
    /// change, on disable, or when the user agrees to drop the pending attributes.
    /// </summary>
    int specifyRandomValue; // 指定随机属性值计算出来的战力
    int fightValue;         // 当前属性的战力
    /// <summary>
    /// Registered for property type 4 (silver). It ignores changes while the panel is hidden and
    /// otherwise refreshes the cost labels, so their green or red colouring follows the player's
    /// current money.
    /// </summary>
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
        if (MainPlayer.Instance != null)
        {
            // Undone in OnDisable, so the handler only runs while the panel is enabled.
            MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, 4);// 银两			
        }
        EquipEnchanceMainUI tempUI = MainWnd.GetComponent<EquipEnchanceMainUI>();
        // The cost block stays hidden until SetEquipInfo confirms that the item is eligible.
        NeedCost.SetActive(false); int type, index;
        ClientItem item;
        bool pass = tempUI.GetEquipSelect(out item, out type, out index);
        // With no selected item, the placeholder tip is shown and the panel deactivates itself.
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
        // Fill the panel first, then let the novice guide take over if its action is active.
        SetEquipInfo(item, type, index);
        DoNoviceEquipRandom();
    }
    /// <summary>
    /// Only runs during the random-weapon-attribute guide action. It finds the first entry in the
    /// main window's list whose item is random-attribute equipment and selects it. Once that entry
    /// is selected, it points an arrow at the entry, with OnNoviceClick on this object as the click
    /// target.
    /// </summary>
    void DoNoviceEquipRandom()
    {
        if (!NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_RANDOM_ATTRIBUTE))
        {
            return;
        }
        EnchanceItem tempItem = null;
        for (int i = 0; i < EquipEnchanceMainUI.instance_.itemList.Count; i++)
        {
            if (EquipEnchanceMainUI.instance_.itemList == null
                || EquipEnchanceMainUI.instance_.itemList[i].clientItem == null
                || !EquipEnchanceMainUI.instance_.itemList[i].clientItem.isRandomEquip)
            {
                continue;
            }
            tempItem = EquipEnchanceMainUI.instance_.GetItem(i);
            // The break keeps only the first match.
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
    /// <summary>
    /// Next guide step: the arrow moves to the reroll button, and that click is routed to
    /// OnSureRandomEquip.
    /// </summary>
    void OnNoviceClick()
    {
        if (!NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_RANDOM_ATTRIBUTE))
        {
            return;
        }

        NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, RandomBtn, "OnSureRandomEquip", this.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.EquipRandomStr));
    }
    /// <summary>
    /// 界面关闭时候
    /// </summary>
    void OnDisable()
    {
        // Clearing the item and the pending power means a reopened panel never compares against an
        // earlier reroll.
        cur_item = null;
        specifyRandomValue = 0;
        if (MainPlayer.Instance != null)
        {
            MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, 4);// 银两			
        }
        qualityEffect.SetQuality(0);
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_RANDOM_ATTRIBUTE))
        {
            // Leaving the panel during the guide action sets the novice action to -1.
            NoviceGuideUI.SetNoviceAction(-1);
        }
    }
    /// <summary>
    /// 设置装备信息
    /// </summary>
    /// <param name="item"></param>
    public void SetEquipInfo(ClientItem item, int type, int index)
    {
        // Both stored powers are reset to 0. The new-attribute group is hidden only when a
        // different item arrives.
        specifyRandomValue = 0;
        fightValue = 0;
        if (NewProperty.activeSelf && this.cur_item != item)
        {
            NewProperty.SetActive(false);
        }
        cur_item = item; CurType_ = type;     CurIndex_ = index;
        // A null item is stored, but the labels keep their previous content.
        if (item == null) return;

        EquipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        EquipIcon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        // Enhancement stars are appended to the name: with 5 stars the label reads Name+5, and
        // with 0 stars it shows the bare name.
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
        // CanRandom also toggles both headings. It reads cur_item, which has just been set and is
        // non-null past the check above.
        bool lvPass = CanRandom();
        bool hasProperty = false;
        // The current attributes count as present if any of the three slots is non-zero. If all
        // three are zero, the Property group is hidden even for an eligible item.
        for (int i = 0; i < 3; i++)
        {
            if (item.randomAttribute[i] != 0)
            {
                hasProperty = true;
                break;
            }
        }

        // For items below purple, the attributes and cost are hidden and the limit label is shown.
        // The early return also skips the cost refresh.
        if (!lvPass)
        {
            // 等级不满足随机属性时隐藏属性显示
            if (Property.activeSelf) Property.SetActive(false);

            FightValue.text = string.Empty;

            costContainer.SetActive(false);
            limitLabel.gameObject.SetActive(true);
            return;
        }
        else
        {
            Property.SetActive(hasProperty);

            costContainer.SetActive(true);
            limitLabel.gameObject.SetActive(false);
        }
        NeedCost.SetActive(true);
        for (int i = 0; i < 3; ++i)
        {
            if (item.randomAttribute[i] == 0)
            {
                PropertyTip[i].text = string.Empty;
                PropertyValue[i].text = string.Empty;
            }
            else
            {
                // Each slot packs the attribute type in its top 8 bits and the raw value in its
                // low 24 bits. Shift binds tighter than &, and & 0xFF drops sign-extended bits.
                // For example, 0x05000064 gives type3 5 and value 100, which HoldEffect turns into
                // a caption and a display number.
                int type3 = item.randomAttribute[i] >> 24 & 0xFF;
                int value = item.randomAttribute[i] & 0xFFFFFF;
                PropertyTip[i].text = HoldEffect.GetDisplayCaption(type3) + "：";
                int effect = HoldEffect.GetFinalEffectValue(type3, value) ;
                PropertyValue[i].text = effect + "";
            }
        }
        // The power shown here is the item's current total, used as the baseline for later
        // comparisons.
        FightValue.text = string.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE) + "：{0}", item.GetFightValue());
        LOG.Trace("RandomPropertyUI: {0} 随机属性 {1}, {2}", EquipName.text, string.Join(" ", PropertyValue.ConvertAll(l => l.text)), FightValue.text);

        UpdateCostDisplay();
    }
    /// <summary>
    /// 更新消耗显示
    /// </summary>
    void UpdateCostDisplay()
    {
        // Uses the single global reroll cost. The material label reads name x required (owned);
        // for example, 2 required with 5 owned gives ...x2(5) in green. Silver turns red when the
        // player's money is below the cost.
        EquipRandomPropertyCostConfig cost = Global.config.equip_random_cost;
        int counts = MainPlayer.Instance.BagGetItemCountsByRef(cost.ItemCostID);
        NeedItem.text = Global.item_mgr.GetReference(cost.ItemCostID).Name + "x" + cost.ItemCostCount + "(" + counts + ")";
        Debug.Log("NeedItem.text=" + NeedItem.text);
        NeedItem.color = cost.ItemCostCount <= counts ? Color.green : Color.red;
        int cur = cost.MoneyCost;
        NeedYin.text = cur + "(" + MainPlayer.Instance.Money + ")";
        NeedYin.color = cur <= MainPlayer.Instance.Money ? Color.green : Color.red; 
        
        // With no material cost, the material row is hidden and the silver row moves up 32 units
        // into its place. Otherwise the silver row goes back to its local origin.
        if (cost.ItemCostCount > 0)
        {
            cost1.SetActive(true);
            cost2.transform.localPosition = new Vector3(0, 0, 0);
        }
        else
        {
            cost1.SetActive(false);
            cost2.transform.localPosition = new Vector3(0, 32, 0);
        }
    }


    /// <summary>
    /// 比较战力
    /// </summary>
    /// <param name="bagType"></param>
    /// <param name="index"></param>
    public bool CompareFightValue(int bagType, int index, int selectBagIndex)
    {
        // Stored before the early returns so that the dialog callback can use it.
        this.selectBagIndex = selectBagIndex;

        if (CurType_ == bagType && CurIndex_ == index)
        {
            return false;
        }

        if (cur_item != null && fightValue < specifyRandomValue)
        {
            string title = ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT);   // 提示
            string content = ErrorCodes.GetText(ErrorCodes.ENCH_ENCH_IS_RANDOM_DES);        // 当前属性战力小于洗练前的属性，是否替换原始属性？
            CommonMsgBoxUI.CreateCommonMsgBox(OnRandomHandler, title, content, ErrorCodes.GetText(ErrorCodes.COMMON_SURE), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
            return false;
        }
        return true;
    }

    /// <summary>
    /// 是否替换原属性选择处理
    /// </summary>
    /// <param name="om"></param>
    void OnRandomHandler(CommonMsgBoxUI.CommonMsg om)
    {
        // On the first (confirm) button, the pending power is cleared before selecting, so a later
        // comparison no longer sees a stronger reroll.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            specifyRandomValue = 0;
            mainUI.SelectItem(selectBagIndex);
        }
    }

    /// <summary>
    /// 初始随机
    /// </summary>
    public void OnSureRandomEquip()
    {
        // The guide arrow moves to the replace button before any cost check runs.
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_RANDOM_ATTRIBUTE))
        {
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, ReplaceAttriBtn, "OnConfirmRanomAttr", this.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClilckReplaceAttriStr));
        }
        EquipRandomPropertyCostConfig cost = Global.config.equip_random_cost;
        int needMoney = cost.MoneyCost;
        // Silver is checked here. The material check and the purple-level check happen in
        // OnRandomEquip.
        if (MainPlayer.Instance.Money < needMoney)
        {
            MainPlayer.Instance.PromptMoneyNotEnough(); //银两不足			
            return;
        }

        // The same stronger-pending check as CompareFightValue: rerolling again would discard a
        // better result, so the user must confirm through OnRandomOperate.
        if (cur_item != null && fightValue < specifyRandomValue)
        {
            string title = ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT);   // 提示
            string content = ErrorCodes.GetText(ErrorCodes.ENCH_ENCH_IS_RANDOM_DES);        // 当前属性战力小于洗练前的属性，是否替换原始属性？
            CommonMsgBoxUI.CreateCommonMsgBox(OnRandomOperate, title, content, ErrorCodes.GetText(ErrorCodes.COMMON_SURE), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
        }
        else
        {
            OnRandomEquip();
        }
        Debug.Log("fightValue="+fightValue+", specifyRandomValue="+specifyRandomValue);
    }

    void OnRandomOperate(CommonMsgBoxUI.CommonMsg om)
    {
        // Only the first (confirm) button proceeds with the reroll.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            OnRandomEquip();
        }
    }

    void OnRandomEquip()
    {
        // Repeated calls are throttled through OperateCD under the key "OnRandomEquip" with a 500f
        // interval.
        if (!OperateCD.IsOperate("OnRandomEquip", 500f))
        {
            return;
        }
        if (cur_item == null) return;

        // Eligibility is checked again here, because OnSureRandomEquip only checks silver.
        if (cur_item.reference.ItemLevel < (int)Quality_Sort.PURPLE_EQUIPMENT)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ENCH_PURPLE_QUALITY_ITEM));
            return;
        }

        EquipRandomPropertyCostConfig cost = Global.config.equip_random_cost;
        int[] bagIndexes;// 道具需求
        if (cost.ItemCostCount > 0)
        {
            // Collects bag indexes that hold enough of the required material. If there is not
            // enough, it stops without sending.
            bool pass = MainPlayer.Instance.BagGetIndexsByRefid(cost.ItemCostID, cost.ItemCostCount, out bagIndexes);
            if (!pass)
            {
                ItemReference item = Global.item_mgr.GetReference(cost.ItemCostID);
                if (item == null)
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MATERIAL);
                }
                LOG.Trace("需求的道具不足");
                return;
            }
        }
        else
        {
            // With no material cost, an empty index array is sent.
            bagIndexes = new int[0];
        }

        // The argument order is position, then bag type.
        MainPlayer.Instance.SendEquipRandomProperty(CurIndex_, CurType_, bagIndexes);
    }

    /// <summary>
    /// 接收洗炼结果
    /// </summary>
    /// <param name="equipPos"></param>
    /// <param name="bagType"></param>
    /// <param name="randomValue"></param>
    public void OnEquipRandomResult(int equipPos, int bagType, int[] randomValue)
    {
        // Ignores results for any other bag slot, or after cur_item has been cleared, for example
        // by a confirmation.
        if (equipPos != CurIndex_ || CurType_ != bagType || cur_item == null) return;

        if (!NewProperty.activeSelf)
        {
            NewProperty.SetActive(true);
        }

        List<int> typeValues = new List<int>();
        for (short i = 0; i < randomValue.Length; ++i)
        {
            typeValues.Add(randomValue[i]);
        }
        //按照属性类型排序
        typeValues.Sort(new RandomPropertyTypeCompare());

        // The loop runs over randomValue's length, so the server array must have at most three
        // entries to fit the label lists. Slots are decoded the same way as in SetEquipInfo.
        for (short i = 0; i < randomValue.Length; ++i)
        {
            if (randomValue[i] == 0)
            {
                NewPropertyTip[i].text = string.Empty;
                NewPropertyValue[i].text = string.Empty;
            }
            else
            {
                int type3 = randomValue[i] >> 24 & 0xFF;
                int value = randomValue[i] & 0xFFFFFF;
                NewPropertyTip[i].text = HoldEffect.GetDisplayCaption(type3) + "：";
                int effect = HoldEffect.GetFinalEffectValue(type3, value);
                NewPropertyValue[i].text = effect+"";
            }
        }
        // Both powers are stored. They drive the confirm prompts in CompareFightValue and
        // OnSureRandomEquip.
        specifyRandomValue = cur_item.GetSpecifyRandomFightValue(randomValue);
        fightValue = cur_item.GetFightValue();

        NewFightValue.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE)+"：" + specifyRandomValue;
        // Uses NGUI colour codes. A stronger reroll gets a green up arrow; a weaker or equal one
        // gets a red down arrow. The size of the difference is appended, so current 1200 and new
        // 1350 give [00FF00]↑150.
        NewFightValueOver.text = fightValue < specifyRandomValue ? "[00FF00]↑": "[FF0000]↓";
        NewFightValueOver.text += Mathf.Abs(fightValue - specifyRandomValue);
        LOG.Trace("RandomPropertyUI: 新属性 {0}, {1} {2}", string.Join(" ", NewPropertyValue.ConvertAll(l => l.text)), NewFightValue.text, NewFightValueOver.text);
    }

    /// <summary>
    /// 确认随机属性
    /// </summary>
    void OnConfirmRanomAttr()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)Noviceguide_ui_actionid.WEAPEN_RANDOM_ATTRIBUTE))
        {
            // Final guide step: the arrow moves to the close button on the main window.
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, CloseBtn, "OnCloseBtnClick", EquipEnchanceMainUI.instance_.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr));
        }
        if (cur_item == null)
        {
            return;
        }

        // Confirming requires a reroll result to be on display.
        if (!NewProperty.activeSelf)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ENCH_RANDOM_SURE));//"请先进行属性洗练"
            return;
        }
        // Cleared before sending, so later results for this slot are ignored until SetEquipInfo
        // sets an item again.
        cur_item = null;
        MainPlayer.Instance.SendConfirmEquipRandomProperty(CurIndex_, CurType_);
    }

    /// <summary>
    /// 是否可以洗练
    /// </summary>
    /// <returns></returns>
    bool CanRandom()
    {
        // Eligible means an item level of purple or higher in the Quality_Sort order. Both
        // property headings are shown or hidden to match.
        bool can = cur_item.reference.ItemLevel >= (int)Quality_Sort.PURPLE_EQUIPMENT;
        NameProperty.gameObject.SetActive(can);
        NameNewProperty.gameObject.SetActive(can);
        return can;
    }

    /// <summary>
    /// 随机属性类型排序
    /// </summary>
    public class RandomPropertyTypeCompare : IComparer<int>
    {
        /// <summary>
        /// Orders packed values by their top type byte only. Values with equal types compare as 0,
        /// so List.Sort may leave them in any order.
        /// </summary>
        public int Compare(int x, int y)
        {
            int type3X = x >> 24 & 0xFF;
            int type3Y = y >> 24 & 0xFF;
            if (type3X < type3Y) return -1;
            else if (type3X > type3Y) return 1;
            else return 0;
        }
    }
}
