/*
 * Holds one award sub-group's caption labels and item grid, with setters for the main and sub
 * caption text.
 */
using UnityEngine;

public class HotSubGroupAwardTpl : MonoBehaviour
{
    public UILabel CaptionLabel;
    public UILabel CaptionSubLabel;
    public UIGrid uigrid;

    public void SetCaption(string s)
    {
        CaptionLabel.text = s;
    }

    public void SetSubCaption(string s)
    {
        CaptionSubLabel.text = s;
    }
}
