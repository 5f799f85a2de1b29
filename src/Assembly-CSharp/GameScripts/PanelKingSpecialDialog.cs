/*
 * Shows the confirmation panel for one king action. Show stores the action type, opens the panel,
 * shows the name field only for ForbidSpeak and sets the prompt text. OnOK then sends the request
 * for that stored type and closes the panel, while OnCancel only closes it. Show must run before
 * OnOK, because OnOK branches on the type Show stored.
 */
using UnityEngine;

/// <summary>
/// 国王特权的确认框: 说明文字, 禁言时输入玩家名字, 确认后发出请求
/// </summary>
public class PanelKingSpecialDialog : MonoBehaviour
{
    public UILabel promptLabel;
    public UIInput nameInput;

    KingSpecialEnum type_;

    public void Show(KingSpecialEnum type)
    {
        type_ = type;
        gameObject.SetActive(true);
        nameInput.gameObject.SetActive(type == KingSpecialEnum.ForbidSpeak);
        switch (type)
        {
            case KingSpecialEnum.SendGift:
                promptLabel.text = ErrorCodes.GetText(ErrorCodes.COUNTRY_KING_SEND_GIFT_PROMPT);
                break;
            case KingSpecialEnum.PublishTask:
                promptLabel.text = ErrorCodes.GetText(ErrorCodes.COUNTRY_KING_SEND_TASK_PROMPT);
                break;
            case KingSpecialEnum.KingApprid:
                promptLabel.text = ErrorCodes.GetText(ErrorCodes.COUNTRY_KING_CLOTHES_PROMPT);
                break;
            case KingSpecialEnum.BorderAlert:
                promptLabel.text = ErrorCodes.GetText(ErrorCodes.COUNTRY_KING_BORDER_ALERT_PROMPT);
                break;
            case KingSpecialEnum.ForbidSpeak:
                promptLabel.text = ErrorCodes.GetText(ErrorCodes.COUNTRY_KING_FORBID_LABEL);
                // Emptied on each ForbidSpeak show, so a name typed for an earlier use is not
                // offered again.
                nameInput.text = string.Empty;
                break;
        }
    }

    void OnOK()
    {
        switch (type_)
        {
            case KingSpecialEnum.SendGift:
                MainPlayer.Instance.KingSendGift();
                break;
            case KingSpecialEnum.PublishTask:
                MainPlayer.Instance.CountryPublishTask();
                break;
            case KingSpecialEnum.KingApprid:
                MainPlayer.Instance.RequestKingChangeAttired();
                break;
            case KingSpecialEnum.ForbidSpeak:
                // Returning here skips the final SetActive, so an empty name keeps the panel open
                // for typing.
                if (string.IsNullOrEmpty(nameInput.text))
                {
                    return;
                }
                // The packet is disposed when the using block ends, after Send has run.
                using (var request = new MsgPacket.Country.DisableChat())
                {
                    request.Set(0, nameInput.text);
                    request.Send();
                }
                break;
        }
        // BorderAlert, and any type without a case above, reaches this line without sending a
        // request.
        gameObject.SetActive(false);
    }

    void OnCancel()
    {
        gameObject.SetActive(false);
    }
}
