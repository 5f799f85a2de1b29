/*
 * Displays one guild member's data. A click records the member's Sn in GroupView.SelectMemberSn
 * and then notifies Target by SendMessage.
 */
using UnityEngine;

/// <summary>
/// 帮会成员列表的一行, 点击选中后通知帮会界面
/// </summary>
public class GroupMemberItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel fightLabel;
    public UILabel contributionLabel;
    public UILabel onlineLabel;

    public GameObject Target;
    public string FunctionName;

    GroupMemberData data_;

    public void SetInfo(GroupMemberData data)
    {
        data_ = data;
        nameLabel.text = data.Name;
        levelLabel.text = data.Level.ToString();
        fightLabel.text = data.FightValue.ToString();
        // Shown as current/total, e.g. 120 and 500 give "120/500".
        contributionLabel.text = data.Contribution + "/" + data.TotalContibution;
        // The online text comes from ErrorCodes' relation entries.
        onlineLabel.text = ErrorCodes.GetText(data.isOnline ? ErrorCodes.RELATION_ONLINE : ErrorCodes.RELATION_OFFLINE);
    }

    void OnClick()
    {
        // Set before the message so the receiver already sees the new selection.
        GroupView.SelectMemberSn = data_.Sn;
        if (Target != null)
        {
            Target.SendMessage(FunctionName, SendMessageOptions.DontRequireReceiver);
        }
    }
}
