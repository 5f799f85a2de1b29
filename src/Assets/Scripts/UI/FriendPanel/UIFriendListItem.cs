/*
 * Drives one row of the friend or blacklist view. SetFriendInfo fills the labels and icons from a
 * ClientRelationMem and keeps the row's index, list type and that member. The button handlers then
 * act on them: the name goes to private chat, the member to the delete subwindow, and its serial
 * number to the player query and the month card gift. SetFindInfo refreshes only the visible text
 * of a row.
 */
using UnityEngine;

public class UIFriendListItem : MonoBehaviour
{
    public UILabel playerNameLabel_;
    public UISprite playerHeadIcon_;
    public UISprite[] CampIcon_;
    public UILabel OccupLabel_;
    public UILabel OnLineLabel_;
	public UILabel vipIcon_;	
    public UIButtonOffset pritvateButton_;

    private FriendsUI.ListTypes friendType_;
    private int Index_;     //这个Item所处的位置
    private string PlayerName_ = string.Empty;

    public delegate void OnItemClickDlg(int index);
    public delegate void OnItemDoubleClickDlg(int index);
    public delegate void OnItemPressDlg(int index);

    public OnItemDoubleClickDlg OnItemDoubleClick;
    public OnItemClickDlg OnItemClick;
    public OnItemPressDlg OnItemPress;

    private void Awake()
    {
        // The month card button shows only when edition_type is 0 or 1.
        monthCardBtn.SetActive(Global.edition_type == 0 || Global.edition_type == 1);
    }

    public int GetItemIndex()
    {
        return Index_;
    }

    private ClientRelationMem CurRelationMem;

    public ClientRelationMem GetCurItemInfo()
    {
        return CurRelationMem;
    }

    public void SetFriendInfo(int index, FriendsUI.ListTypes type, ClientRelationMem mem)
    {
        Index_ = index;
        friendType_ = type;
        CurRelationMem = mem;
        PlayerName = mem.YourName;
        playerNameLabel_.text = (mem.YourName +
            string.Format("  Lv.{0}", mem.YourLevel));
        setCountry(mem.YourCamp);
        playerHeadIcon_.spriteName = ClientRole.HeadUIname(mem.YourOccupation);
        OccupLabel_.text = string.Format("[{0}]", OccupationKindDisplay.GetItemOccupationDisplay(mem.YourOccupation));

        if (mem.OnLine == true)
        {
            OnLineLabel_.text = ErrorCodes.GetText(ErrorCodes.RELATION_ONLINE);
            OnLineLabel_.color = new Color(0.07f, 0.7f, 0.18f);
        }
        else
        {
            OnLineLabel_.text = ErrorCodes.GetText(ErrorCodes.RELATION_OFFLINE);
            OnLineLabel_.color = Color.gray;
        }

        OnLineLabel_.gameObject.SetActive(false);

        // Only the Black and Friend types change the private chat button; any other list type
        // leaves it as it was.
        if(type == FriendsUI.ListTypes.Black)
        {
            pritvateButton_.gameObject.SetActive(false);
        }
        else if(type == FriendsUI.ListTypes.Friend)
        {
            pritvateButton_.gameObject.SetActive(true);
        }
        // VIP text comes from the member's VipLevel, and non-VIP rows hide the label.
        if (mem.IsVip)
        {
			vipIcon_.text = HeadUI_Player.GetVipIconStr(mem.VipLevel);
			vipIcon_.gameObject.SetActive(true);
        }
        else
        {
			vipIcon_.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Leaves Index_, friendType_, CurRelationMem, the head icon and the VIP label's visibility
    /// untouched, so handlers that read the stored member use whatever SetFriendInfo last set.
    /// </summary>
    public void SetFindInfo(ClientRelationMem mem)
    {
        PlayerName = mem.YourName;
        playerNameLabel_.text = (mem.YourName +
            string.Format("  Lv.{0}", mem.YourLevel));
        setCountry(mem.YourCamp);
        OccupLabel_.text = string.Format("[{0}]", OccupationKindDisplay.GetItemOccupationDisplay(mem.YourOccupation));
        if (mem.IsVip)
        {
			vipIcon_.text = HeadUI_Player.GetVipIconStr(mem.VipLevel);
        }
    }

    public string PlayerName
    {
        get { return PlayerName_; }
        set { PlayerName_ = value; }
    }


    /// <summary>
    /// Shows only the icon whose position equals the camp value. With three icons and camp 1, icon
    /// 1 shows while 0 and 2 hide; a value outside the array hides them all.
    /// </summary>
    private void setCountry(int index)
    {
        for (int i = 0; i < CampIcon_.Length; i ++)
        {
            if (i == index)
                CampIcon_[i].gameObject.SetActive(true);
            else
                CampIcon_[i].gameObject.SetActive(false);
        }
    }

    private void OnPrivateChat()
    {
        ChatUI.takePlayerToChat(PlayerName_);
    }

    private void OnDeleteFriend()
    {
        // The subwindow opens first and then receives the list type and the member to act on.
        FriendSubwndMgr.OpenGeneralWnd(FriendSubwndMgr.WndType.Del);
        FriendSubwndMgr.setPlayerInformation(FriendSubwndMgr.WndType.Del, friendType_, CurRelationMem);
    }

    private void OnLookFriend()
    {
        FriendSubwndMgr.OpenGeneralWnd(FriendSubwndMgr.WndType.Black);
    }

    private void OnTakeLook()
    {
        QueryPlayer.SendQuery(CurRelationMem.YourSN);
    }

    private void OnMonthCard()
    {
        // The prompt text is built from the player's current month card score and the configured
        // exchange value.
        CommonMsgBoxUI.CreateCommonMsgBox(HandleMonthCardPresented,
            ErrorCodes.GetText(ErrorCodes.CREATE_GROUP_MONTHCARD),
            ErrorCodes.GetTextFormat(ErrorCodes.CREATE_GROUP_MONTHCARD_PROMPT, MainPlayer.Instance.MonthCardScore, Global.config.monthcardscore_config.exchange),
            ErrorCodes.GetText(ErrorCodes.COMMON_OK),
            ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
    }

    public void HandleMonthCardPresented(CommonMsgBoxUI.CommonMsg cm)
    {
        // Only the first button sends the gift, aimed at the stored member's serial number.
        if (cm.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            ActivityData.Instance.MonthCardPresented(CurRelationMem.YourSN);
        }
    }

    public GameObject monthCardBtn;
}
