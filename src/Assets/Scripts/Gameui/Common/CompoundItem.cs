/*
 * A grid cell on the compound screen. SetCompoundItem fills in the icon and count, or clears the
 * cell when given null. OnClick branches on tag: for tag 1 it shows item tips; otherwise it
 * selects this cell through CompoundUI and opens the quantity popup.
 */
using UnityEngine;

/// <summary>
/// 合成界面的道具格子: 背包里的道具(tag 0)或合成/分解栏里的道具(tag 1)
/// </summary>
public class CompoundItem : MonoBehaviour
{
    public UISprite itemIcon_;
    public UILabel itemNumber_;
    public GameObject selectMark_;

    public ClientItem clientItem_ = null;
    public int BagIndex = -1;
    /// <summary>
    /// An int that hides Component.tag. SetCompoundItem leaves it unchanged and Clear resets it to
    /// 0, so callers set it after filling the cell.
    /// </summary>
    public new int tag = 0;

    public void SetCompoundItem(ClientItem item)
    {
        clientItem_ = item;
        if (item == null)
        {
            Clear();
            return;
        }
        itemIcon_.gameObject.SetActive(true);
        // UIManager splits IconFile into an atlas name and a sprite name.
        itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        itemIcon_.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        itemNumber_.text = item.count.ToString();
    }

    public void Clear()
    {
        clientItem_ = null;
        tag = 0;
        itemIcon_.gameObject.SetActive(false);
        itemNumber_.text = string.Empty;
        UnSelect();
    }

    public void SelectIt()
    {
        selectMark_.SetActive(true);
    }

    public void UnSelect()
    {
        selectMark_.SetActive(false);
    }

    void OnClick()
    {
        if (clientItem_ == null)
        {
            return;
        }
        if (tag == 1)
        {
            CompoundUI.ShowItemTips(clientItem_);
            return;
        }
        // UnSelectItem runs before SelectItem(this), and then the quantity popup opens for this
        // cell's item.
        CompoundUI.UnSelectItem();
        CompoundUI.SelectItem(this);
        CompoundUI.ShowInputTip(clientItem_);
    }
}
