/*
 * Lays out a six-part activity text block. The comment is split into parts that fill six
 * description areas stacked under the time area, each placed directly below the one before it by
 * that one's height. If the split gives fewer than six parts, only the open time is set and no
 * area is moved.
 */
using System;
using UnityEngine;

public class HotTextFeedbackTpl:MonoBehaviour
{
    public ActivityTimeArea timeArea;
    public ActivityDesArea desArea;
    public ActivityDesArea awardContentArea;
    public ActivityDesArea awardSpecialArea;
    public ActivityDesArea awardGetWayArea;
    public ActivityDesArea awardGiveWayArea;
    public ActivityDesArea commentArea;

    public void SetRef(ActivityReference ar)
    {
        timeArea.SetOpenTime(ar.TimeString);
        string[] stringArray = GlobalFun.SplitString(ar.Comment);
        // Parts past the sixth are ignored, and each part is trimmed before it is shown.
        if (stringArray.Length >= 6)
        {
            desArea.SetIntro(stringArray[0].Trim());
            awardContentArea.SetIntro(stringArray[1].Trim());
            awardSpecialArea.SetIntro(stringArray[2].Trim());
            awardGetWayArea.SetIntro(stringArray[3].Trim());
            awardGiveWayArea.SetIntro(stringArray[4].Trim());
            commentArea.SetIntro(stringArray[5].Trim());

            // Each area's y is the previous area's y minus the previous area's height. Example: a
            // time area at y=0 with height 40 puts desArea at -40. The order matters because each
            // step reads the position just set.
            Vector3 pos = desArea.transform.localPosition;
            pos.y = timeArea.transform.localPosition.y - (timeArea.height);
            desArea.transform.localPosition = pos;

            pos = awardContentArea.transform.localPosition;
            pos.y = desArea.transform.localPosition.y - (desArea.height);
            awardContentArea.transform.localPosition = pos;

            pos = awardSpecialArea.transform.localPosition;
            pos.y = awardContentArea.transform.localPosition.y - (awardContentArea.height);
            awardSpecialArea.transform.localPosition = pos;

            pos = awardGetWayArea.transform.localPosition;
            pos.y = awardSpecialArea.transform.localPosition.y - (awardSpecialArea.height);
            awardGetWayArea.transform.localPosition = pos;

            pos = awardGiveWayArea.transform.localPosition;
            pos.y = awardGetWayArea.transform.localPosition.y - (awardGetWayArea.height);
            awardGiveWayArea.transform.localPosition = pos;

            pos = commentArea.transform.localPosition;
            pos.y = awardGiveWayArea.transform.localPosition.y - (awardGiveWayArea.height);
            commentArea.transform.localPosition = pos;
        }
    }

    public int Height
    {
        get
        {
            // Sums all seven areas, whether or not SetRef filled them.
            int height = timeArea.height 
                        + desArea.height
                        + awardContentArea.height
                        + awardSpecialArea.height 
                        + awardGetWayArea.height
                        + awardGiveWayArea.height
                        + commentArea.height;
            return height;
        }
    }
}
