/*
 * Visible only during country war, checked once at Start; a click opens the defence window.
 */
using UnityEngine;

public class CountryDefenceIcon : MonoBehaviour
{
    void Start()
    {
        gameObject.SetActive(World.IsCountryWar());

    }

    void OnClick()
    {
        CountryWarDefenceUI.OpenUI();
    }
}
