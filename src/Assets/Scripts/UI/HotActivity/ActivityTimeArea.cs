/*
 * Shows an activity's opening time and the time remaining, with a localized title set in Awake
 * when titleLabel is assigned.
 */
using UnityEngine;

public class ActivityTimeArea : MonoBehaviour
{
    /// <summary>
    /// 活动开启提示语
    /// </summary>
    public UILabel titleLabel;
    /// <summary>
    /// 显示开启时间
    /// </summary>
    public UILabel timeLabel;
    /// <summary>
    /// 距离结束时间
    /// </summary>
    public UILabel surplusTimeLabel;


    void Awake()
    {
        if (null != titleLabel)
            titleLabel.text = ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_TIME_TITLE_LABEL);
    }

    public void SetOpenTime(string timeStr)
    {
        timeLabel.text = timeStr;
        // Setting the open time clears any earlier remaining-time text, so SetSurplusTime must be
        // called after it.
        surplusTimeLabel.text = string.Empty;
    }

    public void SetSurplusTime(string timeStr)
    {
        surplusTimeLabel.text = timeStr;
    }

    public int height
    {
        get { return 60; }
    }
}
