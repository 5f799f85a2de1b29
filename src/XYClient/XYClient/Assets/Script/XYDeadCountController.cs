/*
 * Drives the revive countdown on the death screen. CreateDeadCountCntroller loads the DeadUI
 * prefab when no instance exists and relies on its Awake to set the static instance during
 * Instantiate. It then stores the duration in milliseconds. Update rounds the remaining time up to
 * whole seconds for the label, and at zero it requests a town revive and destroys the UI. A
 * duration of MAX_TIME seconds disables the countdown.
 */
using System;
using UnityEngine;
using common;

public class XYDeadCountController : MonoBehaviour
{
    public GameObject m_background;
    public UILabel m_seconds;
    public int m_timeCount;
    private int m_startTime;

    /// <summary>
    /// Sentinel value: a duration of MAX_TIME seconds, stored as MAX_TIME * 1000 ms, means no
    /// countdown, no background and no seconds label.
    /// </summary>
    public static int MAX_TIME = 99999;
    private static XYDeadCountController Instance_ = null;


    public static void CreateDeadCountCntroller(int timecount)
    {
        if (Instance_ == null)
        {
            UnityEngine.Object obj = Resources.Load("UI/UIPrefab/DeadUI");
            Instantiate(obj);
        }
        Instance_.m_timeCount = timecount * 1000;
        Instance_.m_startTime = GameTimer.mtime;
        Instance_.setSeconds(timecount);
    }

    public static void DestroyDeadCountController()
    {
        if (Instance_ == null)
        {
            return;
        }

        Instance_.gameObject.SetActive(false);
        Destroy(Instance_.gameObject);
    }

    private void Awake()
    {
        Instance_ = this;
    }

    void Start()
    {
        m_background.SetActive(MainPlayer.Instance.StateDead &&
            m_timeCount != XYDeadCountController.MAX_TIME * 1000);
        // For a newly created UI, this replaces the start time set by the create call with the
        // time of the first frame.
        m_startTime = GameTimer.mtime;
    }

    void OnDestroy()
    {
        Instance_ = null;
    }
    public void Update()
    {
        if (m_timeCount == MAX_TIME * 1000)
        {
            return;
        }
        int currentTime = GameTimer.mtime;
        int timecounting = currentTime - m_startTime;
        int timeSpan = m_timeCount - timecounting;
        //换算出秒数
        if (timeSpan <= 0)
        {
            OnCountingDone();
            DestroyDeadCountController();
        }
        else
        {
            // Rounds up, so 2500 ms left shows 3 and exactly 2000 ms shows 2.
            setSeconds((int)(timeSpan / 1000 + (timeSpan % 1000 > 0 ? 1 : 0)));
        }
    }
    public void setSeconds(int timeCount)
    {
        m_seconds.gameObject.SetActive(timeCount != MAX_TIME);
        if(timeCount == MAX_TIME)
        {
            return;
        }
        string tstr = DamageInfo.getNumberString((int)(timeCount), DamageInfo.NumberType.NumberType_White);
        if (false == m_seconds.text.Equals(tstr))
        {
            m_seconds.text = DamageInfo.getNumberString((int)(timeCount), DamageInfo.NumberType.NumberType_White);

            // While the player is alive, each new number pops in at five times its x and y scale
            // and shrinks back over 0.5 s.
            if (!MainPlayer.Instance.StateDead)
            {
                int rateValue = 5;
                Vector3 tvector3 = m_seconds.transform.localScale;
                tvector3.x *= rateValue;
                tvector3.y *= rateValue;
                m_seconds.transform.localScale = tvector3;
                tvector3.x /= rateValue;
                tvector3.y /= rateValue;
                TweenScale tweenScale = TweenScale.Begin(m_seconds.gameObject, 0.5f, tvector3);
                tweenScale.onFinished = TweenScaleFinished;
            }
        }
    }
    void TweenScaleFinished(UITweener tween)
    {
        // Removes the finished tween component from the label.
        Destroy(tween);
    }
    void OnCountingDone()
    {
        // Notify server, make myself revive
        if (MainPlayer.Instance.StateDead)
        {
            MainPlayer.Instance.ReliveOnTown();
        }
    }
}
