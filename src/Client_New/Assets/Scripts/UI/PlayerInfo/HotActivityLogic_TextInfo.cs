/*
 * Fills a discussion text block. The first three parts of the split comment go to the intro, the
 * discuss format and the award description, with no length check, and the two areas are stacked
 * under the time area.
 */
using UnityEngine;

public class HotTextDiscussTpl : MonoBehaviour
{
    public ActivityTimeArea timeArea;
    public ActivityDesArea desArea;
    public ActivityDiscussArea discussArea;

    public void SetRef(ActivityReference ar)
    {
        timeArea.SetOpenTime(ar.TimeString);
        string[] stringArray = GlobalFun.SplitString(ar.Comment);
        desArea.SetIntro(stringArray[0]);
        discussArea.SetDiscussFormat(stringArray[1]);
        discussArea.SetAwardDes(stringArray[2]);

        Vector3 pos = desArea.transform.localPosition;
        // The gaps are not plain heights. desArea sits 38 below the bottom of the time area, and
        // discussArea sits 24 above the bottom of desArea.
        pos.y = timeArea.transform.localPosition.y - (timeArea.height+38);
        desArea.transform.localPosition = pos;

        pos = discussArea.transform.localPosition;
        pos.y = desArea.transform.localPosition.y - (desArea.height - 24);
        discussArea.transform.localPosition = pos;   
    }

    public int Height
    {
        get
        {
            // Height is a plain sum that leaves out those offsets.
            int height = timeArea.height + desArea.height + discussArea.Height;
            return height;
        }
    }
}
