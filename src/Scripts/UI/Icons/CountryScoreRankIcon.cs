/*
 * Shown during country war or country melee. The click checks melee first, so the melee rank
 * window wins if both hold.
 */
using UnityEngine;

public class CountryScoreRankIcon : MonoBehaviour
{
    void Start()
    {
        gameObject.SetActive(World.IsCountryWar() || World.IsCountryMelee());

    }

    void OnClick()
    {
        if (World.IsCountryMelee())
        {
            CountryMeleeRankUI.OpenUI();
        }
        else if (World.IsCountryWar())
        {
            CountryWarScoreRankUI.OpenUI();
        }
    }
}
