/*
 * A panel for feeding a toy, or for levelling one of the current toy's skills, with other toys or
 * toy-piece bag items as material. Each setInfo picks the mode, clears the selections and rebuilds
 * the grid of ToyCardItem cards from CardTemplate. Those cards call back OnSelectItem,
 * OnUnselectItem, OnSelectToy and OnUnselectToy through SendMessage, which fill the preview labels
 * and the selection lists. The button handlers then pass those lists to MainPlayer. Only one of
 * CurretnToy and CurretnToySkill is set: the non-null one decides the mode, and skill mode reads
 * the owning toy from ToyUI.Instance_.
 */
using UnityEngine;
using System.Collections.Generic;

public class ToyCardWindow : MonoBehaviour {
	
	public UILabel	TitleLabel;	//标题
	
	public GameObject ButtonFeed;//喂养按钮
	
	public GameObject ButtonLevelUp;//培养按钮
	
	public GameObject ButtonAmountLevelUp;//充值培养按钮
	
	public UITexture TextureItem;//怪物模型
	
	public UISprite SKillItem;//技能模型
	
	public UIGrid ItemContainer;
	
	//当前选项卡的宠物
	private Toy CurretnToy;
	
	private ToySkill CurretnToySkill;
	
	public UILabel ExpLabel;//宠物经验
	
	public UILabel LevelLabel;//宠物等级
	
	public UILabel CostLabel;//消耗
	
	public UILabel NeedMoneyLabel;// 充值消耗
	
	public GameObject CardTemplate;
	
	/// <summary>
	/// Bag slot indices chosen as feed material; the select handlers clear it first, so it holds at
	/// most one entry.
	/// </summary>
	private List<int> selectItems = new List<int>();
	
	/// <summary>
	/// Indices of other toys chosen as material; it is kept to at most one entry in the same way
	/// and shares no entries with selectItems.
	/// </summary>
	private List<int> selectToys = new List<int>();
	
	/// <summary>
	/// Redraws after a feed: the panel closes once the toy reaches its star level's needLevel, or
	/// once the skill's level equals the owning toy's level; otherwise the same mode is rebuilt.
	/// </summary>
	public void refrishView()
	{
		if(CurretnToy != null){
			if(CurretnToy.level == CurretnToy.CurretnStarLeveConfig().needLevel){
				gameObject.SetActive(false);
			}else{
				setInfo(CurretnToy);
			}
		}else{
			if(CurretnToySkill.level == ToyUI.Instance_.CurrentToy.level)
			{
				gameObject.SetActive(false);	
			}else{
				setInfo(CurretnToySkill);
			}
		}	
	}
	
	public void setInfo(Toy toy)
	{
		if(toy == null){
			return ;
		}
		
		// Selections made for the previous target are dropped, because the card grid is rebuilt
		// below.
		selectItems.Clear();
		
		selectToys.Clear();

		gameObject.SetActive(true);
		
		CurretnToySkill = null;
		
		CurretnToy = toy;
		
		SKillItem.gameObject.SetActive(false);
		
		TextureItem.gameObject.SetActive(false);
		
		TitleLabel.text = ErrorCodes.GetText(ErrorCodes.TOY_FEED);
		
		ButtonFeed.SetActive(true);
		
		ButtonLevelUp.SetActive(false);
		
		ButtonAmountLevelUp.SetActive(false);
		
		XYSingleAssetLoader.AsyncLoad("res/gui/" + toy.prop.Icon + ".tex",OnTextureLoaded);
		
		LevelLabel.text = toy.level.ToString();
		
		CostLabel.text = string.Empty;
		
		ExpLabel.text = "0";
		
		setItemInfo();
	}
	
	public void setInfo(ToySkill toyskill)
	{
		if(toyskill == null){
			return ;
		}
		
		selectItems.Clear();
		
		selectToys.Clear();

		gameObject.SetActive(true);
		
		CurretnToy = null;
		
		CurretnToySkill = toyskill;
		
		SKillItem.gameObject.SetActive(true);
		
		TextureItem.gameObject.SetActive(false);
		
		TitleLabel.text = ErrorCodes.GetText(ErrorCodes.TOY_LEVELUP);
		
		ButtonFeed.SetActive(false);
		
		ButtonLevelUp.SetActive(true);
		
		ButtonAmountLevelUp.SetActive(true);
		
		SKillItem.spriteName = UIManager.GetUISprintname(toyskill.reference.IconFile);
		
		LevelLabel.text = toyskill.level.ToString();
		
		CostLabel.text = string.Empty;
		
		ExpLabel.text = "0";
		
		// Skill mode also shows the recharge cost that OnHandleAmountSkill checks.
		NeedMoneyLabel.text = toyskill.NeedMoney().ToString();
		
		setItemInfo();
	}
	
