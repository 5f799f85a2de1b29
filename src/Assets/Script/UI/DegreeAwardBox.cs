/*
 * Shows a reward box in one of three states: claimed (box_open2 sprite with the seal shown),
 * claimable (box_open sprite with the glow shown) or locked (box_gold sprite with both hidden).
 * Each state method sets all three widgets, so any call fully replaces the state set before it.
 */
using UnityEngine;
using ProtoMsg;
public class DegreeAwardBox : MonoBehaviour
{
    public UILabel degreeLabel;
    public UISprite goldBoxSprite;
    public UISprite sealAlreadySprite;
    public UISprite lightBg;

    void Start()
    {
    }

    public void SetNeedDegree(int degree)
    {
        degreeLabel.text = degree.ToString();
    }

    public void AwardAlready()
    {
        goldBoxSprite.spriteName = "box_open2";
        sealAlreadySprite.gameObject.SetActive(true);
        lightBg.gameObject.SetActive(false);
    }

    public void AwardAction()
    {
        goldBoxSprite.spriteName = "box_open";
        sealAlreadySprite.gameObject.SetActive(false);
        lightBg.gameObject.SetActive(true);
    }

    public void AwardNoAction()
    {
        goldBoxSprite.spriteName = "box_gold";
        sealAlreadySprite.gameObject.SetActive(false);
        lightBg.gameObject.SetActive(false);
    }
}
