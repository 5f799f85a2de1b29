/*
 * Fills one member slot from EliteDungeonData.s_memberList by index. A null entry is an empty slot
 * that shows an invite button to the leader only. A filled slot shows the member's name, level,
 * fight value and occupation head sprite. The invite button forwards to TeamView, and the kick
 * button sends the stored member's Sn through MainPlayer.KickDungeon.
 */
using UnityEngine;

public class MemberInfoItem : MonoBehaviour 
{

	public UISprite LeaderFlag;
	public UILabel Name;
	public UILabel Level;
	public UILabel FightValue;
	public GameObject Invite;
	public UIButton ButtonClose;
    public GameObject InfoView;
    public UISprite HeadSprite;

	private EliteDungeonData.SMemberData MemberData;
	
	void OnHandleInvite()
	{
		if(TeamView.Instance)
		{
			TeamView.Instance.HandleInvite();
		}
	}
	
	public void setItemInfo(int index)
	{
        // The index must be within s_memberList, and the entry is kept for a later kick.
        EliteDungeonData.SMemberData data = EliteDungeonData.s_memberList[index];
        MemberData = data;
        Invite.SetActive(false);
		if(data == null)
		{
            if (EliteDungeonData.IsSelfLeader())
            {
                Invite.SetActive(true);
            }
		    InfoView.SetActive(false);
		}
		else
		{
		    InfoView.SetActive(true);
			Name.text = data.Name;
			Level.text = string.Format("lv: {0}",data.Level);
			FightValue.text = string.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE) + ":{0}",data.FightValue);
		    setHeadSprite(data.Occupation);
			// Slot 0 is treated as the leader, so it shows the flag and never a kick button.
			if(index == 0)
			{
				LeaderFlag.gameObject.SetActive(true);
				ButtonClose.gameObject.SetActive(false);
			}
			else
			{
				LeaderFlag.gameObject.SetActive(false);
                // Other slots get a kick button only when the local player leads.
                if(EliteDungeonData.IsSelfLeader())
                {
                    ButtonClose.gameObject.SetActive(true);
                }
                else
                {
                    ButtonClose.gameObject.SetActive(false);
                }
			}
		}
	}
    /// <summary>
    /// 设置头像
    /// </summary>
    private void setHeadSprite(int profession)
    {
        HeadSprite.spriteName = SelectRoleItemUI.HeadUIname(profession);
    }
	public void onHandleKickOut()
	{
        // This uses the member stored by the latest setItemInfo call.
        MainPlayer.Instance.KickDungeon(TeamView.MapId_, MemberData.Sn);
	}
}
