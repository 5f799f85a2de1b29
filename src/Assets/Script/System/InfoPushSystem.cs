/*
 * Decides when the main screen should push an item hint, and reports whether various upgrade
 * actions are available. Init subscribes to the player's new-item and level-up events and Remove
 * unsubscribes them, so calls to the two must be paired. Both handlers return early unless the
 * game is running and the main UI instance exists, then give at most one item to the push widget.
 * The remaining static checks scan equipped slots, the first 60 bag slots, the soul, pet equipment
 * and titles.
 */
using System;
using UnityEngine;

public class InfoPushSystem
{
	private static MainPlayer.GetAllItemConditionDelegate itemCondition;
	public static void Init()
	{
		MainPlayer.OnObtainNewItemAction += OnObtainNewItem;
		MainPlayer.OnEvent_LevelUp += OnLevelUp;
	}
	
	public static void Remove()
	{
		MainPlayer.OnObtainNewItemAction -= OnObtainNewItem;
		MainPlayer.OnEvent_LevelUp -= OnLevelUp;
	}
	
	static void OnObtainNewItem(ClientItem item, int count,int logtype)
	{
		if(!GameManager.isInGame || !MianFaceUI.instance_)
		{
			return;
		}
		if(CanPush(item))
		{
			MianFaceUI.instance_.pushClientItemUI.SetClientItem(item);
		}
	}
	
	public static bool CanPush(ClientItem item)
	{
		if(!GameManager.isInGame || !MianFaceUI.instance_)
		{
			return false;
		}
		
		// Equipment is pushed only if its fight value is strictly higher than that of the item in
		// slot IK3; an empty slot counts as 0. For example, with 120 equipped, a new item worth
		// 120 is not pushed but one worth 121 is.
		if(item.reference.IK1==0 && ErrorCodes.IsOK(MainPlayer.Instance.CanEquipItem(item)) && MainPlayer.Instance.IsGuideFlagSet(2))	//是装备
		{
			int fight_value=0;
			if (MainPlayer.Instance.Equip[(int)item.reference.IK3]!=null)
			{
				fight_value=MainPlayer.Instance.Equip[(int)item.reference.IK3].GetFightValue();
			}
			
			if (item.GetFightValue()>fight_value)
			{
				return true;
			}
		}
		else if(item.reference.IK1==1 && MiscItemPushProxy.NeedPush(item.refid))
		{
			return true;
		}
		
		return false;
	}
	
	public static void OnLevelUp(int level)
	{
		if(!GameManager.isInGame || !MianFaceUI.instance_)
		{
			return;
		}
		
		// Gathers the bag's freshman gifts and pushes only the first one the bag reports as
		// usable; the break keeps it to a single push.
		var itemlist=MainPlayer.Instance.BagGetAllByCondition((ClientItem item) => 
		{
			if (MiscItemPushProxy.IsFreshmanGift(item.refid))
				return true;
			return false;
		});
		
		for (int i = 0; i < itemlist.Count; i++) 
		{
			if (ErrorCodes.IsOK(MainPlayer.Instance.BagCanUseItem(itemlist[i])))
			{
				MianFaceUI.instance_.pushClientItemUI.SetClientItem(itemlist[i]);
				break;
			}
		}
	}
	
	public static bool CanEquipStrengthen()	//强化
	{
		for (int i=0; i< MainPlayer.Instance.Equip.Length; i++)
		{
			var item = MainPlayer.Instance.Equip[i];
			// Equipped items with IK3 above 9 are ignored; the bag loop below applies the same
			// bound, plus IK1 == 0.
			if (item==null || item.reference.IK3>9)
			{
				continue;
			}
			if (item.isEnchance)
				return true;
		}
		
		// Only bag slots 0 through 59 are scanned.
		for (int i=0;i<60;i++)
		{
			var citem=MainPlayer.Instance.Bag[i];
			if (citem!=null && citem.reference.IK1==0 && citem.reference.IK3<10 && citem.isEnchance)
				return true;
		}
		
		return false;
	}
	public static bool CanEquipRandomP()
	{
		for (int i=0; i< MainPlayer.Instance.Equip.Length; i++)
		{
			var item = MainPlayer.Instance.Equip[i];
			if (item==null || item.reference.IK3>9)
			{
				continue;
			}
			if (item.isRandomEquip)
				return true;
		}
		
		for (int i=0;i<60;i++)
		{
			var citem=MainPlayer.Instance.Bag[i];
			if (citem!=null && citem.reference.IK1==0 && citem.reference.IK3<10 && citem.isRandomEquip)
				return true;
		}
		
		return false;
	}
	
	public static bool CanEquipForge()	//锻造
	{
		for (int i=0; i< MainPlayer.Instance.Equip.Length; i++)
		{
			var item = MainPlayer.Instance.Equip[i];
			if (item==null || item.reference.IK3>9)
			{
				continue;
			}
			
			if (item.isQualityLevelUp)
				return true;
		}
		
		for (int i=0;i<60;i++)
		{
			var citem=MainPlayer.Instance.Bag[i];
			if (citem!=null && citem.reference.IK1==0  && citem.reference.IK3<10 && citem.isQualityLevelUp)
				return true;
		}
		
		return false;
	}
	
	public static bool CanUpSoul()	//精魄升级
	{
		if (MainPlayer.Instance.MainSoul!=null)
		{
			int cur_level=MainPlayer.Instance.MainSoul.Level;
			// The soul can't be raised beyond the player's own level.
			if (cur_level>=MainPlayer.Instance.Level)
				return false;
			
			// Nothing in this loop changes the soul level, so from the second pass on
			// realcur_level >= cur_level holds and the method returns false. The answer therefore
			// rests on the first pass's cost check.
			for (int i=0;i<4;++i)
			{
				int realcur_level=MainPlayer.Instance.MainSoul.Level;
				if (i!=0 && realcur_level>=cur_level)
					return false;
				
				var cost=MainPlayer.Instance.MainSoul.LevelUpCost();
				// A cost whose RefId is -1 gives false.
				if (cost.Equals(null) || cost.RefId==-1)
					return false;
				
				if (MainPlayer.Instance.BagGetItemCountsByRef(cost.RefId)>=cost.Count)
					return true;
			}
		}
		
		return false;
	}
	
	public static bool CanUpPetEquip()
	{
		if(!FuncOpenDefine.IsOpen(110))
		{
			return false;
		}
		for (int i = 0; i <4; ++i)
		{
			if (MainPlayer.Instance.CheckConditionEquipUp(i,false))
				return true;
		}
		return false;
	}
	
	public static int GetCanPushTitle()
	{
		int title_id=0;
		// Find stops at the first title the player owns but isn't wearing and returns its ID; with
		// no such title the result stays 0.
		Global.title_mgr.Find(delegate(TitleReference title) 
        {
			if (MainPlayer.Instance.HasTitle(title.ID) && MainPlayer.Instance.title!=title.ID)
			{
				title_id=title.ID;
				return true;
			}
            return false;
        });
		return title_id;
	}
	
}
