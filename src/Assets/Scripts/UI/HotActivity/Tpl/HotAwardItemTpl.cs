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

    public void SetDescription(string desc)
    {
        descLabel.text = desc;
    }
}
