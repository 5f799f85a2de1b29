/*
 * Fills one row of the lucky wheel ranking with its rank number, player name, score and the award
 * for that rank.
 */
using UnityEngine;
using Games.GlobalDefine;

class LuckyWheelRankItem : MonoBehaviour
{
    public UILabel RankLabel;
    public UILabel NameLable;
    public UILabel ScoreLabel;
    public UIBagItem AwardItem;

    public void SetInfo(LuckyWheelPlayerData info,int rank)
    {
        RankLabel.text = (rank).ToString();
        LuckyWheelItem item = MiscLuckyWheelProxy.GetRankAward(rank);
        // The rank award is shown even for an empty row, where a null info prints "--" for both
        // name and score.
        AwardItem.SetItemInfo(Global.item_mgr.GetReference(item.id), item.count, 0, true, true); 
        if (info == null)
        {
            NameLable.text = ScoreLabel.text = "--";
        }
        else
        {
            NameLable.text = info.Name;
            ScoreLabel.text = info.Score.ToString();
        }
    }
}
