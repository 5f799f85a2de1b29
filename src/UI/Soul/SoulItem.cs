/*
 * Shows one preview soul's name, colored by quality, and its star count converted by
 * XYIntegerToChinese. It keeps the index and reference for later reads.
 */
using UnityEngine;

/// <summary>
/// 战魂修炼页的十星战魂预览: 当前战魂修炼后可能变成的十星战魂
/// </summary>
public class SoulItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel starLabel;

    public int SoulIndex { get; private set; }
    public SoulReference SoulRef { get; private set; }

    public void SetInfo(int soulIndex, SoulReference soulRef, Soul soul)
    {
        SoulIndex = soulIndex;
        SoulRef = soulRef;
        // A null reference hides the item and leaves the labels as they were.
        gameObject.SetActive(soulRef != null);
        if (soulRef == null)
        {
            return;
        }
        nameLabel.text = soulRef.Name;
        nameLabel.color = ItemReference.GetColorByQuality(soulRef.Quality);
        starLabel.text = XYIntegerToChinese.General.Execute(soulRef.Star);
    }
}
