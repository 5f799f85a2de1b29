// Stands in for NGUI's UIWidget (base of every drawn widget). Nothing is drawn: a widget keeps its colour, depth, pivot and size.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mDepth = 0;
    protected Material mMat;
    protected Transform mTrans;
    protected GameObject mGo;
    protected UIPanel mPanel;
    protected bool mChanged = true;

    public Color color { get { return mColor; } set { if (mColor != value) { mColor = value; mChanged = true; } } }
    public float alpha { get { return mColor.a; } set { Color c = mColor; c.a = value; color = c; } }
    public Pivot pivot { get { return mPivot; } set { if (mPivot != value) { mPivot = value; mChanged = true; } } }
    public int depth { get { return mDepth; } set { if (mDepth != value) { mDepth = value; mChanged = true; } } }
    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
    public virtual Material material { get { return mMat; } set { mMat = value; } }
    public virtual Texture mainTexture { get { return mMat != null ? mMat.mainTexture : null; } set { } }
    public UIPanel panel { get { if (mPanel == null) mPanel = UIPanel.Find(cachedTransform); return mPanel; } set { mPanel = value; } }

    /// <summary>Size of the widget in its own (unscaled) units; bounds multiply it by the local scale.</summary>
    public virtual Vector2 relativeSize { get { return Vector2.one; } }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    public virtual void MarkAsChanged() { mChanged = true; }

    /// <summary>
    /// Empty here, and UISprite does not override it, whereas NGUI's sprite sets its scale to the
    /// sprite's pixel size.
    /// </summary>
    public virtual void MakePixelPerfect() { }

    public static int CompareFunc(UIWidget left, UIWidget right)
    {
        if (left.mDepth > right.mDepth) return 1;
        if (left.mDepth < right.mDepth) return -1;
        return 0;
    }
}
