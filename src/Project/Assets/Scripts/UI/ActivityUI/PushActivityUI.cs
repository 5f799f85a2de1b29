/*
 * Shows one pushed activity button with a countdown. OnActivityOpen accepts an activity that has a
 * push icon when nothing is shown yet or the same activity is sent again, and SetPushActivity
 * stores it and sets a deadline. Update runs a two-phase timer: while the activity is closed it
 * counts down to the start in red, then switches to open and counts TimeLimit in white. When that
 * second countdown ends, ClearPush hides the button, and every change in visibility repositions
 * the grid so the other buttons re-layout.
 */
using UnityEngine;
using Network;
using ProtoBuf;
using static Protocol;

public class PushActivityUI : MonoBehaviour
{

    public UISprite icon_;
    public UILabel cd_;
    public UILabel Activityname;
    public UIGrid PushActivityGrid_;

    private ActivityReference Ar_;
    private bool isOpen_ = false;
    private int cdRemain_ = 0;

    void Awake()
    {
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
    }

    // 有推送图标的活动即将开始或进行中
    void OnActivityOpen(ActivityReference ar, int cdRemain)
    {
        // A different activity is ignored while one is already displayed.
        if (!string.IsNullOrEmpty(ar.PushIcon) && (Ar_ == null || Ar_ == ar))
        {
            SetPushActivity(ar, cdRemain);
        }
    }

    public int GetActivityID()
    {
        if (Ar_ != null)
        {
            return Ar_.ID;
        }
        return -1;
    }

    public void SetPushActivity(ActivityReference ar, int cdRemain)
    {

        gameObject.SetActive(true);
        Ar_ = ar;
        icon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(ar.PushIcon));
        icon_.spriteName = UIManager.GetUISprintname(ar.PushIcon);
        Activityname.text = Ar_.Name;
        isOpen_ = ar.IsOpen;
        SetTime(cdRemain);

        PushActivityGrid_.Reposition();
        PushActivityGrid_.repositionNow = true;
    }

    private void SetTime(int time)
    {
        if (isOpen_)
        {
            cd_.color = UnityEngine.Color.white;
        }
        else
        {
            cd_.color = UnityEngine.Color.red;
        }

        // Stores an absolute deadline in whole seconds; for example, a time of 100.7 with 60
        // remaining gives 160.
        cdRemain_ = (int)GameTimer.time + time;
        
    }

    /// <summary>
    /// Seconds left, clamped to 0: at time 130.2 with a deadline of 160 this is 30.
    /// </summary>
    public int remain { get { return cdRemain_ > GameTimer.time ? cdRemain_ - (int)GameTimer.time : 0; } }

    void Update()
    {
        // Outside the city the button hides but keeps Ar_, so it can show again when the player
        // returns.
        if (Ar_ == null || !World.IsCity())
        {
            gameObject.SetActive(false);
            PushActivityGrid_.Reposition();
            PushActivityGrid_.repositionNow = true;
        }
        else
        {
            if (remain == 0)
            {
                if (!isOpen_)
                {
                    isOpen_ = true;
                    // The start has been reached, so the same deadline logic is reused for the
                    // open period.
                    SetTime(Ar_.TimeLimit);
                }
                else
                {
                    ClearPush();     
                }
            }
        }
        
        cd_.text = remain == 0 ? "00:00" : string.Format(XYTime.GetCountDownMinuteStr((uint)remain));

    }
    
    private void ClearPush()
    {
        Ar_ = null;
        icon_.atlas = null;
        icon_.spriteName = string.Empty;
        Activityname.text = string.Empty;
        isOpen_ = false;
        gameObject.SetActive(false);

        PushActivityGrid_.Reposition();
        PushActivityGrid_.repositionNow = true;
    }
    
    void OnClick()//活动跳转
    {
        if (Ar_ == null)
        {
            return;
        }
        // The decision between the prompt and the jump uses the activity's own IsOpen, not
        // isOpen_.
        if (!Ar_.IsOpen)
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_BEGIN), Ar_.Name) , false);
        }
        else//打开活动
        {
            ActivityUIOpener.GotoActivityByID(Ar_.ID);
        }

  
    }

}
