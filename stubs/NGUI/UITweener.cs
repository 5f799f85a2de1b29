// Stands in for NGUI's tweens: UITweener, TweenPosition, TweenRotation, TweenScale, TweenAlpha, SpringPosition and ActiveAnimation.
// A tween moves toward its end value on the frame loop (Update), then calls onFinished and eventReceiver.callWhenFinished.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public delegate void OnFinished(UITweener tween);

    public Method method = Method.Linear;
    public Style style = Style.Once;
    /// <summary>
    /// Never read here: Update always steps with Time.deltaTime and Time.time, whereas NGUI
    /// switches to real time when this is set.
    /// </summary>
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    /// <summary>
    /// Never read here, whereas NGUI's Sample makes the ease curves steeper when this is set.
    /// </summary>
    public bool steeperCurves = false;
    public int tweenGroup = 0;
    public OnFinished onFinished;
    public GameObject eventReceiver;
    public string callWhenFinished;

    bool mStarted = false;
    float mStartTime = 0f;
    float mDuration = 0f;
    float mAmountPerDelta = 1f;
    float mFactor = 0f;

    public float amountPerDelta
    {
        get
        {
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs((duration > 0f) ? 1f / duration : 1000f);
            }
            return mAmountPerDelta;
        }
    }

    public float tweenFactor { get { return mFactor; } set { mFactor = Mathf.Clamp01(value); } }

    public int direction { get { return mAmountPerDelta < 0f ? -1 : 1; } }

    void Start()
    {
        Update();
    }

    void Update()
    {
        float delta = Time.deltaTime;
        float time = Time.time;

        if (!mStarted)
        {
            mStarted = true;
            mStartTime = time + delay;
        }
        if (time < mStartTime) return;

        mFactor += amountPerDelta * delta;

        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
                mAmountPerDelta = -mAmountPerDelta;
            }
            else if (mFactor < 0f)
            {
                mFactor = -mFactor;
                mFactor -= Mathf.Floor(mFactor);
                mAmountPerDelta = -mAmountPerDelta;
            }
        }

        if ((style == Style.Once) && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);

            if (onFinished != null) onFinished(this);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            {
                eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
            }
            if ((mFactor == 1f && mAmountPerDelta > 0f) || (mFactor == 0f && mAmountPerDelta < 0f)) enabled = false;
        }
        else
        {
            Sample(mFactor, false);
        }
    }

    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        if (method == Method.EaseIn)
        {
            val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
        }
        else if (method == Method.EaseOut)
        {
            val = Mathf.Sin(0.5f * Mathf.PI * val);
        }
        else if (method == Method.EaseInOut)
        {
            const float pi2 = Mathf.PI * 2f;
            val = val - Mathf.Sin(val * pi2) / pi2;
        }
        else if (method == Method.BounceIn)
        {
            val = BounceLogic(val);
        }
        else if (method == Method.BounceOut)
        {
            val = 1f - BounceLogic(1f - val);
        }
        OnUpdate(val, isFinished);
    }

    float BounceLogic(float val)
    {
        if (val < 0.363636f) val = 7.5685f * val * val;
        else if (val < 0.727272f) val = 7.5625f * (val -= 0.545454f) * val + 0.75f;
        else if (val < 0.909090f) val = 7.5625f * (val -= 0.818181f) * val + 0.9375f;
        else val = 7.5625f * (val -= 0.9545454f) * val + 0.984375f;
        return val;
    }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        enabled = true;
    }

    public void Reset()
    {
        mStarted = false;
        mFactor = (mAmountPerDelta < 0f) ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void Toggle()
    {
        if (mFactor > 0f) mAmountPerDelta = -amountPerDelta;
        else mAmountPerDelta = Mathf.Abs(amountPerDelta);
        enabled = true;
    }

    abstract protected void OnUpdate(float factor, bool isFinished);

    static public T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mAmountPerDelta = Mathf.Abs(comp.mAmountPerDelta);
        comp.style = Style.Once;
        comp.eventReceiver = null;
        comp.callWhenFinished = null;
        comp.onFinished = null;
        comp.enabled = true;
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    Transform mTrans;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public Vector3 position { get { return cachedTransform.localPosition; } set { cachedTransform.localPosition = value; } }

    override protected void OnUpdate(float factor, bool isFinished) { cachedTransform.localPosition = from * (1f - factor) + to * factor; }

    static public TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration);
        comp.from = comp.position;
        comp.to = pos;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    Transform mTrans;
    bool mEuler = false;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public Quaternion rotation { get { return cachedTransform.localRotation; } set { cachedTransform.localRotation = value; } }

    override protected void OnUpdate(float factor, bool isFinished)
    {
        if (mEuler) cachedTransform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
        else cachedTransform.localRotation = Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), factor);
    }

    static public TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = UITweener.Begin<TweenRotation>(go, duration);
        comp.mEuler = false;
        comp.from = comp.rotation.eulerAngles;
        comp.to = rot.eulerAngles;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }

    /// <summary>Turns clockwise (the z angle only falls) to the given rotation, through the angles in between.</summary>
    static public TweenRotation BeginClockwise(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = Begin(go, duration, rot);
        comp.mEuler = true;
        while (comp.to.z > comp.from.z) comp.to.z -= 360f;
        return comp;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    /// <summary>
    /// Never read here, whereas NGUI's TweenScale asks the parent UITable to reposition on each
    /// update when this is set.
    /// </summary>
    public bool updateTable = false;

    Transform mTrans;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public Vector3 scale { get { return cachedTransform.localScale; } set { cachedTransform.localScale = value; } }

    override protected void OnUpdate(float factor, bool isFinished) { cachedTransform.localScale = from * (1f - factor) + to * factor; }

    static public TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = UITweener.Begin<TweenScale>(go, duration);
        comp.from = comp.scale;
        comp.to = scale;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIWidget mWidget;
    UIPanel mPanel;

    public float alpha
    {
        get
        {
            Find();
            if (mWidget != null) return mWidget.alpha;
            if (mPanel != null) return mPanel.alpha;
            return 0f;
        }
        set
        {
            Find();
            if (mWidget != null) mWidget.alpha = value;
            else if (mPanel != null) mPanel.alpha = value;
        }
    }

    void Find()
    {
        if (mWidget == null && mPanel == null)
        {
            mWidget = GetComponent<UIWidget>();
            if (mWidget == null) mPanel = GetComponent<UIPanel>();
        }
    }

    override protected void OnUpdate(float factor, bool isFinished) { alpha = Mathf.Lerp(from, to, factor); }

    static public TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration);
        comp.from = comp.alpha;
        comp.to = alpha;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}

