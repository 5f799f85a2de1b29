/*
 * Runs a timed cast bar: startCast records the start time and duration and shows the bar, and
 * Update fills the slider each frame and, once time is up, hides the bar and invokes the callback
 * once.
 */
using UnityEngine;

/// <summary>
/// 施法（读条）进度条：time毫秒读满后回调
/// </summary>
public class CastingBar : MonoBehaviour
{
    public delegate void OnEndCastCallBack();

    public UISlider Progress;
    public UILabel Text;

    private float startTime_;
    private float castTime_;
    private OnEndCastCallBack endCast_;

    public void startCast(int time, OnEndCastCallBack endcast)
    {
        startTime_ = Time.time;
        // Converts milliseconds to seconds, so 1500 gives 1.5.
        castTime_ = time / 1000.0f;
        endCast_ = endcast;
        Progress.sliderValue = 0;
        gameObject.SetActive(true);
    }

    public void stopCast()
    {
        endCast_ = null;
        gameObject.SetActive(false);
    }

    public void SetText(string str)
    {
        Text.text = str;
    }

    void Update()
    {
        float pass = Time.time - startTime_;
        Progress.sliderValue = castTime_ > 0 ? pass / castTime_ : 1;
        if (pass >= castTime_)
        {
            // Copied before stopCast clears the field, so the callback still runs exactly once.
            OnEndCastCallBack endcast = endCast_;
            stopCast();
            if (endcast != null)
            {
                endcast();
            }
        }
    }
}
