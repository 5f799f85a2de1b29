/*
 * Three-part version of the text block. The comment is split into an intro, an award-way text and
 * a comment. Unlike the six-part block, the three areas are restacked under the time area even
 * when fewer than three parts exist, and in that case the areas keep whatever text they already
 * had.
 */
using System;
using UnityEngine;

public class HotTextFollowUsTpl:MonoBehaviour
{
    public ActivityTimeArea timeArea;
    public ActivityDesArea desArea;
    public ActivityDesArea awardWayArea;
    public ActivityDesArea commentArea;

    public void SetRef(ActivityReference ar)
    {
        timeArea.SetOpenTime(ar.TimeString);
        string[] stringArray = GlobalFun.SplitString(ar.Comment);
        if (stringArray.Length >= 3)
        {
            desArea.SetIntro(stringArray[0].Trim());
            awardWayArea.SetIntro(stringArray[1].Trim());
            commentArea.SetIntro(stringArray[2].Trim());
        }

        Vector3 pos = desArea.transform.localPosition;
        pos.y = timeArea.transform.localPosition.y - (timeArea.height);
        desArea.transform.localPosition = pos;

        pos = awardWayArea.transform.localPosition;
        pos.y = desArea.transform.localPosition.y - (desArea.height);
        awardWayArea.transform.localPosition = pos;

        pos = commentArea.transform.localPosition;
        pos.y = awardWayArea.transform.localPosition.y - (awardWayArea.height);
        commentArea.transform.localPosition = pos;
    }

    public int Height
    {
        get
        {
            // The sum matches the stacking, since each area sits exactly one height below the one
            // before it.
            int height = timeArea.height
                        + desArea.height
                        + awardWayArea.height
                        + commentArea.height;
            return height;
        }
    }
}