/// <summary>Moves an object toward target (strength = speed) on the frame loop; on arrival it calls onFinished and callWhenFinished.</summary>
public class SpringPosition : MonoBehaviour
{
    static public SpringPosition current;

    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public bool worldSpace = false;
    /// <summary>
    /// Never read here: Update always uses Time.deltaTime, whereas NGUI's spring switches to real
    /// time when this is set.
    /// </summary>
    public bool ignoreTimeScale = false;
    public GameObject eventReceiver;
    public string callWhenFinished;
    public OnFinished onFinished;

    Transform mTrans;
    float mThreshold = 0f;

    void Start()
    {
        mTrans = transform;
    }

    void Update()
    {
        if (mTrans == null) mTrans = transform;
        float delta = Time.deltaTime;

        if (worldSpace)
        {
            if (mThreshold == 0f) mThreshold = (target - mTrans.position).magnitude * 0.001f;
            mTrans.position = NGUIMath.SpringLerp(mTrans.position, target, strength, delta);
            if (mThreshold >= (target - mTrans.position).magnitude)
            {
                mTrans.position = target;
                Finish();
            }
        }
        else
        {
            if (mThreshold == 0f) mThreshold = (target - mTrans.localPosition).magnitude * 0.001f;
            mTrans.localPosition = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, delta);
            if (mThreshold >= (target - mTrans.localPosition).magnitude)
            {
                mTrans.localPosition = target;
                Finish();
            }
        }
    }

    void Finish()
    {
        enabled = false;
        current = this;
        if (onFinished != null) onFinished();
        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
        {
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
        }
        current = null;
    }

    static public SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>();
        if (sp == null) sp = go.AddComponent<SpringPosition>();
        sp.target = pos;
        sp.strength = strength;
        sp.mThreshold = 0f;
        sp.onFinished = null;
        if (!sp.enabled) sp.enabled = true;
        return sp;
    }
}

/// <summary>Plays an animation clip forward or back (AnimationOrTween.Direction); nothing is animated here.</summary>
public class ActiveAnimation : MonoBehaviour
{
    /// <summary>
    /// playDirection is never read here, and no clip is started: the call only finds or adds the
    /// component and enables it.
    /// </summary>
    static public ActiveAnimation Play(Animation anim, System.Enum playDirection)
    {
        if (anim == null) return null;
        ActiveAnimation aa = anim.GetComponent<ActiveAnimation>();
        if (aa == null) aa = anim.gameObject.AddComponent<ActiveAnimation>();
        aa.enabled = true;
        return aa;
    }
}
