/*
 * Drives the panel that raises an equipment item's star level. It shows the item's icon, name,
 * first hold-effect value with its next-star gain, fight value change, success rate and costs, and
 * it sends level-up requests through MainPlayer. OnEnable reads the current selection from the
 * EquipEnchanceMainUI on MainWnd and either hides the panel behind NoEquipTip or fills it through
 * SetEquipInfo, which stores the item, type and index that later cost refreshes and requests
 * reuse. Every send goes through CheckCondition, which also fills itemIndexs with the bag slots to
 * consume, so it must run right before each SendEnchanceLevelUp. Auto mode sends one request, then
 * each OnAutoEquipLevelUp call schedules another after 0.8 seconds until a check fails or the
 * panel is disabled.
 */
using UnityEngine;
using System.Collections.Generic;

//强化
public class EnchanceLeveUpUI : MonoBehaviour {
	public UILabel failurePromptLabel;
	public UISprite EquipIcon;  //动态加载
	public UILabel EquipName;
	public UILabel EquipType;
    public UISprite IconFrame;
    public UILabel EnchanceLevel;
	/// <summary>
	/// Starts with one null slot; SetEquipInfo only writes index 0, so the inspector must assign at
	/// least one label here.
	/// </summary>
	public List<UILabel> PropertyTip = new List<UILabel>(new UILabel[1]);
	public UILabel SuccessPer;
	public UILabel NeedItem;
	public UILabel NeedYin;
	public UILabel NeedAmount;
	public Vector3 propertyPos;
	public Vector3 propertyAddPos;
	public UILabel FightValue;
	public GameObject MainWnd;
	public UILabel NoEquipTip;
	public GameObject Content;
	public QualityIconEffect qualityEffect;
	public GameObject costContainer;
	public GameObject limitLabel;
	
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null once the component is destroyed.
	/// </summary>
	public static EnchanceLeveUpUI Instance_;
    public GameObject LevelUpBtn;
    public GameObject CloseBtn;
	private ClientItem cur_item; // 当前强化的道具

	private int CurType_;
	private int CurIndex_;
	
	/// <summary>
	/// Bag slot indexes of the materials to consume, written by BagGetIndexsByRefid inside
	/// CheckCondition and passed unchanged to SendEnchanceLevelUp.
	/// </summary>
	private int[] itemIndexs;
    void Awake(){
		// The label is optional; when assigned, it is shown only for the OYHX edition.
		if(null != failurePromptLabel) {
			if(Global.edition_type == (int)EDITION_TYPE.OYHX) {
				failurePromptLabel.text = ErrorCodes.GetText(ErrorCodes.EQUIP_FAILURE_PROMPT_LABEL);
                failurePromptLabel.gameObject.SetActive(true);
			} else {
                failurePromptLabel.gameObject.SetActive(false);
			}
		}
        Instance_ = this;
		// Bag events stay subscribed from Awake to OnDestroy, while the gold handler is only
		// registered between OnEnable and OnDisable.
		MainPlayer.BagItemChanged += OnBagItemChanged;
    }
	void OnDestroy(){
        Instance_ = null;
		MainPlayer.BagItemChanged -= OnBagItemChanged;
    }
	//道具数据刷新
	void OnBagItemChanged(int index, ClientItem itemInfo) {
		// Events are ignored while hidden, because OnEnable rebuilds the whole display through
		// SetEquipInfo anyway.
		if(!gameObject.activeInHierarchy)
			return;
		UpdateCostDisplay();
	}
	void OnBasePropertyChanged(ClientRole role, int type, object value) {
		if(!gameObject.activeInHierarchy)
			return;
		if(type == (int)RoleBaseProperty.GOLD) {
			UpdateCostDisplay();
		}
	}
	
