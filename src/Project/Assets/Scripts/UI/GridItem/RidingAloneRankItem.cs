/*
 * Fills one ranking row from a RidingAloneRankInfo. The index is shown as given, the used time is
 * formatted by XYTime.GetMinuteStr, and the name is green for the local player and white
 * otherwise.
 */
using UnityEngine;

/// <summary>
/// 千里走单骑排行榜的一行, 自己那行高亮
/// </summary>
public class RidingAloneRankItem : MonoBehaviour
{
    public UILabel Rank;
    public UILabel Name;
    public UILabel Level;
    public UILabel FightValue;
    public UILabel FinishLevel;
    public UILabel UseTime;

    public virtual void SetInfo(RidingAloneRankInfo data, int index, bool isme)
    {
        Rank.text = index.ToString();
        Name.text = data.name;
        Level.text = data.level.ToString();
        FightValue.text = data.fight_value.ToString();
        FinishLevel.text = data.finish_level.ToString();
        UseTime.text = XYTime.GetMinuteStr((uint)data.use_time);
        Name.color = isme ? Color.green : Color.white;
    }
}
