/*
 * Shows one join-request row. A click highlights only this row among its siblings, and selecting a
 * row stores its player's Sn in GroupView.SelectGroupRequestPlayerSn.
 */
using UnityEngine;

/// <summary>
/// 入团申请列表的一行
/// </summary>
public class GroupRequestInfoItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel fightLabel;
    public GameObject selected;

    GroupRequestData data_;

    public void SetInfo(GroupRequestData data)
    {
        data_ = data;
        nameLabel.text = data.Name;
        levelLabel.text = data.Level.ToString();
        fightLabel.text = data.FightValue.ToString();
        SetSelected(false);
    }

    public void SetSelected(bool select)
    {
        selected.SetActive(select);
        // Deselecting leaves the stored Sn alone, so only the last row to be selected changes it.
        if (select)
        {
            GroupView.SelectGroupRequestPlayerSn = data_.Sn;
        }
    }

    void OnClick()
    {
        foreach (GroupRequestInfoItem item in transform.parent.GetComponentsInChildren<GroupRequestInfoItem>())
        {
            item.SetSelected(item == this);
        }
    }
}
