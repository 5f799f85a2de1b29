/*
 * Fills one row of the daily contest ranking from a ContestPlayerData, turning occupation and camp
 * ids into display names; a null record leaves the row unchanged.
 */
using UnityEngine;

public class ContestDayRankItem : MonoBehaviour {
    public UILabel Rank;
    public UILabel PlayerName;
    public UILabel Medal;
    public UILabel Job;
    public UILabel Camp;
    public UILabel GroupName;
    public void SetInfo(ContestPlayerData data)
    {
        if(data == null)
        {
            return;
        }
        Rank.text = data.rank.ToString();
        PlayerName.text = data.player_name;
        Medal.text = data.medal.ToString();
        
        Job.text = RoleOccupation.ToString(data.player_occ);
        Camp.text = GlobalFun.GetSpecielCampName(data.player_camp);
        GroupName.text = data.group_name;
    }
}
