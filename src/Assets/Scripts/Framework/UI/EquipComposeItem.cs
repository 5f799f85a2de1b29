/*
 * Backs one row of the equipment-compose UI: the source equipment, the cost material and the
 * resulting equipment. SetInfo looks up all three item references, colours the names by whether
 * the player owns the equipment and enough material, and records the bag slot of the owned
 * equipment. OnEquipCompose checks that slot and the material again before sending the compose
 * request. The click handlers show item tips, using the real bag item once the equipment has been
 * located.
 */
using UnityEngine;

class EquipComposeItem : MonoBehaviour
{
	public UISprite costItemIcon;
	public UILabel costItemName;
	public UISprite equipIcon;
	public UILabel equipName;
	public UISprite composeEquipIcon;
	public UILabel composeEquipName;
    

	int needItemId;
	int needItemCount;
	/// <summary>
	/// -1 means the equipment was not found in the bag; SetInfo fills both through GetItemPosByRef.
	/// </summary>
	int itemType = -1;
	int itemPos = -1;
	ItemReference composeEquipRef;
	ItemReference costItemRef;
	ItemReference equipRef;

	public ItemReference GetComposeRef()
	{
		return composeEquipRef;
	}

	public Vector3 GetEffectWorldPos()
	{
		Vector3 worldPos = composeEquipIcon.gameObject.transform.position;
		return worldPos;
	}

	/// <summary>
	/// Returns early when a reference lookup fails, leaving later widgets and the stored material
	/// requirement unset.
	/// </summary>
	public void SetInfo(int equipId, int costItemId, int needCount)
	{
		equipRef = Global.item_mgr.GetReference(equipId);
		if (equipRef == null)
		{
			return;
		}
		equipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(equipRef.IconFile));
		equipIcon.spriteName = UIManager.GetUISprintname(equipRef.IconFile);
		// Green ×1 when the player has the equipment, red ×0 when not.
		if (MainPlayer.Instance.GetItemPosByRef(equipId, ref itemType, ref itemPos))
		{
			equipName.text = "[00FF00]" + equipRef.Name + "×1[-]";
		}
		else
		{
			equipName.text = "[FF0000]" + equipRef.Name + "×0[-]";
		}

		costItemRef = Global.item_mgr.GetReference(costItemId);
		if (costItemRef == null)
		{
			return;
		}
		int count = MainPlayer.Instance.BagGetItemCountsByRef(costItemId);
		costItemIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(costItemRef.IconFile));
		costItemIcon.spriteName = UIManager.GetUISprintname(costItemRef.IconFile);
		// Green when the bag count covers needCount, red otherwise; for example 2 owned and 3
		// needed shows red ×3.
		if (count >= needCount)
		{
			costItemName.text = "[00FF00]" + costItemRef.Name + "×" + needCount + "[-]";
		}
		else
		{
			costItemName.text = "[FF0000]" + costItemRef.Name + "×" + needCount + "[-]";
		}

		composeEquipRef = Global.item_mgr.GetReference(equipRef.ComposeEquipId);
		if (composeEquipRef == null)
		{
			return;
		}
		composeEquipIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(composeEquipRef.IconFile));
		composeEquipIcon.spriteName = UIManager.GetUISprintname(composeEquipRef.IconFile);
		composeEquipName.text = composeEquipRef.Name;

		needItemId = costItemId;
		needItemCount = needCount;
	}

	/// <summary>
	/// Checks run in order: owned equipment, then material, and only then is the request sent.
	/// </summary>
	void OnEquipCompose()
	{
		if (itemType == -1 || itemPos == -1)
		{
			string msgStr = ErrorCodes.GetText(ErrorCodes.EQUIP_COMPOSE_NEED_EQUIP);
			// The prompt is filled with the equipment's kind name and item level.
			msgStr = string.Format(msgStr, ItemKindDisplay.GetItemKind3Name(equipRef.IK3), equipRef.ItemLevel);
			GameMessgeUI.ShowPrompt(msgStr, false, 0, 40, 1.5f);
			return;
		}
		if (!MainPlayer.Instance.CheckItemEnoughNormal(needItemId, needItemCount))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.PRODUCT_MATERIA_NOT_ENOUGH, false, 0, 40, 1.5f);
            // On a material shortage the shop data is requested and the shop's tab is set to
            // "honor".
            MianFaceUI.ReqShopData();
            ShopUI.currentTab = "honor";
            return;
        }
		// The packet is disposed by the using block once it has been sent.
		using (MsgPacket.EquipComposeRequest packet = new MsgPacket.EquipComposeRequest())
		{
			packet.SetEquip(itemPos, itemType);
			packet.Send();
		}
	}

	public void OnItemClick()
	{
		MianFaceUI.ShowTip((int)costItemRef.ID, 1, Input.mousePosition);

	}

	/// <summary>
	/// Until the equipment is located, the tip shows the generic reference; after that, it shows
	/// the player's actual bag item.
	/// </summary>
	public void OnEquipClick()
	{
		if (itemType == -1 || itemPos == -1)
		{
			MianFaceUI.ShowTip((int)equipRef.ID, 1, Input.mousePosition);
		}
		else
		{
			ClientItem clientItem = MainPlayer.Instance.BagGetByIndex(itemPos, itemType);
			if (clientItem == null)
			{
				return;
			}
			MianFaceUI.ShowTip(clientItem, 1, Input.mousePosition);
		}
	}

	public void OnCompseEquipClick()
	{
		MianFaceUI.ShowTip((int)composeEquipRef.ID, 1, Input.mousePosition);

	}

	public bool IsCanCompose()
	{
		if (itemType != -1 && itemPos != -1)
		{
			return true;
		}
		return false;
	}

    public bool MetrialisEnough()
    {
        return MainPlayer.Instance.CheckItemEnoughNormal(needItemId, needItemCount);
    }
}
