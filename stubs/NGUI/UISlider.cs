// Stands in for NGUI's UISlider and UIScrollBar: each keeps its value, scales its foreground and tells its listeners.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public enum Direction
    {
        Horizontal,
        Vertical,
    }

    static public UISlider current;

    public delegate void OnValueChange(float val);

    public Transform foreground;
    /// <summary>
    /// Never moved here, whereas NGUI's slider also places the thumb along the bar to match the
    /// value.
    /// </summary>
    public Transform thumb;
    public Direction direction = Direction.Horizontal;
    public GameObject eventReceiver;
    public string functionName = "OnSliderChange";
    public OnValueChange onValueChange;
    public int numberOfSteps = 0;

    [SerializeField] float rawValue = 1f;
    Vector3 mFullScale = Vector3.zero;

    public float sliderValue
    {
        get
        {
            float val = rawValue;
            if (numberOfSteps > 1) val = Mathf.Round(val * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return val;
        }
        set { Set(value, false); }
    }

    public Vector2 fullSize { get { return new Vector2(mFullScale.x, mFullScale.y); } set { mFullScale = new Vector3(value.x, value.y, 1f); } }

    public void ForceUpdate() { Set(rawValue, true); }

    void Set(float input, bool force)
    {
        float val = Mathf.Clamp01(input);
        if (val < 0.001f) val = 0f;
        if (!force && rawValue == val) return;
        rawValue = val;

        if (foreground != null)
        {
            if (mFullScale == Vector3.zero) mFullScale = foreground.localScale;
            Vector3 scale = mFullScale;
            if (direction == Direction.Horizontal) scale.x *= val;
            else scale.y *= val;
            foreground.localScale = scale;
        }

        current = this;
        if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
        {
            eventReceiver.SendMessage(functionName, sliderValue, SendMessageOptions.DontRequireReceiver);
        }
        if (onValueChange != null) onValueChange(sliderValue);
        current = null;
    }
}

public class UIScrollBar : MonoBehaviour
{
    public enum Direction
    {
        Horizontal,
        Vertical,
    }

    public delegate void OnScrollBarChange(UIScrollBar sb);

    public UISprite background;
    public UISprite foreground;
    public Direction direction = Direction.Horizontal;
    public OnScrollBarChange onChange;

    [SerializeField] float mScroll = 0f;
    [SerializeField] float mSize = 1f;

    /// <summary>
    /// Setting this here, like barSize, only stores the clamped value and calls onChange, whereas
    /// NGUI's scroll bar also moves and resizes the foreground sprite within the background.
    /// </summary>
    public float scrollValue
    {
        get { return mScroll; }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mScroll != val)
            {
                mScroll = val;
                if (onChange != null) onChange(this);
            }
        }
    }

    public float barSize
    {
        get { return mSize; }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mSize != val)
            {
                mSize = val;
                if (onChange != null) onChange(this);
            }
        }
    }

    public float alpha { get; set; }
}
