/*
 * Supplies the player's total soul fight value to the shared soul panel, blank when zero, and
 * hides the last star slot in the Southeast Asia edition.
 */
using UnityEngine;
using Games.GlobalDefine;

public class SoulPlayerUI : SoulBaseUI
{
    protected override void UpdateMainSoulDate()
    {
        float mainSoulFight = QueryPlayer.GetInstance().GetTotalSoulFightValue();
        soulfacemainsoulFight.text = mainSoulFight != 0 ? ((int)mainSoulFight).ToString() : string.Empty;
    }


    void Awake()
    {
        if (Global.IsSoutheastAsia)
        { 
            //东南亚无神宠
            soulstars[soulstars.Length - 1].gameObject.SetActive(false);
        }
    }
}
