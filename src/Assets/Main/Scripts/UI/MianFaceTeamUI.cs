/*
 * Keeps the main-screen team heads in step with MainPlayer. While enabled it listens to three
 * MainPlayer events, and every member change or member-data change redraws each head from
 * MainPlayer's members by index. Captain changes are only logged. Each button handler sends one
 * team packet and changes nothing locally, so the heads change through those events.
 */
using UnityEngine;

/// <summary>
/// 主界面的队伍: 队友头像 (TeamHeadUI, 最多两个队友) 和组队按钮: 按名字邀请, 设为队长, 踢出, 离开队伍
/// </summary>
public class MianFaceTeamUI : MonoBehaviour
{
    /// <summary>
    /// Head slot i shows the member at index i, so the array length sets how many teammates are
    /// shown; every slot must be assigned, since Refresh uses each one.
    /// </summary>
    public TeamHeadUI[] heads_ = new TeamHeadUI[2];
    public UIInput nameInput_;

    void OnEnable()
    {
        MainPlayer.TeamMemberChanged += Refresh;
        MainPlayer.TeamMemberDataChanged += OnMemberData;
        MainPlayer.TeamCaptainChanged += OnCaptainChanged;
        // Redraws once on enable, because events raised while disabled were not received.
        Refresh();
    }

    void OnDisable()
    {
        // Unsubscribes with the same handlers, so a disabled view gets no more calls.
        MainPlayer.TeamMemberChanged -= Refresh;
        MainPlayer.TeamMemberDataChanged -= OnMemberData;
        MainPlayer.TeamCaptainChanged -= OnCaptainChanged;
    }

    void Refresh()
    {
        for (int i = 0; i < heads_.Length; i++)
        {
            TeamMember member = MainPlayer.Instance.GetTeamMemberByIndex(i);
            // An empty slot is hidden but still gets the null member passed to setDisplayInfo.
            heads_[i].gameObject.SetActive(member != null);
            heads_[i].setDisplayInfo(member);
        }
        // Logging only; it formats the whole member list on every refresh.
        LOG.Trace("MianFaceTeamUI: 队友 {0}", string.Join(", ", MainPlayer.Instance.GetAllTeamMember().ConvertAll(m => m.Name + " Lv." + m.Level + " HP " + m.Hp + "/" + m.MaxHp)));
    }

    void OnMemberData(TeamMember member)
    {
        // The changed member is ignored; all heads are redrawn.
        Refresh();
    }

    void OnCaptainChanged(int sn)
    {
        // When the player is captain their own name is logged; otherwise the member with that sn
        // is looked up.
        LOG.Trace("MianFaceTeamUI: 队长 {0}", MainPlayer.Instance.IsTeamCaptain() ? MainPlayer.Instance.Name : MainPlayer.Instance.GetTeamMember(sn).Name);
    }

    /// <summary>
    /// 邀请按钮: 输入的名字
    /// </summary>
    void OnInvite()
    {
        // An empty name shows a prompt and sends nothing.
        if (string.IsNullOrEmpty(nameInput_.text))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.RELATION_INPUT_PLAYER_NAME, false, 0, 40, 1.5f);
            return;
        }
        using (MsgPacket.TeamInvite msg = new MsgPacket.TeamInvite())
        {
            msg.SetName(nameInput_.text);
            msg.Send();
        }
    }

    /// <summary>
    /// 头像菜单的设为队长 (头像序号)
    /// </summary>
    void OnSetCaptain(int index)
    {
        using (MsgPacket.ChangeTeamCaptain msg = new MsgPacket.ChangeTeamCaptain())
        {
            // The index uses the same order as heads_, so a head's menu acts on the member drawn
            // in that head.
            msg.SetSn(MainPlayer.Instance.GetTeamMemberByIndex(index).Sn);
            msg.Send();
        }
    }

    /// <summary>
    /// 头像菜单的踢出队伍 (头像序号)
    /// </summary>
    void OnKick(int index)
    {
        using (MsgPacket.KickTeamMember msg = new MsgPacket.KickTeamMember())
        {
            msg.SetSn(MainPlayer.Instance.GetTeamMemberByIndex(index).Sn);
            msg.Send();
        }
    }

    void OnLeave()
    {
        using (MsgPacket.LeaveTeam msg = new MsgPacket.LeaveTeam())
        {
            msg.Send();
        }
    }
}
