// Stands in for NGUI's UIInput: keeps the typed text (shown on its label), the default text and selection; submit goes to onSubmit and the eventReceiver.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    static public UIInput current;

    public delegate void OnSubmit(string inputString);

    public UILabel label;
    public int maxChars = 0;
    public bool isPassword = false;
    public bool useLabelTextAtStart = false;
    public GameObject eventReceiver;
    public string functionName = "OnSubmit";
    public OnSubmit onSubmit;

    string mText = "";
    string mDefaultText = "";
    bool mDoInit = true;
    bool mSelected = false;

    void Init()
    {
        if (mDoInit)
        {
            mDoInit = false;
            if (label == null) label = GetComponentInChildren<UILabel>();
            if (label != null)
            {
                mDefaultText = label.text;
                if (useLabelTextAtStart) mText = label.text;
            }
        }
    }

    public string text
    {
        get { Init(); return mText; }
        set
        {
            Init();
            mText = value ?? "";
            if (maxChars > 0 && mText.Length > maxChars) mText = mText.Substring(0, maxChars);
            UpdateLabel();
        }
    }

    public string defaultText
    {
        get { Init(); return mDefaultText; }
        set
        {
            Init();
            mDefaultText = value;
            UpdateLabel();
        }
    }

    public void SetDefaultText(string value)
    {
        defaultText = value;
    }

    /// <summary>
    /// Being selected captures no keystrokes here, while NGUI reads the typed characters while the
    /// input is selected.
    /// </summary>
    public bool selected
    {
        get { return mSelected; }
        set
        {
            mSelected = value;
            if (value) UICamera.selectedObject = gameObject;
            else if (UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
            UpdateLabel();
        }
    }

    /// <summary>What a press of Enter does: the text goes to the submit handlers.</summary>
    public void Submit()
    {
        current = this;
        if (onSubmit != null) onSubmit(mText);
        if (eventReceiver == null) eventReceiver = gameObject;
        eventReceiver.SendMessage(functionName, mText, SendMessageOptions.DontRequireReceiver);
        current = null;
    }

    void UpdateLabel()
    {
        if (label == null) return;
        // No caret is shown while selected, unlike NGUI, which adds one after the typed text.
        if (string.IsNullOrEmpty(mText) && !mSelected) label.text = mDefaultText;
        else label.text = isPassword ? new string('*', mText.Length) : mText;
    }
}
