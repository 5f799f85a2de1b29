// Stands in for NGUI's UICheckbox: keeps isChecked (radio groups under radioButtonRoot), tells onStateChange and the eventReceiver's functionName.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
    static public UICheckbox current;

    public delegate void OnStateChange(bool state);

    public UISprite checkSprite;
    public Animation checkAnimation;
    public GameObject eventReceiver;
    public string functionName = "OnActivate";
    public bool startsChecked = true;
    public Transform radioButtonRoot;
    public bool optionCanBeNone = false;
    public bool instantTween = false;
    public OnStateChange onStateChange;

    [SerializeField] bool option = false;

    [System.NonSerialized] bool mChecked = true;     // not copied by Instantiate (as in Unity): a copy starts from startsChecked
    [System.NonSerialized] bool mStarted = false;
    Transform mTrans;

    public bool isChecked
    {
        get { return mChecked; }
        set { if (radioButtonRoot == null || value || optionCanBeNone || !mStarted) Set(value); }
    }

    void Awake()
    {
        mTrans = transform;
        if (checkSprite != null) checkSprite.alpha = startsChecked ? 1f : 0f;
        if (option)
        {
            option = false;
            if (radioButtonRoot == null) radioButtonRoot = mTrans.parent;
        }
    }

    void Start()
    {
        if (eventReceiver == null) eventReceiver = gameObject;
        mChecked = !startsChecked;
        mStarted = true;
        Set(startsChecked);
    }

    /// <summary>The game's addition: shows the given name on the checkbox's label.</summary>
    public void SetUILabelName(string name)
    {
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null) label.text = name;
    }

    void OnClick()
    {
        if (enabled) isChecked = !isChecked;
    }

    public void Set(bool state)
    {
        if (!mStarted)
        {
            mChecked = state;
            startsChecked = state;
            if (checkSprite != null) checkSprite.alpha = state ? 1f : 0f;
        }
        else if (mChecked != state)
        {
            if (radioButtonRoot != null && state)
            {
                UICheckbox[] cbs = radioButtonRoot.GetComponentsInChildren<UICheckbox>(true);
                for (int i = 0, imax = cbs.Length; i < imax; ++i)
                {
                    UICheckbox cb = cbs[i];
                    if (cb != this && cb.radioButtonRoot == radioButtonRoot) cb.Set(false);
                }
            }

            mChecked = state;
            // The alpha is set at once and checkAnimation is never played, while NGUI tweens the
            // alpha unless instantTween is set and plays the animation.
            if (checkSprite != null) checkSprite.alpha = mChecked ? 1f : 0f;

            current = this;
            if (onStateChange != null) onStateChange(mChecked);
            if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
            {
                eventReceiver.SendMessage(functionName, mChecked, SendMessageOptions.DontRequireReceiver);
            }
            current = null;
        }
    }
}
