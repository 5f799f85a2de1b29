/*
 * Shows one territory's name and richness, showing the enter button only while the activity is
 * open. OnEnter asks MainPlayer to enter that territory's ID.
 */
using UnityEngine;

/// <summary>
/// 帮会领地: 名字, 富饶度, 活动开启时可以进入
/// </summary>
public class GroupTerritoryItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel richLabel;
    public GameObject enterButton;

    GroupTerritoryConfig info_;

    public void SetItemInfo(GroupTerritoryConfig info, bool isActivityOpen)
    {
        info_ = info;
        // A null config hides the row and makes OnEnter do nothing.
        gameObject.SetActive(info != null);
        if (info == null)
        {
            return;
        }
        nameLabel.text = info.Name;
        richLabel.text = info.RichDegrees.ToString();
        enterButton.SetActive(isActivityOpen);
    }

    void OnEnter()
    {
        if (info_ != null)
        {
            MainPlayer.Instance.EnterGroupTerritory(info_.ID);
        }
    }
}
