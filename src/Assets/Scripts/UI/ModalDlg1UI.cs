/*
 * Runs one modal dialog with a title sprite, a message and OK and Cancel buttons. Awake stores the
 * component in a static slot and points both buttons, through UIButtonMessage, at OnOk and
 * OnCancel on this object. Callers open the window with ShowDialog and then fill it with
 * SetDlgInfo, which returns without effect while no instance is registered. A click hides the
 * dialog and fires the matching callback once.
 */
using UnityEngine;

/// <summary>
/// 模态框1：标题图片、提示文字、确定和取消；点击后关闭并回调
/// </summary>
public class ModalDlg1UI : MonoBehaviour
{
    public delegate void OnButtonClick();

    public UISprite Title;
    public UILabel Message;
    public GameObject OkBtn;
    public GameObject CancelBtn;

    private static ModalDlg1UI instance_;
    private OnButtonClick onOk_;
    private OnButtonClick onCancel_;

    void Awake()
    {
        instance_ = this;
        SetButtonMessage(OkBtn, "OnOk");
        SetButtonMessage(CancelBtn, "OnCancel");
    }

    void OnDestroy()
    {
        // Clear the static slot only if it still points at this object, so destroying an older
        // copy does not drop a newer one that a later Awake registered.
        if (instance_ == this)
        {
            instance_ = null;
        }
    }

    void SetButtonMessage(GameObject btn, string func)
    {
        UIButtonMessage msg = btn.GetComponent<UIButtonMessage>();
        if (msg == null)
        {
            msg = btn.AddComponent<UIButtonMessage>();
        }
        msg.target = gameObject;
        msg.functionName = func;
    }

    public static void ShowDialog()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MODAL_DLG_1, false, false);
    }

    /// <summary>
    /// 标题图片（图集、图片名、宽、高、纵向位置）、提示文字和两个按钮的回调
    /// </summary>
    public static void SetDlgInfo(string atlas, string sprite, int width, int height, int y, string message, Color color,
        OnButtonClick onOk, OnButtonClick onCancel)
    {
        if (!instance_)
        {
            return;
        }
        instance_.Title.atlas = UIManager.GetUIAtlas(atlas);
        instance_.Title.spriteName = sprite;
        instance_.Title.transform.localScale = new Vector3(width, height, 1);
        instance_.Title.transform.localPosition = new Vector3(0, y, 0);
        instance_.Message.text = message;
        instance_.Message.color = color;
        instance_.onOk_ = onOk;
        instance_.onCancel_ = onCancel;
    }

    void OnOk()
    {
        Click(onOk_);
    }

    void OnCancel()
    {
        Click(onCancel_);
    }

    void Click(OnButtonClick callback)
    {
        // Both callbacks are cleared before hiding and calling, so a callback that re-arms the
        // dialog through SetDlgInfo keeps the new callbacks it sets.
        onOk_ = null;
        onCancel_ = null;
        gameObject.SetActive(false);
        if (callback != null)
        {
            callback();
        }
    }
}
