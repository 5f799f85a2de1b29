/*
 * Shows one item icon with a quality-coloured frame and an optional count, and pops up that item's
 * tip when the icon is released.
 */
using UnityEngine;

public class DungeonGoodsItem : MonoBehaviour
{
	public UISprite Bg;
	public UISprite Icon;
	public UILabel LblNum;
	
	private int mItemId = -1;

	public void setIcon(int itemId, int count = 0)
	{
		// Stored before the reference lookup, so an id with no reference still shows a tip on
		// release.
		mItemId = itemId;
		
		ItemReference itemRef = Global.item_mgr .GetReference(itemId);
		if (itemRef == null)
		{
			return;
		}
		Icon.gameObject.SetActive(true);
		
		Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(itemRef.IconFile)); 
		Icon.spriteName = UIManager.GetUISprintname(itemRef.IconFile); ;

		Bg.gameObject.SetActive(true);
		Bg.color = ItemReference.GetColorByQuality(itemRef.Quality);
		
		if (LblNum == null) //没有文字区域
		{
			return;
		}
		
		// A count of 0 or less leaves the label empty.
		LblNum.text = string.Empty;
		if (count > 0)
		{
			LblNum.text = count.ToString();
		}
	}
	
	public void Clear()
	{
	    mItemId = -1;
        Bg.gameObject.SetActive(false);
        Icon.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Acts on release only; Clear sets the id back to -1, which stops the tip.
	/// </summary>
	private void OnPress(bool isPrssed)
	{
		if (!isPrssed && mItemId != -1)
		{
			MianFaceUI.ShowTip(mItemId, 1, Input.mousePosition);
		}	
	}
	
}
