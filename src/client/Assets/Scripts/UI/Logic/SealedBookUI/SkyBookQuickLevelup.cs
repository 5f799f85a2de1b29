/*
 * Level-up page. It remembers one skybook chosen from the bag and asks MainPlayer to quick-level
 * that book by its bag index.
 */
using UnityEngine;

/// <summary>
/// 天书一键升级页: 选中一本天书, 把其他天书吞掉升级它
/// </summary>
public class SkyBookQuickLevelup : MonoBehaviour
{
    public static SkyBookQuickLevelup instance = null;

    public UILabel nameLabel;
    public UILabel levelLabel;

    ClientSkyBookWithIndex skyBook_;
    bool selected_ = false;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        instance = null;
    }

    public void SetSkybookInfo(ClientSkyBookWithIndex skyBook)
    {
        // An empty entry is ignored, and the current selection stays as it was.
        if (skyBook.skybook == null)
        {
            return;
        }
        skyBook_ = skyBook;
        selected_ = true;
        nameLabel.text = skyBook.skybook.Prop.Name;
        levelLabel.text = "Lv" + skyBook.skybook.level;
    }

    // 天书移动之后: 选中的天书还在库存里就跟到它现在的格子, 不在了就不选
    public void RereadSkybookInfo()
    {
        // Matches by object reference. A book that moved is followed to its new bag index. A book
        // no longer in SkyBookStore leaves the page unselected with blank labels.
        ClientSkyBook picked = skyBook_.skybook;
        skyBook_.skybook = null;
        selected_ = false;
        nameLabel.text = "";
        levelLabel.text = "";
        foreach (ClientSkyBookWithIndex skyBook in MainPlayer.Instance.SkyBookStore)
        {
            if (skyBook.skybook == picked)
            {
                SetSkybookInfo(skyBook);
            }
        }
    }

    void OnLevelup()
    {
        // Only a successful SetSkybookInfo sets selected_, so nothing is sent when no book is
        // chosen.
        if (selected_)
        {
            MainPlayer.Instance.QuickLevelupSkyBook(skyBook_.index);
        }
    }
}
