/*
 * Modal message box shown through WindowControl. CreateCommonMsgBox fills in the title, content
 * and up to two buttons of the window it gets back, and stores the callback on that instance.
 * Awake wires both buttons to OnFirstClick and OnSecondClick through UIButtonMessage. A click
 * hides the window and reports which button was pressed in a CommonMsg. The static instance_ is
 * set in Awake and on each create, and cleared on destroy; it lets Close hide the box without
 * holding a reference.
 */
using UnityEngine;

/// <summary>
/// 通用模态对话框：标题、内容和一到两个按钮；点击按钮后关闭对话框，并把点了哪个按钮回调给调用者
/// </summary>
public class CommonMsgBoxUI : MonoBehaviour
{
    public enum ClickType
    {
        First = 0,
        Second = 1,
    }

    public class CommonMsg
    {
        public ClickType ct_;
    }

    public delegate void AsyncLoadCallBack(CommonMsg om);

    public UILabel Title;
    public UILabel Content;
    public GameObject FirstBtn;
    public UILabel FirstLabel;
    public GameObject SecondBtn;
    public UILabel SecondLabel;

    private static CommonMsgBoxUI instance_;
    /// <summary>
    /// Callback for the box currently shown; it is cleared before being invoked, so one box reports
    /// at most one click.
    /// </summary>
    private AsyncLoadCallBack callback_;

    void Awake()
    {
        instance_ = this;
        SetButtonMessage(FirstBtn, "OnFirstClick");
        SetButtonMessage(SecondBtn, "OnSecondClick");
    }

    void OnDestroy()
    {
        // Clears only when this object is still the current instance, so destroying an older box
        // does not drop a newer one.
        if (instance_ == this)
            instance_ = null;
    }

    // 按钮点击转给本窗口
    void SetButtonMessage(GameObject btn, string func)
    {
        if (btn == null)
            return;
        UIButtonMessage msg = btn.GetComponent<UIButtonMessage>();
        // Reuses an existing UIButtonMessage on the button instead of adding a second one.
        if (msg == null)
            msg = btn.AddComponent<UIButtonMessage>();
        msg.target = gameObject;
        msg.functionName = func;
    }

    /// <summary>
    /// 显示对话框；按钮文字为空时不显示该按钮
    /// </summary>
    public static void CreateCommonMsgBox(AsyncLoadCallBack callback, string title, string content, string first = null, string second = null, int reserve = 0, UIWidget.Pivot pivot = UIWidget.Pivot.Center)
    {
        GameObject go = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COMMON_MSG_BOX, false, false);
        if (go == null)
            return;

        CommonMsgBoxUI ui = go.GetComponent<CommonMsgBoxUI>();
        if (ui == null)
            return;

        instance_ = ui;
        ui.callback_ = callback;
        ui.Title.text = title;
        ui.Content.text = content;
        // Pivot sets the alignment of the content text.
        ui.Content.pivot = pivot;
        ui.SetButton(ui.FirstBtn, ui.FirstLabel, first ?? (callback != null ? ErrorCodes.GetText(ErrorCodes.COMMON_OK) : null));   // 有回调没给按钮字: 确定
        ui.SetButton(ui.SecondBtn, ui.SecondLabel, second);
    }

    void SetButton(GameObject btn, UILabel label, string text)
    {
        bool show = !string.IsNullOrEmpty(text);
        // A null or empty text hides the button, so leaving second as null gives a one-button box.
        btn.SetActive(show);
        if (show)
            label.text = text;
    }

    public static void Close()
    {
        if (instance_ != null)
            instance_.gameObject.SetActive(false);
    }

    void OnFirstClick()
    {
        OnButtonClick(ClickType.First);
    }

    void OnSecondClick()
    {
        OnButtonClick(ClickType.Second);
    }

    void OnButtonClick(ClickType ct)
    {
        // The callback is taken and cleared before hiding and invoking. If the callback opens
        // another box on this window, its new callback_ is not wiped by this click.
        AsyncLoadCallBack callback = callback_;
        callback_ = null;
        gameObject.SetActive(false);

        if (callback != null)
        {
            CommonMsg om = new CommonMsg();
            om.ct_ = ct;
            callback(om);
        }
    }
}
