/*
 * Chooses between the "hl" and "yyb" payment channels using the configured channel priority list,
 * and keeps the choice in the static isHLPay that IsHLPay exposes. OpenUI starts the order at once
 * when no channel is configured or only "hl" or only "yyb" is listed; otherwise it shows the
 * selection window and passes it the amount and product id. OnEnable presets the checkboxes and
 * isHLPay from the first two entries. The option handlers change isHLPay, and OnOK requests the
 * order id and hides the window.
 */
using UnityEngine;

public class PayOptionUI : MonoBehaviour
{
    [SerializeField]
    public UICheckbox cbHL;
    [SerializeField]
    public UICheckbox cbYYB;

    /// <summary>
    /// Static, so the last choice carries across window instances; it starts as HL.
    /// </summary>
    private static bool isHLPay = true;

    private const string PAY_YYB = "yyb";
    private const string PAY_HL = "hl";

    void OnEnable()
    {
        ChannelPriority priority = Global.config.channel_priority;
        bool defValue = true; // HL/1, YYB/2
        string p0 = null;
        string p1 = null;
        if (priority != null && priority.channels != null)
        {
            if (priority.channels.Length > 0)
                p0 = priority.channels[0].ToLower();
            if (priority.channels.Length > 1)
                p1 = priority.channels[1].ToLower();
        }

        // Only these two exact orderings change anything; any other pair leaves the checkboxes and
        // isHLPay as they were.
        if (p0.Equals(PAY_YYB) && p1.Equals(PAY_HL))
        {
            cbHL.isChecked = false;
            cbYYB.isChecked = true;
            isHLPay = !defValue;
        }
        else if (p0.Equals(PAY_HL) && p1.Equals(PAY_YYB))
        {
            cbHL.isChecked = true;
            cbYYB.isChecked = false;
            isHLPay = defValue;
        }
    }

    /// <summary>
    /// Set by OpenUI through SetAmount after the window is shown, and sent unchanged by StartOrder.
    /// </summary>
    int amount;
    string productId;
    public void SetAmount(int amount, string productId)
    {
        this.amount = amount;
        this.productId = productId;
    }

    public static void OpenUI(int amount, string productId)
    {
        ChannelPriority priority = Global.config.channel_priority;
        bool defValue = true; // HL/1, YYB/2
        string p0 = null;
        string p1 = null;
        if (priority != null && priority.channels != null)
        {
            if (priority.channels.Length>0)
                p0 = priority.channels[0].ToLower();
            if (priority.channels.Length > 1)
                p1 = priority.channels[1].ToLower();
        }

        Debug.Log("selection0 : " + p0);
        Debug.Log("selection1 : " + p1);

        // With no channel configured, HL is used and the order is requested without showing the
        // window.
        if (p0 == null && p1 == null)
        {
            isHLPay = defValue;
            GameMessgeUI.DoLoading(true, true);
            GamePL.RequestOrderId(amount, productId);
            return;
        }

        if (p0.Equals(PAY_HL) && string.IsNullOrEmpty(p1))
        {
            isHLPay = defValue;
            GameMessgeUI.DoLoading(true, true);
            GamePL.RequestOrderId(amount, productId);
            return;
        }
        else if (p0.Equals(PAY_YYB) && string.IsNullOrEmpty(p1))
        {
            isHLPay = !defValue;
            GameMessgeUI.DoLoading(true, true);
            GamePL.RequestOrderId(amount, productId);
            return;
        }
        // Reached when two channels are listed or a single entry is neither channel: show the
        // window and give it the order data for OnOK.
        GameObject obj = WindowControl.ShowWindowWithCheckCoExist(159, true);
        PayOptionUI payUI = obj.GetComponent<PayOptionUI>();
        payUI.SetAmount(amount, productId);
    }

    public static bool IsHLPay()
    {
        return isHLPay;
    }

    private void OnOneOption()
    {
        // Selects HL; OnTwoOption below selects YYB. Neither one starts an order.
        isHLPay = true;
    }

    private void OnTwoOption()
    {
        isHLPay = false;
    }

    private void OnOK()
    {
        StartOrder();
    }

    private void StartOrder()
    {
        GameMessgeUI.DoLoading(true, true);
        GamePL.RequestOrderId(amount, productId);
        // The window hides itself once the request is sent.
        gameObject.SetActive(false);
    }
}
