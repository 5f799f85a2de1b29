/*
 * Shows one soul slot of the magic weapon: either locked with its open level, or opened with its
 * stone, effects and level-up cost. SetLocked or SetItemInfo fills the slot and stores its index.
 * The level-up and click handlers later use that index to read
 * MainPlayer.Instance.MagicWeaponStone, so they act on the stone held at that moment.
 */
using UnityEngine;

internal class CastSoulItem : MonoBehaviour
{
	public UIBagItem ItemInfo;
	public GameObject OpenedObject; // 宝石开启部分
	public GameObject OpenTextObject; // 开启描述部分
	public GameObject ConstObject;
	public GameObject MaxObject;
	public UILabel NameLevel;
	public UILabel ContextLabel;
	public UILabel ConsumeLabel;

	public GameObject LockedObject; // 宝石未开启部分
	public UILabel OpenLevelLabel; // 开启显示未开启
	public UILabel CurrentLevelLabel; // 等级

	public UIImageButton CastSoulButton;
	public UIImageButton LevelUpButton;

	// soul index of the slot within magic weapon data
	private int SoulIndex;

	private void Awake()
	{
		ItemInfo.OnItemClick += OnItemClick;
	}

	private void Destroy()
	{
		ItemInfo.OnItemClick -= OnItemClick;
	}

	/// <summary>
	/// A locked slot disables both buttons, and its labels show the required open level beside the
	/// weapon's current level.
	/// </summary>
	public void SetLocked(int index, int openlevel)
	{
		SoulIndex = index;

		OpenedObject.SetActive(false);
		LockedObject.SetActive(true);
		CastSoulButton.isEnabled = LevelUpButton.isEnabled = false;

		OpenLevelLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_SOUL_OPENLEVEL), openlevel);
		CurrentLevelLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_SOUL_CURRENTLEVEL), MainPlayer.Instance.GetMagicWeaponLevel());
	}

	public void SetItemInfo(int index, ClientItem item)
	{
		SoulIndex = index;

		LockedObject.SetActive(false);
		OpenedObject.SetActive(true);

		// An opened but empty slot keeps level-up off, yet still reaches the end and enables the
		// cast button.
		if (item == null)
		{
			OpenTextObject.SetActive(false);
			ItemInfo.SetItemInfo((ItemReference)null, 1, -1, true, true);
			LevelUpButton.isEnabled = false;
		}
		else
		{
			OpenTextObject.SetActive(true);
			ItemInfo.SetItemInfo(item.reference, item.count, -1, true, true);
			NameLevel.text = item.reference.Name + " lv" + item.stars.ToString();
			string[] displays = item.GetHoldEffectDisplay();
			string str = string.Empty;
			if (displays != null)
			{
				for (int i = 0; i < displays.Length; ++i)
				{
					// Each effect gets a two-space indent and a newline, so two effects give two
					// lines.
					str += "  " + displays[i] + "\n";
				}
			}
			ContextLabel.text = str;
			bool enought = true;
			// 是否达到最大等级
			LevelUpButton.isEnabled = (item.stars < item.reference.MaxStar);
			ConstObject.gameObject.SetActive(item.stars < item.reference.MaxStar);
			MaxObject.gameObject.SetActive(item.stars == item.reference.MaxStar);
			ConsumeLabel.color = Color.green;
			ConsumeLabel.text = string.Empty;

			int refid;
			int count;
			// If no cost is found, the method returns early, leaving the cost label empty and the
			// cast button untouched.
			if (!ItemReference.GetMiscReferenceForSoulLeveUpCost(item, out refid, out count))
				return;

			int itemcount = MainPlayer.Instance.BagGetItemCountsByRef(refid);
			if (count > itemcount)
				enought = false;
			ItemReference ciref = Global.item_mgr.GetReference(refid);
			if (ciref == null)
				return;

			// For example, a cost of 3 with 2 in the bag reads NameX3(2) and turns red.
			ConsumeLabel.text = ciref.Name + "X" + count.ToString() + "(" + itemcount.ToString() + ")";
			if (!enought)
			{
				ConsumeLabel.color = Color.red;
			}
		}

		CastSoulButton.isEnabled = true;
	}

	private void OnHandleCastSoul()
	{
		MagicWeaponCastSoulWindow.OpenWindow(SoulIndex);
	}

	private void OnHandleLevelUp()
	{
		ClientItem soultem = MainPlayer.Instance.MagicWeaponStone[SoulIndex];
		int miscref;
		int count;
		// The cost is looked up again from the current stone, and the request is sent only when
		// the bag holds enough.
		if (!ItemReference.GetMiscReferenceForSoulLeveUpCost(soultem, out miscref, out count))
			return;

		if (MainPlayer.Instance.CheckItemEnough(miscref, count))
		{
			MainPlayer.Instance.MagicWeaponSoulLevelUp(SoulIndex);
		}
	}

    public void OnItemClick(int index)
    {
		// The clicked index is ignored: the tip describes the stone at SoulIndex, and an empty
		// slot shows nothing.
		var item = MainPlayer.Instance.MagicWeaponStone[SoulIndex];
		if ( item != null )
			MianFaceUI.ShowTip(item, item.count, Input.mousePosition);
    }
}
