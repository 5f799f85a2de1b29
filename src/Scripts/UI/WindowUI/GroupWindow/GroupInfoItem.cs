/*
 * Shows one guild row from GroupInfoData, or, through SetLoading, a blank row with the loading
 * marker and no data. Clicking a data row stores its Sn in GroupView.SelectGroupSn and highlights
 * only that row among its siblings. Dragging any row sends EventFunctionName to DragEventObject.
 */
using UnityEngine;

/// <summary>
/// 帮会列表的一行; 最后一行是"加载更多", 拖到底时通知帮会界面翻页
/// </summary>
public class GroupInfoItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel leaderLabel;
    public UILabel memberLabel;
    public UILabel fightLabel;
    public GameObject loading;
    public GameObject selected;

    public GameObject DragEventObject;
    public string EventFunctionName;

    GroupInfoData data_;

    public void SetInfo(GroupInfoData data)
    {
        data_ = data;
        loading.SetActive(false);
        nameLabel.text = data.Name;
        levelLabel.text = data.Level.ToString();
        leaderLabel.text = data.LeaderName;
        memberLabel.text = data.MemberCount.ToString();
        fightLabel.text = data.FightValue.ToString();
        // Refilled rows start unhighlighted even if the previous data was selected.
        SetSelected(false);
    }

    public void SetLoading()
    {
        data_ = null;
        loading.SetActive(true);
        nameLabel.text = string.Empty;
        levelLabel.text = string.Empty;
        leaderLabel.text = string.Empty;
        memberLabel.text = string.Empty;
        fightLabel.text = string.Empty;
        SetSelected(false);
    }

    public void SetSelected(bool select)
    {
        selected.SetActive(select);
    }

    void OnClick()
    {
        // Loading rows carry no data, so clicks on them change no selection.
        if (data_ == null)
        {
            return;
        }
        GroupView.SelectGroupSn = data_.Sn;
        // Scans every GroupInfoItem under the same parent, leaving only this one highlighted.
        foreach (GroupInfoItem item in transform.parent.GetComponentsInChildren<GroupInfoItem>())
        {
            item.SetSelected(item == this);
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (DragEventObject != null)
        {
            DragEventObject.SendMessage(EventFunctionName, SendMessageOptions.DontRequireReceiver);
        }
    }
}
