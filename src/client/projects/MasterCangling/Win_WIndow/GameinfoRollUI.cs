/*
 * Shows queued messages one at a time in one label. AddMsg enqueues a message and starts it if
 * none is showing. Update calls Next once Time.time passes endTime_. Next shows the next message
 * or, on an empty queue, clears the label and deactivates the object until AddMsg reactivates it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 滚动提示：消息依次淡入、停留、滚出
/// </summary>
public class GameinfoRollUI : MonoBehaviour
{
    public UILabel Info;

    private class RollMsg
    {
        public string msg;
        public float time;
    }

    private Queue<RollMsg> msgs_ = new Queue<RollMsg>();
    private float endTime_ = 0;
    private bool rolling_ = false;

    public void AddMsg(string msg, float tweenAlphaTime, float tweenRollTime, float msgStayTime)
    {
        RollMsg rm = new RollMsg();
        rm.msg = msg;
        // Only the sum of the three times is used: 0.5 + 1 + 2 keeps the message up for 3.5 s.
        rm.time = tweenAlphaTime + tweenRollTime + msgStayTime;
        msgs_.Enqueue(rm);
        gameObject.SetActive(true);
        if (!rolling_)
        {
            Next();
        }
    }

    void Next()
    {
        if (msgs_.Count == 0)
        {
            rolling_ = false;
            Info.text = string.Empty;
            gameObject.SetActive(false);
            return;
        }
        RollMsg rm = msgs_.Dequeue();
        LOG.Trace("GameinfoRollUI: {0}", rm.msg);
        rolling_ = true;
        Info.text = rm.msg;
        endTime_ = Time.time + rm.time;
    }

    void Update()
    {
        if (rolling_ && Time.time >= endTime_)
        {
            Next();
        }
    }
}
