/*
 * Fills one ranking row and gives all four labels the same color: red, green and blue for ranks 1
 * to 3, yellow for the player's own rank, white otherwise.
 */
using UnityEngine;

public class OfflineArenaRankItem : MonoBehaviour
{
    public UILabel LabelRank;
    public UILabel LabelName;
    public UILabel LabelFightValue;
    public UILabel LabelOccupation;

    public void setInfo(OfflineArenaPlayerData data)
    {
        if (data == null)
        {
            return;
        }

        UnityEngine.Color labelColor = UnityEngine.Color.white;
        if (data.rank == 1)
        {
            labelColor = UnityEngine.Color.red;
        }
        else if (data.rank == 2)
        {
            labelColor = UnityEngine.Color.green;
        }
        else if (data.rank == 3)
        {
            labelColor = UnityEngine.Color.blue;
        }
        else if (data.rank == ActivityData.Instance.mOfflineArenaData.rank)
        {
            labelColor = UnityEngine.Color.yellow;
        }

        LabelName.color = labelColor;
        LabelRank.color = labelColor;
        LabelFightValue.color = labelColor;
        LabelOccupation.color = labelColor;
        LabelName.text = data.Name;
        LabelRank.text = string.Format("{0}", data.rank);
        LabelFightValue.text = string.Format("{0}", data.FightValue);
        LabelOccupation.text = RoleOccupation.ToString(data.Occupation);
    }
}
