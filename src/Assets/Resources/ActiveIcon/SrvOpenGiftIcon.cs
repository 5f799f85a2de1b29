/*
 * Shows the server-opening gift icon when the activity reference exists and OpenSrvGiftIsOpen is
 * true, and uses the object of the tr rotation tween as its attention mark. Awake sets the label,
 * subscribes to OpenServerGiftEvent and evaluates once. Receiving the gift only hides the tween
 * object and does not re-evaluate visibility.
 */
using UnityEngine;
using Net;

public class SrvOpenGiftIcon : RewardType
{
    public UIGrid iconGrid;
    public TweenRotation tr;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SERVER_OPEN_GIFT);
        MainPlayer.OpenServerGiftEvent += OnRcvdGift;
        CheckShow();
    }

    void OnDestroy()
    {
        MainPlayer.OpenServerGiftEvent -= OnRcvdGift;
    }

    void CheckShow()
    {
        ActivityReference ar = Global.activity_mgr.GetReference((int)ActivityReference.TYPE.SERVER_OPEN_GIFT);

        bool isOpen = ar != null && MainPlayer.Instance.OpenSrvGiftIsOpen;
        if (isOpen)
        {
            Show();            
        }
        else
        {
            Hide();
        }
    }

    void OnRcvdGift()
    {
        tr.gameObject.SetActive(false);        
    }

    void OnClick()
    {
        ServerOpenGiftUI.OpenUI();
    }

    public void Show()
    {
        Target.SetActive(true);
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
        // The mark appears when CanGetOpenServerGift accepts the day count held in OSGPassDay.
        if (MainPlayer.Instance.CanGetOpenServerGift(MainPlayer.Instance.OSGPassDay))//每天显示一次
        {
            tr.gameObject.SetActive(true);
        }
        else
        {
            tr.gameObject.SetActive(false);
        }
    }

    public void Hide()
    {
        Target.SetActive(false);
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    public override bool ShowMark()
    {
        // The tween's object takes the nimbus role here, so the mark needs both it and the icon to
        // be active.
        return tr.gameObject.activeSelf && Target.activeSelf;
    }
}
