/*
 * Award row of an activity page. It shows a description label and an icon. The icon comes either
 * from an item's icon file, which UIManager splits into atlas and sprite names, or from a numeric
 * icon id in the icon atlas.
 */
using UnityEngine;

/// <summary>
/// 活动奖励项: 图标和说明
/// </summary>
public class HotAwardItemTpl : MonoBehaviour
{
    public UISprite iconSprite;
    public UILabel descLabel;

    public void SetRef(ItemReference itemRef)
    {
        // A null item leaves the current icon unchanged.
        if (itemRef != null)
        {
            SetIcon(itemRef.IconFile);
        }
    }

    public void SetIcon(string icon)
    {
        iconSprite.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(icon));
        iconSprite.spriteName = UIManager.GetUISprintname(icon);
    }

    /// <summary>
    /// 配置里的图标编号, 图标图集里同名的图
    /// </summary>
    public void SetIcon(int icon)
    {
        iconSprite.atlas = UIManager.GetIconAtlas();
        // The number itself is used as the sprite name.
        iconSprite.spriteName = icon.ToString();
    }

    public void SetDescription(string desc)
    {
        descLabel.text = desc;
    }
}
