/*
 * Sets the award title label to its localized text on Awake when the label is assigned.
 */
using UnityEngine;

public class HotAwardTpl : MonoBehaviour
{

    public UILabel titleLabel;
    void Awake()
    {
        if (null != titleLabel)
            titleLabel.text = ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_AWARD_TITLE_LABEL);
    }
}
