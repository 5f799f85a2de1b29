/*
 * Bag cell that draws an item from its reference: quality colour on the background, icon from the
 * atlas named by IconFile, and a stack count. The first setter shows a bag item and shows its
 * count only above 1. The second builds a ClientItem from a config item's ID and count. Clicks,
 * double clicks and presses are forwarded as events carrying UIIndex_, and the two-argument
 * variants also carry the bag position.
 */
using System;
using UnityEngine;

/// <summary>
/// 背包格子: 图标, 数量, 锁定, 选中, 点击/双击/按下事件
/// </summary>
public class UIBagItem : MonoBehaviour
{
    public UISprite bg_;
    public UISprite Icon_;
    public UILabel countLabel_;
    public GameObject lock_;
    public GameObject select_;
    public GameObject useArrow_;

    /// <summary>
    /// Set only by the first SetItemInfo overload.
    /// </summary>
    public int UIIndex_ = -1;                 //在界面里的序号
    /// <summary>
    /// -1 means the cell has no own bag position, and clicks then report UIIndex_ in its place.
    /// </summary>
    public int BagIndex_ = -1;                //在背包里的位置
    public ClientItem CurItemInfo_ = null;

    public event Action<int> OnItemClick;
    public event Action<int> OnItemDoubleClick;
    public event Action<int> OnItemPress;
    public event Action<int, int> OnItemClick2;
    public event Action<int, int> OnItemDoubleClick2;

    /// <summary>
    /// 显示背包里的物品, locked为未开启的格子
    /// </summary>
    public void SetItemInfo(int uiIndex, bool locked, ClientItem item, int bagIndex = -1)
    {
        UIIndex_ = uiIndex;
        BagIndex_ = bagIndex;
        CurItemInfo_ = item;
        if (lock_ != null)
        {
            lock_.SetActive(locked);
        }
        if (item == null)
        {
            // An empty slot hides the icon and count label but leaves the background colour
            // unchanged.
            ShowIcon(null, 0, false);
        }
        else
        {
            // The count shows only for stacks above 1, so a single item has no number.
            ShowIcon(item.reference, item.count, item.count > 1);
        }
    }

    /// <summary>
    /// 只显示配置的物品(奖励, 宝石等)
    /// </summary>
    public void SetItemInfo(ItemReference item, int count, int bagIndex, bool showCount, bool enable)
    {
        // This overload leaves UIIndex_ as it was, and the caller decides whether the count shows.
        BagIndex_ = bagIndex;
        // A ClientItem is created from the reference ID and count, so GetCurItemInfo also works
        // for config items.
        CurItemInfo_ = item != null ? ClientItem.Create(item.ID, count) : null;
        if (lock_ != null)
        {
            // The lock overlay is the inverse of enable.
            lock_.SetActive(!enable);
        }
        ShowIcon(item, count, showCount);
    }

    public ClientItem GetCurItemInfo()
    {
        return CurItemInfo_;
    }

    public void Select()
    {
        if (select_ != null)
        {
            select_.SetActive(true);
        }
    }

    public void UnSelect()
    {
        if (select_ != null)
        {
            select_.SetActive(false);
        }
    }

    public void HideUseArrow()
    {
        if (useArrow_ != null)
        {
            useArrow_.SetActive(false);
        }
    }

    void ShowIcon(ItemReference item, int count, bool showCount)
    {
        if (item == null)
        {
            if (Icon_ != null)
            {
                Icon_.gameObject.SetActive(false);
            }
            if (countLabel_ != null)
            {
                countLabel_.gameObject.SetActive(false);
            }
            return;
        }
        if (bg_ != null)
        {
            bg_.color = ItemReference.GetColorByQuality(item.Quality);
        }
        if (Icon_ != null)
        {
            Icon_.gameObject.SetActive(true);
            // Both the atlas and the sprite name are derived from IconFile through UIManager.
            Icon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.IconFile));
            Icon_.spriteName = UIManager.GetUISprintname(item.IconFile);
        }
        if (countLabel_ != null)
        {
            countLabel_.gameObject.SetActive(showCount);
            countLabel_.text = count.ToString();
        }
    }

    void OnClick()
    {
        if (OnItemClick != null)
        {
            OnItemClick(UIIndex_);
        }
        if (OnItemClick2 != null)
        {
            // A negative BagIndex_ makes UIIndex_ stand in as the bag position. For example,
            // UIIndex_ 5 with BagIndex_ -1 sends (5, 5), and with BagIndex_ 12 it sends (5, 12).
            OnItemClick2(UIIndex_, BagIndex_ < 0 ? UIIndex_ : BagIndex_);     // 背包界面按格子顺序放物品 (传 -1)
        }
    }

    void OnDoubleClick()
    {
        if (OnItemDoubleClick != null)
        {
            OnItemDoubleClick(UIIndex_);
        }
        if (OnItemDoubleClick2 != null)
        {
            OnItemDoubleClick2(UIIndex_, BagIndex_ < 0 ? UIIndex_ : BagIndex_);
        }
    }

    void OnPress(bool pressed)
    {
        // Only the press-down edge is reported. Release is ignored.
        if (pressed && OnItemPress != null)
        {
            OnItemPress(UIIndex_);
        }
    }
}
