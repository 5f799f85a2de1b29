/*
 * Shows an activity's title and intro text and reports the block's height for layout.
 */
using UnityEngine;

public class ActivityDesArea : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel introLabel;
    public void SetIntro(string text)
    {
        introLabel.text = text;
    }
    public void SetDescription(DescriptionTag tag)
    {
        titleLabel.text = tag.title;
        introLabel.text = tag.content;
    }
    public int height
    {
        get {
            int height = 0;
            Vector3 size = NGUIMath.CalculateRelativeWidgetBounds(introLabel.transform.parent, introLabel.transform).size;
            // Height is the intro label's bounds relative to its parent plus 45, so text 120 tall
            // gives 165. Each read also writes a log line.
            height = (int)size.y + 45;
            Debug.Log("ActivityDesArea height=" + height);
            return height; 
        }
    }
}