    void OnEnable(){
		PushStrongerIcon.SetPushShortCutActive_static(PushStrongerIcon.UIPushType.Strengthen, false);
		if(MainPlayer.Instance!=null)
		{
			MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleBaseProperty.GOLD);
		}
        EquipEnchanceMainUI equipEnchanceMain = MainWnd.GetComponent<EquipEnchanceMainUI>();
        int _type, _index;
		ClientItem item;
        bool have = equipEnchanceMain.GetEquipSelect(out item, out _type, out _index);
        if (!have) {
			if(!NoEquipTip.gameObject.activeInHierarchy)
				NoEquipTip.gameObject.SetActive(true);
			// Deactivating here runs OnDisable, which undoes the gold registration made above and
			// stops auto mode.
			if(gameObject.activeInHierarchy)
				gameObject.SetActive(false);
        } else {
			if(NoEquipTip.gameObject.activeInHierarchy)
				NoEquipTip.gameObject.SetActive(false);
			if(!gameObject.activeInHierarchy)
				gameObject.SetActive(true);
			SetEquipInfo(item, _type, _index);
			DoNoviceStrengthen();
		}
    }
	
    // 进行新手强化
    private void DoNoviceStrengthen() {
        // Picks the first list entry whose item can be enhanced and selects it; the callback
        // points the guide arrow at that entry with OnNoviceClick as the target message. The chain
        // then continues to LevelUpBtn, which calls OnEnchance, and from there to CloseBtn.
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.StepEvent.StrengthenEquip))
        {
			EnchanceItem novice = null;
			for(int i=0; i<EquipEnchanceMainUI.instance_.itemList.Count; i++)
			{
                if (EquipEnchanceMainUI.instance_.itemList == null
                    || EquipEnchanceMainUI.instance_.itemList[i].clientItem == null
                    || !EquipEnchanceMainUI.instance_.itemList[i].clientItem.isEnchance)
                    continue;

                novice = EquipEnchanceMainUI.instance_.itemList[i];
				break;
			}
			if(novice == null)
				return;
			EquipEnchanceMainUI.instance_.SelectItem(novice.clientItem,(EnchanceItem bagitem) =>
			{
				NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, bagitem.NoviceBk, "OnNoviceClick", gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.SelectEquipStr));
			});
        }
    }
    private void OnNoviceClick()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.StepEvent.StrengthenEquip))
        {
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, LevelUpBtn, "OnEnchance", gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.EquipStrengthenUpStr));
        }
    }
	// 选中一个装备
	public void SetEquipInfo(ClientItem item,int type,int index){
		// A null item leaves the previous cur_item and labels unchanged.
		if(item == null)
			return;
		cur_item = item;
		CurType_ = type;
		CurIndex_ = index;

        //icon
        EquipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        EquipIcon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
		// For example, 3 stars gives "Name+3", while 0 stars shows the bare name.
		if(item.stars > 0){
			EquipName.text = item.reference.Name + "+" + item.stars;
		} else {
            EquipName.text = item.reference.Name;
        }
		EquipName.color = ItemReference.GetColorByQuality(item.quality);
        IconFrame.color = ItemReference.GetColorByQuality(item.quality);
        EquipType.text = GlobalFun.getQualityLevelZh(item.reference.ItemLevel, false) + ItemKindDisplay.GetItemKind3Name(item.reference.IK3);
        EnchanceLevel.text = item.stars.ToString();
        //品质特效 
        int Quality_ = item.quality;
		qualityEffect.SetQuality(Quality_);
		EquipHoldEffectConfig[] holdEffects = item.reference.HoldEffect;
		if(holdEffects == null) {
			// The loop runs once, so only the first hold effect is ever displayed.
			for(int i=0; i<1; i++) {
				PropertyTip[i].text = string.Empty;
			}
		} else {
			int count = holdEffects.Length;
			for(int i=0; i<1; i++) {
				if(i < count) {
					PropertyTip[i].text = HoldEffect.GetDisplayCaption(holdEffects[i].funcid) + "：";
					// The base value comes from quality and p1; the enhancement bonus for the
					// current star count is added only when stars is above 0.
					int val0 = ClientItem.GetHoldValue(item.quality, holdEffects[i].p1);
					if(item.stars > 0) {
						int addValue = HoldEffect.GetEnchanceAddValue(ClientItem.GetHoldValue(item.quality, holdEffects[i].p1), item.stars, (int)holdEffects[i].enchanceFuncId, holdEffects[i].fp1, holdEffects[i].fp2, holdEffects[i].fp3, holdEffects[i].fp4, holdEffects[i].fp5);
						val0 += addValue;
                    }
                    PropertyTip[i].text += val0 + "  ";
					if(item.stars < item.reference.MaxStar) {
						// The shown gain is the bonus at stars+1 minus the bonus at stars: a bonus
						// of 40 at 3 stars and 55 at 4 stars shows an up arrow with 15.
						int addValueDelta = HoldEffect.GetEnchanceAddValue(ClientItem.GetHoldValue(item.quality, holdEffects[i].p1), item.stars + 1, (int)holdEffects[i].enchanceFuncId, holdEffects[i].fp1, holdEffects[i].fp2, holdEffects[i].fp3, holdEffects[i].fp4, holdEffects[i].fp5)
							- HoldEffect.GetEnchanceAddValue(ClientItem.GetHoldValue(item.quality, holdEffects[i].p1), item.stars, (int)holdEffects[i].enchanceFuncId, holdEffects[i].fp1, holdEffects[i].fp2, holdEffects[i].fp3, holdEffects[i].fp4, holdEffects[i].fp5);						
						PropertyTip[i].text += string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_UP_ARROW_VALUE), addValueDelta);
                    }
				} else {
					PropertyTip[i].text = string.Empty;
				}
			}
			// Fight value is only recomputed when the item has hold effects; otherwise the label
			// keeps its previous text.
			int fightValue = 0;
			if(item.stars < item.reference.MaxStar) {
				fightValue = item.GetNextFightValue() - item.GetFightValue();
			} else if(item.stars == item.reference.MaxStar) {
				fightValue = 0;
			}
			FightValue.text = item.GetFightValue() + "  ";
			// The gain is written inside NGUI green color markup; at 0 (max star) only the empty
			// tag is appended.
			FightValue.text += "[00FF00]" + (fightValue == 0 ? string.Empty : "↑" + fightValue);
        }
		UpdateCostDisplay();
		int addPer;
        // If the rate lookup fails, SuccessPer keeps its old text and the trace is skipped.
        if (!ItemReference.GetMiscReferenceForEquipLeveUpPer(cur_item, out addPer))
            return;
        // The rate is in ten-thousandths: 2500 becomes 0.25 * 100, which displays as "25%".
        SuccessPer.text = ((float)addPer / 10000f) * 100 + "%";
		LOG.Trace("EnchanceLeveUpUI: {0} 强化 {1}, {2}, 战斗力 {3}, 成功率 {4}, 消耗 {5} 银两 {6}", EquipName.text, EnchanceLevel.text, PropertyTip[0].text,
			FightValue.text, SuccessPer.text, NeedItem.text, NeedYin.text);
	}
	private void UpdateCostDisplay() {
		if(cur_item == null)
			return;
		// At max star, the cost rows are replaced by the limit label and no cost lookups run.
		if(cur_item.stars == cur_item.reference.MaxStar) {
			costContainer.SetActive(false);
			limitLabel.SetActive(true);
			return;
		} else {
			costContainer.SetActive(true);
			limitLabel.SetActive(false);
		}
		int itemId, itemamount;
		// If the cost lookup fails, all three cost labels keep their previous text.
		if(!ItemReference.GetMiscReferenceForEquipLeveUpCost(cur_item, out itemId, out itemamount))
			return;
		int item_bagamount = MainPlayer.Instance.BagGetItemCountsByRef(itemId);
		NeedItem.text = Global.item_mgr.GetReference(itemId).Name + "x" + itemamount + "(" + item_bagamount + ")";
		// Green means the bag holds at least the required count, for example needing 5 with 7 in
		// the bag.
		NeedItem.color = itemamount <= item_bagamount ? Color.green : Color.red;
		
		int totalNeedMoney = ItemReference.GetEquipEnchanceMoneyCost(cur_item);
		NeedYin.text = totalNeedMoney.ToString() + "(" + MainPlayer.Instance.Money + ")";
		NeedYin.color = MainPlayer.Instance.MoneyIsEnough(totalNeedMoney) ? Color.green : Color.red;
		
        // This third cost depends only on the current star count, not on the item itself.
        int TotalNeedAmount = ItemReference.GetEquipEnchanceAmountCost(cur_item.stars);
        NeedAmount.text = TotalNeedAmount.ToString();
        NeedAmount.color = MainPlayer.Instance.AmountIsEnough(TotalNeedAmount) ? Color.green : Color.red;	
	}
	//强化
	void OnYuanBaoEnchance(){
		// OperateCD throttles clicks per key, so repeats inside the cooldown are dropped; this
		// button asks for a guaranteed success.
		if(OperateCD.IsOperate("YuanbaoLevelUpBtn", 500f))
			SendEnchance(true);
	}
	/// <summary>
	/// Checks run in this order: max star, player level, the amount cost (only for guaranteed
	/// success), money, then materials. The first failure shows its own prompt.
	/// </summary>
	private bool CheckCondition(bool mustSuccess) {
		if(cur_item == null)
			return false;
        //已经强化到最大等级
        int MaxStar = cur_item.reference.MaxStar;
        if(cur_item.stars == MaxStar){
			GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ENCH_TO_HIGHEST_LEVEL), false);
            return false;
        }
		// Stars must stay below the player level: at level 30 with 30 stars the request is
		// blocked, and the prompt names level 31.
		if(cur_item.stars >= MainPlayer.Instance.Level) {
			GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.ENCH_LEVEL_NOT_ENOUGH), (MainPlayer.Instance.Level + 1).ToString()), false);
			return false;
		}
        if(mustSuccess)
        {
            int TotalNeedAmount = ItemReference.GetEquipEnchanceAmountCost(cur_item.stars);
            if(!MainPlayer.Instance.AmountIsEnough(TotalNeedAmount))
            {
				GameMessgeUI.ShowAskRecharge();
                return false;
            }           
        }

		int totalNeedMoney = ItemReference.GetEquipEnchanceMoneyCost(cur_item);
		if(totalNeedMoney > MainPlayer.Instance.Money) {
			MainPlayer.Instance.PromptMoneyNotEnough();
			return false;
		}
		
		int itemId, itemamount;
		if(!ItemReference.GetMiscReferenceForEquipLeveUpCost(cur_item, out itemId, out itemamount))
			return false;
		// This side effect refreshes itemIndexs, which the caller sends right after a true result.
		bool have = MainPlayer.Instance.BagGetIndexsByRefid(itemId, itemamount, out itemIndexs);
		if(!have) {
			ItemReference item = Global.item_mgr.GetReference(itemId);
			// A prompt only appears when the material reference itself is missing; a shortage of a
			// known material returns false without one.
			if(item == null) {
                GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MATERIAL, false);
			}
			return false;
		}
		return true;
	}
	public void SendEnchance(bool mustSuccess) {
        if (CheckCondition(mustSuccess))
            MainPlayer.Instance.SendEnchanceLevelUp(CurIndex_, CurType_, itemIndexs, mustSuccess);
	}
	void OnEnchance(){
        if (OperateCD.IsOperate("LevelUpBtn", 500f))
            SendEnchance(false);
        // The guide advances to the close button even when the click was throttled or the check
        // failed.
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.StepEvent.StrengthenEquip))  
        {
            NoviceGuideUI.SetGuideUI_static(EquipEnchanceMainUI.instance_.uiCamera.camera, CloseBtn, "OnCloseBtnClick", EquipEnchanceMainUI.instance_.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr));
        }
	}
	void OnDisable(){
		if(MainPlayer.Instance!=null)
		{
			MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleBaseProperty.GOLD);
		}
		// Resets the quality effect and ends any pending auto step, so auto mode never survives
		// hiding the panel.
		qualityEffect.SetQuality(0);
        StopAutoEquipLevelUp();
	}
    private void OnClickAutoEquipLevelUp()
    {
        // The auto flag lives on EquipEnchanceMainUI, so that object and this panel share one
        // on/off state.
        if (EquipEnchanceMainUI.instance_.auto == false)
            StartAutoEquipLevelUp();
        else
            StopAutoEquipLevelUp();
    }

    public UILabel autoBtnLabel;
    private void StartAutoEquipLevelUp()
    {
        if (CheckCondition(false))
        {
            autoBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_STOP);
            EquipEnchanceMainUI.instance_.auto = true;
            // Only the first request is sent from here; later ones come through
            // OnAutoEquipLevelUp.
            MainPlayer.Instance.SendEnchanceLevelUp(CurIndex_, CurType_, itemIndexs, false);
        }
    }
    public void StopAutoEquipLevelUp()
    {
        autoBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ENCHANCE_AUTO_EQUIP_LEVELUP_LABEL);
        EquipEnchanceMainUI.instance_.auto = false;
        // Cancels any scheduled step so that no request fires after stopping.
        CancelInvoke("OnEquipLevelUp");
    }
    public void OnAutoEquipLevelUp()
    {
        // At most one step is pending at a time, so repeated calls do not stack requests.
        if (IsInvoking("OnEquipLevelUp") == false)
            Invoke("OnEquipLevelUp", 0.8f);
    }
    private void OnEquipLevelUp()
    {
        // Each step re-runs the checks to refresh itemIndexs and stops auto mode once max star,
        // the level cap, money or materials block it.
        if (CheckCondition(false))
            MainPlayer.Instance.SendEnchanceLevelUp(CurIndex_, CurType_, itemIndexs, false);
        else
            StopAutoEquipLevelUp();
    }
}
