/*
 * Shows the trimmed discussion-format and award texts and reports the block's height for layout.
 */
using System;
using UnityEngine;

public class ActivityDiscussArea : MonoBehaviour
{
    public UILabel discussFormatLabel;
    public UILabel awardDesLabel;
    public void SetDiscussFormat(String text)
    {
        discussFormatLabel.text = text.Trim();
    }
    public void SetAwardDes(String text)
    {
        awardDesLabel.text = text.Trim();
    }
    public int Height
    {
        get
        {
            int height = 0;
            Vector3 size = NGUIMath.CalculateRelativeWidgetBounds(awardDesLabel.transform.parent, awardDesLabel.transform).size;
            // Measured like the description area but with 100 added, so award text 80 tall gives
            // 180. Trim in the setters throws on a null string.
            height = (int)size.y + 100;
            Debug.Log("ActivityDiscussArea height=" + height);
            return height;
        }
    }
}
