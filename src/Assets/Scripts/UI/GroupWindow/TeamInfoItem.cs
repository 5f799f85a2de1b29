/*
 * Shows one team room card. Awake sets the localized captions if those labels are assigned, and
 * setItemInfo stores the team and fills its texts. Releasing a press asks TeamView to join the
 * stored team.
 */
using UnityEngine;

public class TeamInfoItem : MonoBehaviour 
{
    public UILabel Name;
    public UILabel FightValue;
    public UILabel MemberCount;

    public UILabel countLabel;
    public UILabel fightLabel;

    private EliteDungeonData.STeamData TeamData;

    void Awake()
    {
        if (null != countLabel)
        {
            countLabel.text = ErrorCodes.GetText(ErrorCodes.TEAM_ROOM_PERSION_COUNT_LABEL);
        }
        if (null != fightLabel)
        {
            fightLabel.text = ErrorCodes.GetText(ErrorCodes.TEAM_ROOM_FIGHT_VALUE_LABEL);
        }
    }

    void OnPress( bool isDown )
    {
        // Joining happens on release only.
        if (!isDown)
        {
            TeamView.JoinRoom(TeamData);
        }
    }

    public void setItemInfo(EliteDungeonData.STeamData data)
    {
        // A null team leaves the previous texts and stored team in place.
        if (data == null)
        {
            return;
        }
        TeamData = data;
        Name.text = data.leaderName;
        FightValue.text = string.Format("{0}", data.fightValue);
        // For example, count 3 and maxCount 5 display as "3/5".
        MemberCount.text = string.Format("{0}/{1}", data.count, data.maxCount);
    }
	
}
