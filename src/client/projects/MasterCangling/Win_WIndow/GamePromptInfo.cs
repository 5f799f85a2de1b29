/*
 * Shows a prompt label with a given scale and index, then Update deactivates the object after
 * ShowTime seconds.
 */
using UnityEngine;

/// <summary>
/// 获得经验、金钱等的提示条：显示后上飘，结束后隐藏等待复用
/// </summary>
public class GamePromptInfo : MonoBehaviour
{
    public UILabel Info;
    public float ShowTime = 1.5f;

    private uint index_;
    private float hideTime_;

    public uint Index
    {
        get { return index_; }
    }

    public void SetPrompt(string msg, uint index, float scale)
    {
        LOG.Trace("GamePromptInfo: {0}", msg);
        index_ = index;
        Info.text = msg;
        // Z stays 1, so only the on-screen size changes.
        transform.localScale = new Vector3(scale, scale, 1);
        gameObject.SetActive(true);
        // Each call restarts the hide timer.
        hideTime_ = Time.time + ShowTime;
    }

    void Update()
    {
        if (Time.time >= hideTime_)
        {
            gameObject.SetActive(false);
        }
    }
}