	void OnTextureLoaded(System.Object context, UnityEngine.Object res)
	{
		TextureItem.mainTexture = (res as Texture);
	
		TextureItem.gameObject.SetActive(true);
	}
	
	void setItemInfo()
	{
		//删除旧的
		while(ItemContainer.transform.GetChildCount() > 0)
		{
			NGUITools.Destroy(ItemContainer.transform.GetChild(0).gameObject);	
		}
		
		//宠物
		for(int i = 0 ; i < 10;i++){
			
			if(i == MainPlayer.Instance.toySelect){
				continue;		
			}
			
			Toy toy = MainPlayer.Instance.GetToy(i);
			
			if(toy == null){
				continue;	
			}
			
			if(ToyUI.Instance_.CurrentToy != null && toy.sn == ToyUI.Instance_.CurrentToy.sn){
				continue;
			}

			GameObject obj  = NGUITools.AddChild(ItemContainer.gameObject,CardTemplate);
			
			obj.SetActive(true);
			
			ToyCardItem info = obj.GetComponent<ToyCardItem>();
			
			if(info != null){
				info.setInfo(toy);	
			}
		}
		
		//道具
		ClientItem[] items = MainPlayer.Instance.Bag;
		
		int bagsize = MainPlayer.Instance.bagSize;
		
		for(int i =0 ; i < items.Length;i++){
			
			if(items[i] != null && items[i].reference.isToyPiece){
				GameObject obj  = NGUITools.AddChild(ItemContainer.gameObject,CardTemplate);
			
				obj.SetActive(true);
			
				ToyCardItem info = obj.GetComponent<ToyCardItem>();
			
				if(info != null){
					info.setInfo(i);	
				}
			}
		}
		
		ItemContainer.Reposition();
	}
	
	//关闭按钮
	public void OnClose(){
		
		while(ItemContainer.transform.GetChildCount() > 0)
		{
			NGUITools.Destroy(ItemContainer.transform.GetChild(0).gameObject);	
		}
		
		gameObject.SetActive(false);	
	}
	
	//选中道具
	void OnSelectItem(int itemindex)
	{
		// Only one material can be selected at a time, so any earlier item or toy choice is
		// dropped.
		selectItems.Clear();
	
		selectToys.Clear();
		
		ClientItem item = MainPlayer.Instance.BagGetByIndex(itemindex);
		
		if(item == null){
			return;
		}
		
		selectItems.Add(itemindex);
		
		int expItemSingle = ToyProxy.GetMetralOutExp(item.refid);
		
		// The whole stack's experience is offered; FeedLevel or FeedSkillLevel returns the level
		// reached and sets canup, which is then rounded up to whole items.
		int allexp = expItemSingle * item.count;
		
		int canup = 0;
		
		int uplevel = 0;
		
		if(CurretnToy != null){
			uplevel = CurretnToy.FeedLevel(allexp,out canup);
		}else{
			uplevel = ToyUI.Instance_.CurrentToy.FeedSkillLevel(CurretnToySkill.refid,allexp,out canup);
		}
		
		// Example: with 50 exp per item and canup of 120, the division gives 2 full items with
		// remainder 20, so allcount is 3 and the shown exp is 150.
		int remainder = canup % ToyProxy.GetMetralOutExp(item.refid) ;
		
		int costcount = 0; 
		
		if(remainder != 0){
			costcount = 1;
		}
		
		int allcount = (canup  / ToyProxy.GetMetralOutExp(item.refid)) +costcount;
		
		int currentlevel = 0;
		
		if(CurretnToy != null){
			currentlevel = CurretnToy.level;
		}else{
			currentlevel = CurretnToySkill.level;
		}

		LevelLabel.text = currentlevel.ToString();
		
		// An arrow to the reached level is appended only when the feed changes the level, e.g. "5
		// --> 7".
		if(uplevel != currentlevel){
			LevelLabel.text += " --> " +uplevel;
		}
		
		ExpLabel.text = (allcount*ToyProxy.GetMetralOutExp(item.refid)).ToString();
		
		// The cost line shows the item name and the number of items to use, then the owned stack
		// in green NGUI colour markup.
		CostLabel.text = item.reference.Name +allcount +"[00ff00](" +item.count +")[-]";
	}
	
