/*
 * A list entry for a skill-learning item: setInfo shows the item's comment and its icon with count
 * 1, and a click passes this entry, with its ItemId, to ListenObject's OnSelectSkillItem.
 */
using UnityEngine;

public class ToyLearnSkillItem : MonoBehaviour {
	
	public UIBagItem ItemInfo;
	
	public UILabel Description;
	
	public GameObject ListenObject;
	
	public GameObject DesTitleBg;
	
	public int  ItemId;
	
	public void setInfo(int itemid)
	{
		if (Global.edition_type == 2) {
			DesTitleBg.SetActive(false);
		}
		
		ItemReference info = Global.item_mgr.GetReference(itemid);
		
		if(info == null){
			return ;
		}
		
		ItemId = itemid;
		
		Description.text = info.Comment;
		
		ItemInfo.SetItemInfo(info,1,0,true,true);
	}
	
	void OnClick()
	{
		if(ListenObject != null){
			// DontRequireReceiver means no error is raised if ListenObject has no such handler.
			ListenObject.SendMessage("OnSelectSkillItem",this,SendMessageOptions.DontRequireReceiver);
		}
	}
}
