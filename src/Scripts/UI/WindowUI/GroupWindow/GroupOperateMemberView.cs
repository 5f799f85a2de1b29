/*
 * Acts on the member whose Sn is held in GroupView.SelectMemberSn. Enabling the window shows that
 * member's name, and the kick and appointment buttons each send one packet for that Sn and then
 * hide the window. The static Instance points at the live component between Awake and OnDestroy.
 */
using UnityEngine;

/// <summary>
/// 操作帮会成员(选中的GroupView.SelectMemberSn)的小窗口
/// </summary>
public class GroupOperateMemberView : MonoBehaviour
{
    public static GroupOperateMemberView Instance = null;

    public UILabel nameLabel;

    public static void OpenGroupOperateMemberView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_OPERATE_MEMBER, false);
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        Instance = null;
    }

    void OnEnable()
    {
        GroupMemberData data = MainPlayer.Instance.GetGroupMemberBySn(GroupView.SelectMemberSn);
        // If the Sn matches no member, the name is left empty.
        nameLabel.text = data != null ? data.Name : string.Empty;
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }

    // 踢出帮会
    void OnKick()
    {
        using (var msg = new MsgPacket.GroupKickMember())
        {
            msg.setSn(GroupView.SelectMemberSn);
            msg.Send();
        }
        // Closes right after sending, without waiting for a reply.
        OnClose();
    }

    // 任命: 禅让帮主、副帮主、精英、成员
    void OnAppointLeader()
    {
        Appoint(GroupMemberType.TYPE.Leader);
    }

    void OnAppointViceLeader()
    {
        Appoint(GroupMemberType.TYPE.ViceLeader);
    }

    void OnAppointElite()
    {
        Appoint(GroupMemberType.TYPE.Elite);
    }

    void OnAppointMember()
    {
        Appoint(GroupMemberType.TYPE.Member);
    }

    /// <summary>
    /// The rank is sent as its TYPE number, e.g. ViceLeader is sent as 2.
    /// </summary>
    void Appoint(GroupMemberType.TYPE type)
    {
        using (var msg = new MsgPacket.GroupAppointment())
        {
            msg.setSn(GroupView.SelectMemberSn);
            msg.setType((int)type);
            msg.Send();
        }
        OnClose();
    }
}
