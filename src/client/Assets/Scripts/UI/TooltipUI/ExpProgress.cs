/*
 * Animates a UIScrollBar experience bar toward a target value. Setting exp, progress or maxExp
 * raises isEvent. Each Update moves the shown progress up by max(1, maxExp/speedIncrease) until it
 * reaches exp. Reaching maxExp wraps to zero and raises progressFullEvent. Once caught up after a
 * setter has run, the bar snaps to exp and raises progressFinishEvent. invalidImmediate puts this
 * snap off until the next Update instead.
 */
using System;
using UnityEngine;

/// <summary>
/// 经验条
/// </summary>
public class ExpProgress : MonoBehaviour
{
    /// <summary>
    /// 进度条的前景（有进度的蓝色条）
    /// </summary>
    public UISprite foreground;

    /// <summary>
    /// 进度条的提示
    /// </summary>
    public UILabel progressBarTip;

    /// <summary>
    /// 玩家经验
    /// </summary>
    private int _exp;

    /// <summary>
    /// 进度条的进度
    /// </summary>
    private int _progress;

    /// <summary>
    /// 经验的最大值
    /// </summary>
    private int _maxExp;

    /// <summary>
    /// 滚动条UI（获取属性）
    /// </summary>
    private UIScrollBar scrollBar;

    /// <summary>
    /// 是否事件改变
    /// </summary>
    private bool isEvent;

    /// <summary>
    /// 完成百分比
    /// </summary>
    private float percent;

    /// <summary>
    /// 经验每帧的增量
    /// </summary>
    private int increase;

    /// <summary>
    /// 是否立即改变
    /// </summary>
    private bool _invalidImmediate = false;

    /// <summary>
    /// 是否隐藏提示
    /// </summary>
    public bool hideTip = false;

    /// <summary>
    /// 设置进度条的速度，值越大进度条增加速度越小
    /// </summary>
    public int speedIncrease = 50;

    /// <summary>
    /// 进度条满事件
    /// </summary>
    public event Action progressFullEvent;

    /// <summary>
    /// 进度条完成事件
    /// </summary>
    public event Action progressFinishEvent;

    // Use this for initialization
    void Start()
    {
        // Found in Start. Update does nothing until it is present.
        scrollBar = gameObject.GetComponent<UIScrollBar>();
    }

    /// <summary>
    /// 玩家经验
    /// </summary>
    public int exp
    {
        get
        {
            return _exp;
        }
        set
        {
            _exp = value;
            isEvent = true;
        }
    }

    /// <summary>
    /// 进度条的进度
    /// </summary>
    public int progress
    {
        get
        {
            return _progress;
        }
        set
        {
            isEvent = true;
            _progress = value;
        }
    }

    /// <summary>
    /// 经验的最大值
    /// </summary>
    public int maxExp
    {
        get
        {
            return _maxExp;
        }
        set
        {
            isEvent = true;
            _maxExp = value;
        }
    }

    public void clearTip()
    {
        progressBarTip.text = string.Empty;
    }

    /// <summary>
    /// 每帧经验条自动增加，直到达到经验值停止
    /// </summary>
    void Update()
    {
        if (null != scrollBar)
        {
            if (_invalidImmediate)
            {
                _invalidImmediate = false;
                UpdateImmediate();
            }
            else
            {
                // Step size per frame. For example, maxExp 1000 with speedIncrease 50 moves 20 a
                // frame, while maxExp 30 moves 1.
                increase = Math.Max(1, _maxExp / speedIncrease);

                if (exp > _progress)
                {
                    _progress += increase;

                    if (_progress > exp)
                    {
                        _progress = exp;
                    }

                    // On wrapping, the exp setter raises isEvent. With exp now 0, the next frame
                    // snaps to an empty bar and raises progressFinishEvent unless a full-event
                    // handler sets a new exp first.
                    if (_progress >= _maxExp)
                    {                        
                        _progress = 0;
                        exp = 0;
                        if (null != progressFullEvent)
                        {
                            progressFullEvent();
                        }
                    }

                    scrollBar.barSize = (float)_progress / (float)_maxExp;

                    UpdateTip();
                }
                else if (isEvent)
                {
                    isEvent = false;
                    UpdateImmediate();
                    if (null != progressFinishEvent)
                    {
                        progressFinishEvent();
                    }
                }
            }
            // Runs after UpdateTip, so the text is cleared every frame while hideTip is set.
            if (hideTip)
            {
                progressBarTip.text = string.Empty;
            }
            // The blue foreground is shown only while the target exp is above zero.
            if (_exp > 0)
            {
                foreground.gameObject.SetActive(true);
            }
            else
            {
                foreground.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 经验条立即修改
    /// </summary>
    public void invalidImmediate()
    {
        _invalidImmediate = true;
    }

    /// <summary>
    /// 立即更新经验条显示
    /// </summary>
    public void UpdateImmediate()
    {
        // Snaps straight to exp with no wrap check, and is used both for the deferred immediate
        // update and for the catch-up.
        _progress = exp;
        scrollBar.barSize = (float)exp / (float)_maxExp;
        UpdateTip();
    }

    /// <summary>
    /// 更新界面显示（百分比）
    /// </summary>
    private void UpdateTip()
    {
        if (null != progressBarTip)
        {
            percent = (float)_progress / (float)_maxExp;
            // Truncated toward zero. For example, 0.567 shows as "56%".
            progressBarTip.text = (int)(percent * 100) + "%";
        }
    }
}
