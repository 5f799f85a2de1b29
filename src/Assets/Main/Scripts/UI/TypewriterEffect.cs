/*
 * Reveals a label's text one character at a time at charsPerSecond. When the end is reached, it
 * either restarts from oldOffset if Loop is set, or stops and sends funcname_ to eventReceiver_.
 * Begin adds the component to a GameObject and configures it, and Init fills in the label and
 * source text if they are still unset. The source text starts as a fixed localized string, and
 * Reset replaces it with the label's current text.
 */
using UnityEngine;

/// <summary>
/// Sample animation, showing how to make a typewriter-like effect.
/// </summary>

[AddComponentMenu("NGUI/Examples/Typewriter Effect")]
[RequireComponent(typeof(UILabel))]
public class TypewriterEffect : MonoBehaviour
{
    public float charsPerSecond = 40f;
    public bool CanDestroyOnDisable = true;

    public GameObject eventReceiver_ = null;
    public string funcname_ = System.String.Empty;
    UILabel mLabel;
    string mText;
    /// <summary>
    /// Count of characters currently shown. oldOffset is where each loop and each Reset starts
    /// again.
    /// </summary>
    public int mOffset = 0;
    float mNextChar = 0f;
    public int oldOffset = 0;
    /// <summary>
    /// If true, the text starts again from the initial offset once it is fully shown.
    /// </summary>
    public bool Loop = true;
    public static  void Begin(GameObject go,int charsPerSecond,int Offset,bool loop=true)
    {
        TypewriterEffect sdMakeNeed = XYClientCommon.AddComponent<TypewriterEffect>(go);
        sdMakeNeed.charsPerSecond = charsPerSecond;
        sdMakeNeed.oldOffset = Offset;
        sdMakeNeed.mOffset = Offset;
        sdMakeNeed.mLabel = go.GetComponent<UILabel>();
        sdMakeNeed.mLabel.supportEncoding = false;
        sdMakeNeed.mLabel.symbolStyle = UIFont.SymbolStyle.None;
        sdMakeNeed.mText = ErrorCodes.GetText(ErrorCodes.LABEL_TYPE_WRITER_EFFECT_TEXT);
        sdMakeNeed.Loop = loop;
    }
    void Awake()
    {
        Init();
    }
    void Init()
    {
        if (!mLabel)
        {
            mLabel = GetComponent<UILabel>();
            mLabel.supportEncoding = false;
            mLabel.symbolStyle = UIFont.SymbolStyle.None;
            mText = ErrorCodes.GetText(ErrorCodes.LABEL_TYPE_WRITER_EFFECT_TEXT);
        }
    }
    void Update()
    {
        Init();
        // Nothing advances while the source or the label text is empty, so the label must already
        // hold some text.
        if (string.IsNullOrEmpty(mText)||string.IsNullOrEmpty(mLabel.text)) return;
        // A negative start offset or a rate below 1 removes the component.
        if(oldOffset < 0 || charsPerSecond <1)
        {
            Destroy(this);
        }
        if (mOffset < mText.Length)
        {
            if (mNextChar <= Time.time)
            {
                // At 40 characters per second, each character appears 0.025 s after the previous
                // one. At most one character is added per frame.
                charsPerSecond = Mathf.Max(1, charsPerSecond);

                // Regular progression
                float delay = 1f / charsPerSecond;

                // Figure out what character comes next
                char c = mText[mOffset];
                mNextChar = Time.time + delay;
                // Increments mOffset, then shows the first mOffset characters of the source.
                mLabel.text = mText.Substring(0, mOffset += 1);
            }
        }
        else if (Loop)
        {
            mOffset = oldOffset;
        }
        else
        {
            // On a non-looping finish, the component disables itself and clears mText, so nothing
            // more happens until Reset.
            enabled = false;
            mText = string.Empty;
            if (eventReceiver_ != null && !string.IsNullOrEmpty(funcname_))
                eventReceiver_.SendMessage(funcname_, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Reset the effect by making it appear from the start.
    /// </summary>

    public void Reset()
    {
        Init();
        
        enabled = true;
        mOffset = oldOffset;
        // The label's current text becomes the new source, so Reset replays what is shown,
        // starting from oldOffset.
        mText = mLabel.text;
    }
}
