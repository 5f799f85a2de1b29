// Stands in for NGUI's UIPanel, UIDraggablePanel, UIDragPanelContents, SpringPanel, UIDraggableCamera and UIDragCamera:
// panels keep their clip range; dragging panels keep their offset and spring back to where they started. Nothing is drawn.
using UnityEngine;

public class UIDrawCall
{
    public enum Clipping
    {
        None,
        HardClip,
        AlphaClip,
        SoftClip,
    }
}

public class UIPanel : MonoBehaviour
{
    public bool widgetsAreStatic = false;
    public bool depthPass = false;

    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = Vector4.zero;
    [SerializeField] Vector2 mClipSoftness = new Vector2(40f, 40f);
    [SerializeField] float mAlpha = 1f;

    public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
    public Vector4 clipRange { get { return mClipRange; } set { mClipRange = value; } }
    public Vector2 clipSoftness { get { return mClipSoftness; } set { mClipSoftness = value; } }
    public float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

    public void Refresh() { }

    static public UIPanel Find(Transform trans)
    {
        // This gives null when neither the object nor any parent has a UIPanel, while NGUI's
        // one-argument Find adds a UIPanel to the topmost parent instead.
        Transform t = trans;
        while (t != null)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null) return p;
            t = t.parent;
        }
        return null;
    }
}

public class UIDraggablePanel : MonoBehaviour
{
    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public enum ShowCondition
    {
        Always,
        OnlyIfNeeded,
        WhenDragging,
    }

    public delegate void OnDragFinished();

    public bool restrictWithinPanel = true;
    public bool disableDragIfFits = false;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public Vector3 scale = Vector3.one;
    public float momentumAmount = 35f;
    public Vector2 relativePositionOnReset = Vector2.zero;
    public bool repositionClipping = false;
    public UIScrollBar horizontalScrollBar;
    public UIScrollBar verticalScrollBar;
    public ShowCondition showScrollBars = ShowCondition.OnlyIfNeeded;
    public OnDragFinished onDragFinished;

    Transform mTrans;
    UIPanel mPanel;
    bool mStartKept = false;
    Vector3 mStartPos;
    Vector4 mStartClip;

    public UIPanel panel { get { Init(); return mPanel; } }

    void Awake()
    {
        Init();
    }

    void Init()
    {
        if (mTrans == null)
        {
            mTrans = transform;
            mPanel = GetComponent<UIPanel>();
        }
        if (!mStartKept && mPanel != null)
        {
            mStartKept = true;
            mStartPos = mTrans.localPosition;
            mStartClip = mPanel.clipRange;
        }
    }

    /// <summary>Moves the panel's contents by the given local offset (the clip range follows the other way).</summary>
    public void MoveRelative(Vector3 relative)
    {
        Init();
        mTrans.localPosition += relative;
        if (mPanel != null)
        {
            Vector4 cr = mPanel.clipRange;
            cr.x -= relative.x;
            cr.y -= relative.y;
            mPanel.clipRange = cr;
        }
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        Init();
        Vector3 a = mTrans.InverseTransformPoint(absolute);
        Vector3 b = mTrans.InverseTransformPoint(Vector3.zero);
        MoveRelative(a - b);
    }

    /// <summary>Scrolls back to where the panel started.</summary>
    public void ResetPosition()
    {
        Init();
        // NGUI places the contents from their bounds and relativePositionOnReset, while this stub
        // ignores that field and restores the position and clip range kept on the first Init.
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
        if (mPanel != null)
        {
            mTrans.localPosition = mStartPos;
            mPanel.clipRange = mStartClip;
        }
    }

    public void Reset()
    {
        ResetPosition();
    }

    public void ResetPos()
    {
        ResetPosition();
    }

    /// <summary>Springs the panel so that the given child sits in the middle of the clip range.</summary>
    public void RestrictSpecifyObject(Transform target, float strength)
    {
        Init();
        if (target == null || mPanel == null) return;
        Vector3 local = mTrans.InverseTransformPoint(target.position);
        Vector4 cr = mPanel.clipRange;
        Vector3 offset = new Vector3(cr.x - local.x, cr.y - local.y, 0f);
        if (scale.x == 0f) offset.x = 0f;
        if (scale.y == 0f) offset.y = 0f;
        SpringPanel.Begin(gameObject, mTrans.localPosition + offset, strength);
    }

    /// <summary>
    /// These three do nothing here, while in NGUI they pull the contents back inside the clip area,
    /// scroll to a relative drag amount and refresh the scroll bars.
    /// </summary>
    public void RestrictWithinBounds(bool instant) { }

    public void SetDragAmount(float x, float y, bool updateScrollbars) { }

    public void UpdateScrollbars(bool recalculateClipping) { }
}

public class UIDragPanelContents : MonoBehaviour
{
    public UIDraggablePanel draggablePanel;

    void Awake()
    {
        if (draggablePanel == null) draggablePanel = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
    }

    void OnPress(bool pressed)
    {
        // The stub panel has no Press method, so this message reaches nothing, while in NGUI a
        // release adds momentum and springs the contents back.
        if (enabled && gameObject.activeInHierarchy && draggablePanel != null) draggablePanel.SendMessage("Press", pressed, SendMessageOptions.DontRequireReceiver);
    }

    void OnDrag(Vector2 delta)
    {
        if (enabled && gameObject.activeInHierarchy && draggablePanel != null) draggablePanel.MoveRelative(new Vector3(delta.x * draggablePanel.scale.x, delta.y * draggablePanel.scale.y, 0f));
    }
}

/// <summary>Moves a panel to a target position (strength = speed); the clip range follows. Finishes by calling onFinished.</summary>
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;
    Transform mTrans;
    float mThreshold = 0f;

    void Start()
    {
        mPanel = GetComponent<UIPanel>();
        mTrans = transform;
    }

    void Update()
    {
        if (mTrans == null) Start();
        // This is scaled game time, so a time scale of 0 stops the spring, while NGUI's
        // SpringPanel uses real time.
        float delta = Time.deltaTime;
        if (mThreshold == 0f) mThreshold = (target - mTrans.localPosition).magnitude * 0.005f;

        Vector3 before = mTrans.localPosition;
        mTrans.localPosition = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, delta);
        bool done = (mThreshold >= Vector3.Magnitude(mTrans.localPosition - target));
        if (done) mTrans.localPosition = target;

        Vector3 offset = mTrans.localPosition - before;
        if (mPanel != null)
        {
            Vector4 cr = mPanel.clipRange;
            cr.x -= offset.x;
            cr.y -= offset.y;
            mPanel.clipRange = cr;
        }

        if (done)
        {
            enabled = false;
            if (onFinished != null) onFinished();
        }
    }

    static public SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.mThreshold = 0f;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}

public class UIDraggableCamera : MonoBehaviour
{
    public Transform rootForBounds;
    public Vector2 scale = Vector2.one;
    public float scrollWheelFactor = 0f;
    public UIDraggablePanel.DragEffect dragEffect = UIDraggablePanel.DragEffect.MomentumAndSpring;
    public float momentumAmount = 35f;

    public void Drag(Vector2 delta)
    {
        Transform t = transform;
        t.localPosition -= new Vector3(delta.x * scale.x, delta.y * scale.y, 0f);
    }
}

public class UIDragCamera : MonoBehaviour
{
    public UIDraggableCamera draggableCamera;

    void OnDrag(Vector2 delta)
    {
        if (enabled && gameObject.activeInHierarchy && draggableCamera != null) draggableCamera.Drag(delta);
    }
}