	//取消道具
	void OnUnselectItem(int itemindex)
	{
		selectItems.Clear();
	
		selectToys.Clear();
		
		ClientItem item = MainPlayer.Instance.BagGetByIndex(itemindex);
		
		if(item == null){
			return;
		}
		
		selectItems.Remove(itemindex);

		int expItemSingle = ToyProxy.GetMetralOutExp(item.refid);
		
		int allexp = expItemSingle * item.count;
		
		ExpLabel.text = "0";
		
		CostLabel.text = string.Empty;
		
		if(CurretnToy != null){
			LevelLabel.text = CurretnToy.level.ToString();
		}else{
			LevelLabel.text = CurretnToySkill.level.ToString();
		}
	}
	
	void OnSelectToy(Toy toy)
	{
		selectItems.Clear();
		
		selectToys.Clear();
		
		// A toy is consumed whole, so its full GetExpOut value is shown without rounding to units.
		selectToys.Add(toy.index);
		
		int allexp = toy.GetExpOut();
		
		int canup = 0;
		
		int uplevel = 0;
		
		if(CurretnToy != null){
			uplevel = CurretnToy.FeedLevel(allexp,out canup);
		}else{
			uplevel = ToyUI.Instance_.CurrentToy.FeedSkillLevel(CurretnToySkill.refid,allexp,out canup);
		}
		
		int currentlevel = 0;
		
		if(CurretnToy != null){
			currentlevel = CurretnToy.level;
		}else{
			currentlevel = CurretnToySkill.level;
		}

		LevelLabel.text = currentlevel.ToString();
		
		if(uplevel != currentlevel){
			LevelLabel.text += " --> " +uplevel;
		}
		
		ExpLabel.text = allexp.ToString();
		
		CostLabel.text = toy.name;
	}
	
	void OnUnselectToy(Toy toy)
	{
		selectItems.Clear();
	
		selectToys.Clear();
		
		selectToys.Remove(toy.index);
		
		int allexp = toy.GetExpOut();
		
		CostLabel.text = string.Empty;
		
		ExpLabel.text = "0";
		
		if(CurretnToy != null){
			LevelLabel.text = CurretnToy.level.ToString();
		}else{
			LevelLabel.text = CurretnToySkill.level.ToString();
		}
	}
	
	void OnHandleFeedToy()
	{
		// Feeding needs at least one selected item or toy; otherwise a prompt is shown and nothing
		// is sent.
		if(selectItems.Count > 0 || selectToys.Count > 0){
			MainPlayer.Instance.FeedToy(CurretnToy.index,selectItems,selectToys);
		}else{
			GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TOY_SELECT_ITEM),false,0,40,1.5f);
		}
	}
	
	void OnHandleFeedSkill()
	{
		//宠物技能的index
		int toyskillindex = -1;
		
		// Finds which of the owning toy's three skill slots holds this skill, by refid; if none
		// matches, toyskillindex stays -1 and the handler does nothing.
		for(int i = 0; i < 3;i++){
			
			if(ToyUI.Instance_.CurrentToy.skils[i] == null){
				continue;	
			}
			
			if(ToyUI.Instance_.CurrentToy.skils[i].refid == CurretnToySkill.refid){
				toyskillindex = i;
				break;	
			}
			
		}
		
		if(toyskillindex == -1){
			return;
		}
		
		if(selectItems.Count > 0 || selectToys.Count > 0){
			
			MainPlayer.Instance.FeedToySkill(ToyUI.Instance_.CurrentToy.index,toyskillindex,selectItems,selectToys);
						
		}else{
			GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TOY_SELECT_ITEM),false,0,40,1.5f);
		}
	}
	
	void OnHandleAmountSkill()
	{
		//宠物技能的index
		int toyskillindex = -1;
		
		for(int i = 0; i < 3;i++){
			
			if(ToyUI.Instance_.CurrentToy.skils[i] == null){
				continue;	
			}
			
			if(ToyUI.Instance_.CurrentToy.skils[i].refid == CurretnToySkill.refid){
				toyskillindex = i;
				break;	
			}
			
		}
		
		if(toyskillindex == -1){
			return;
		}
		
		// Pays the NeedMoney cost instead of using materials; if the balance is short, the
		// recharge prompt opens instead.
		if(MainPlayer.Instance.AmountIsEnough(CurretnToySkill.NeedMoney())){
			
			MainPlayer.Instance.AmountFeedToySkill(ToyUI.Instance_.CurrentToy.index,toyskillindex);
			
		}else{
						
			GameMessgeUI.ShowAskRecharge();	
		}
	}
}
