/*
 * Item slots for grids and a ranking row. ThingItem shows an item's quality-colored background,
 * its icon and an optional count, keeps a ClientItem built from that data, and hands it to
 * ActivitysUI.ShowItemTips when clicked. AresTowerRankItem extends a riding rank row with a
 * boss-name label.
 */
using UnityEngine;
using Network;
using ProtoBuf;
using static Protocol;
using GCGame.Table;
using GCGame;
using GCGame.Help;

public class ThingItem : MonoBehaviour
{
    public UISprite bg_;

    public UISprite Icon_;

    public UILabel countLabel_;

    private ClientItem clientItem_;

    public bool isClicked = false;

    void OnClick()
    {
        if (clientItem_ != null)
        {
            ActivitysUI.ShowItemTips(clientItem_);
        }
    }

    /// <summary>
    /// A null item, which is the default, empties the slot through Clear. count is shown as is, or
    /// through GlobalFun.CountFormat when isEncode is set.
    /// </summary>
    public void SetItemInfor(ItemReference item = null, int count = 1, bool isEncode = false , bool isHideCount = false)
    {
        if (item != null)
        {
            clientItem_ = ClientItem.Create((int)item.ID, count);
            bg_.color = ItemReference.GetColorByQuality(item.Quality);
            if (!Icon_.gameObject.activeInHierarchy)
            {
                Icon_.gameObject.SetActive(true);
            }
            Icon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.IconFile));
            Icon_.spriteName = UIManager.GetUISprintname(item.IconFile);
            if (countLabel_ != null)
            {
                if (!countLabel_.gameObject.activeInHierarchy)
                {
                    countLabel_.gameObject.SetActive(true);
                }

                // The label is first forced active and then hidden again, so isHideCount only
                // hides it; its text is still updated.
                if (isHideCount)
                {
                    countLabel_.gameObject.SetActive(false);
                }

                if (isEncode == false)
                {
                    countLabel_.text = count.ToString();
                }
                else
                {
                    countLabel_.text = GlobalFun.CountFormat(count);
                }
            }

        }
        else
        {
            Clear();
        }
    }

    /// <summary>
    /// Unlike the other overload, a null item leaves the slot unchanged. This overload never
    /// touches the count label, so an earlier count stays.
    /// </summary>
    public void SetItemInfor(ClientItem item)
    {
        if (item == null)
        {
            return;
        }
        clientItem_ = item;
        bg_.color = ItemReference.GetColorByQuality(item.quality);
        if (!Icon_.gameObject.activeInHierarchy)
        {
            Icon_.gameObject.SetActive(true);
        }
        Icon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        Icon_.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
    }

    /// <summary>
    /// Clicks after Clear show no tip because clientItem_ is null.
    /// </summary>
    public void Clear()
    {
        if (Icon_.gameObject.activeInHierarchy)
        {
            Icon_.gameObject.SetActive(false);
        }

        if (countLabel_ != null)
        {
            countLabel_.text = string.Empty;
        }

        clientItem_ = null;
        bg_.color = Color.white;
    }
}
/// <summary>
/// 神魔塔排行榜上item效果
/// </summary>
public class AresTowerRankItem : RidingAloneRankItem
{
    /// <summary>
    /// 当前层 当前区 当前神魔塔的boss
    /// </summary>
    public UILabel BossName;

    /// <summary>
    /// base.SetInfo runs first, so the boss label copies the name label's color as the base leaves
    /// it. The boss is looked up with finish_level minus one, so a finish_level of 3 reads entry 2.
    /// </summary>
    public override void SetInfo(RidingAloneRankInfo data, int index, bool isme)
    {
        base.SetInfo(data, index, isme);

        //当前区当前神魔塔的最后一个boss
        BossName.text = MiscAresTowerProxy.GetBossName(data.finish_level - 1);
        BossName.color = Name.color;
    }
}
