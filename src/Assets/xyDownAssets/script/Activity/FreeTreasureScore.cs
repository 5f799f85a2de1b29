/*
 * Shows the live free-treasure score panel and lets it slide in and out. While enabled, it listens
 * to ActivityData's update event and refreshes at once with the current data, so the labels do not
 * wait for the first event. OnHide slides the panel with a tween whose finish callback lets it be
 * toggled again.
 */
using UnityEngine;

public class FreeTreasureScore : MonoBehaviour
{
    public UILabel lblScore;
    public UILabel lblKill;
    public UILabel lblSilver;
    public UILabel lblGold;
    public UILabel lblDiamond;
    public UILabel lblKing;

    public Transform obj;
    public Transform transBtn;
    bool isHide = false;
    bool isMoving = false;
    float moveLength = -115;

    void OnEnable()
    {
        ActivityData.OnFreeTreasureUpdateData += OnUpdateData;
        OnUpdateData(ActivityData.freeTreasureData);
    }
    void OnDisable()
    {
        ActivityData.OnFreeTreasureUpdateData -= OnUpdateData;
    }
    void OnUpdateData(FreeTreasureData data)
    {
        lblScore.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_SCORE, data.updateData.score);
        lblKill.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_KILL, data.updateData.kill_count);
        lblSilver.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_BRONZE, data.updateData.silver_box_count);
        lblGold.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_SILVER, data.updateData.gold_box_count);
        lblDiamond.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_GOLD, data.updateData.masonry_box_count);
        lblKing.text = ErrorCodes.GetTextFormat(ErrorCodes.FREE_TREASURE_CRYSTAL, data.updateData.king_box_count);
    }
    void OnHide()
    {
        if (isMoving)
            return;
       
        isMoving = true;

        Vector3 vec = obj.localPosition;
        vec.x += moveLength;
        Vector3 vBtn = transBtn.localEulerAngles;
        // Turns the button 180 degrees on each toggle: 0 becomes 180, and 180 wraps to 0.
        vBtn.z = (vBtn.z + 180) % 360;
        transBtn.localEulerAngles = vBtn;
        TweenPosition tween = TweenPosition.Begin(obj.gameObject, 0.3f, vec);
        tween.eventReceiver = gameObject;
        // NGUI calls IsMoveOver by name on this object when the tween ends, which clears isMoving
        // so later toggles are accepted.
        tween.callWhenFinished = "IsMoveOver";

        // The sign flips so toggles alternate: the first slides x by -115 and the next by +115.
        moveLength = -moveLength;
    }
    void IsMoveOver(UITweener no_use)
    {
        isMoving = false;
    }
}
