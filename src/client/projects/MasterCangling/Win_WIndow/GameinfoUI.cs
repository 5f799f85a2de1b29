/*
 * Shows one message for time seconds, then Update hides the object once Time.time reaches
 * hideTime_. Each call replaces the text, moves the label to height offset and restarts the timer,
 * and logs only when the object was hidden or the text changed.
 */
using UnityEngine;

/// <summary>
/// 提示消息控件：在屏幕中间显示一条提示，time秒后消失；addani时向上飘
/// </summary>
public class GameinfoUI : MonoBehaviour
{
    public UILabel Info;

    private float hideTime_ = 0;

    public void SetMessge(string messge, float time, bool addani, int offset, int speed)
    {
        if (!gameObject.activeSelf || Info.text != messge)
        {
            LOG.Trace("GameinfoUI: {0}", messge);
        }
        gameObject.SetActive(true);
        Info.text = messge;
        Info.transform.localPosition = new Vector3(0, offset, 0);
        if (addani)
        {
            // The label rises by speed * time: offset 100, speed 50 and time 2 end at y 200.
            TweenPosition.Begin(Info.gameObject, time, new Vector3(0, offset + speed * time, 0));
        }
        hideTime_ = Time.time + time;
    }

    void Update()
    {
        if (Time.time >= hideTime_)
        {
            Close();
        }
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
