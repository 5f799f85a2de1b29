/*
 * A Unity panel for choosing a private-chat recipient: the player types a name or picks one from a
 * paged list of name slots showing either recent chat partners or online friends. Two fields drive
 * it: currentListIndex_ picks the source (0 recent, 1 friends) and currentListPage_ the page, and
 * the page setters, arrow handlers and slot handlers all read them. Enabling the panel fills the
 * input from ChatUI.RecvName, shows the recent list and subscribes to relationship changes. OnOK
 * passes a non-empty name other than the player's own to ChatUI and hides the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChatPrivateObj : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so the static setFriendToInput can reach the panel; it holds whichever instance
    /// woke last.
    /// </summary>
    static ChatPrivateObj instance_;
    public UIInput input_;
    public UILabel noPlayerPrompt_;
    public UILabel recentCheckboxLabel_;
    public UILabel friendCheckboxLabel_;
    /// <summary>
    /// The slot count is the page size used by both page setters and by OnHandleTouchPlayer, four
    /// by default.
    /// </summary>
    public UILabel[] playerNames_ = new UILabel[4];
    public GameObject buttonUpObject_;
    public GameObject buttonDownObject_;
    public GameObject playerInfoObject_;
    /// <summary>
    /// 0 shows recent chat players, 1 shows online friends; each arrow and slot handler branches on
    /// it.
    /// </summary>
    private int currentListIndex_ = 0;
    private int currentListPage_ = 0;
    private static Color ChechBoxHighligtColor = new Color(38f / 255f, 212f / 255f, 223f / 255f);

    /// <summary>
    /// A snapshot of online friends rebuilt by OnHandleFrientList; friend slots and taps index into
    /// it until the next rebuild.
    /// </summary>
    private List<ClientRelationMem> onlineFriends = new List<ClientRelationMem>();

    private void Awake()
    {
        instance_ = this;
        input_.defaultText = ErrorCodes.GetText(ErrorCodes.CHAT_PLEASE_PRIVATE_NAME_LABEL);
    }

    private void OnEnable()
    {
        if (instance_ != null)
        {
            input_.text = ChatUI.RecvName;
            OnHandleRecentList();
            // Subscribed on every enable and removed in OnDisable, so the handler is attached at
            // most once while the panel is active.
            MainPlayer.RelationShipChanged += OnRefreshFriendList;
        }
    }

    private void OnDisable()
    {
        MainPlayer.RelationShipChanged -= OnRefreshFriendList;
    }

    public static void setFriendToInput(string playerName)
    {
        if (instance_ != null)
        {
            instance_.input_.text = playerName;
        }
    }

    private void OnRefreshFriendList()
    {
        // Relationship changes only matter while the friends list is shown; the recent list
        // ignores them.
        if (currentListIndex_ == 1)
        {
            OnHandleFrientList();
        }
    }

    private void OnOK()
    {
        // The empty check comes first, so an empty input gets its own prompt before the self-name
        // check runs.
        if (input_.text != string.Empty)
        {
            if (input_.text != MainPlayer.Instance.Name)
            {
                ChatUI.setPrivateChat(input_.text);
                CloseWnd();
            }
            else
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.CHAT_OBJ_NOT_SELF, false, 0, 40, 1.5f);
            }
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.CHAT_OBJ_NOT_EMPTY, false, 0, 40, 1.5f);
        }
    }

    private void OnCloseWnd()
    {
        CloseWnd();
    }

    private void CloseWnd()
    {
        if (gameObject.activeInHierarchy)
        {
            gameObject.SetActive(false);
        }
    }

    private void OnCloseBt()
    {
        CloseWnd();
    }

    private void OnHandleRecentList()
    {
        recentCheckboxLabel_.color = ChechBoxHighligtColor;
        friendCheckboxLabel_.color = Color.gray;
        currentListIndex_ = 0;

        // With no entries the slot area is hidden and the prompt shown instead; the page is not
        // reset here.
        if (Chat.Instance.RecentChatPlayers.Count == 0)
        {
            noPlayerPrompt_.gameObject.SetActive(true);
            noPlayerPrompt_.text = ErrorCodes.GetText(ErrorCodes.CHAT_PRIVATE_INPUT_NOPLAYER_RECENT);
            playerInfoObject_.SetActive(false);
        }
        else
        {
            noPlayerPrompt_.gameObject.SetActive(false);
            playerInfoObject_.SetActive(true);
            SetRecentListPage(0);
        }
    }

    private void OnHandleFrientList()
    {
        friendCheckboxLabel_.color = ChechBoxHighligtColor;
        recentCheckboxLabel_.color = Color.gray;
        currentListIndex_ = 1;
        // Only friends flagged OnLine are kept, in the order the Friends dictionary enumerates
        // them.
        onlineFriends.Clear();
        foreach (var val in MainPlayer.Instance.Friends.Values)
        {
            if (val.OnLine)
            {
                onlineFriends.Add(val);
            }
        }
        if (onlineFriends.Count == 0)
        {
            noPlayerPrompt_.gameObject.SetActive(true);
            noPlayerPrompt_.text = ErrorCodes.GetText(ErrorCodes.CHAT_PRIVATE_INPUT_NOPLAYER_FRIEND);
            playerInfoObject_.SetActive(false);
        }
        else
        {
            noPlayerPrompt_.gameObject.SetActive(false);
            playerInfoObject_.SetActive(true);
            SetFriendListPage(0);
        }
    }

    private void OnHandleButtonUp()
    {
        // The page is shifted without bounds checks; the page setters hide the up arrow on page 0
        // and the down arrow on the last page.
        currentListPage_--;
        if (currentListIndex_ == 0)
        {
            SetRecentListPage(currentListPage_);
        }
        else
        {
            SetFriendListPage(currentListPage_);
        }
    }

    private void OnHandleButtonDown()
    {
        currentListPage_++;
        if (currentListIndex_ == 0)
        {
            SetRecentListPage(currentListPage_);
        }
        else
        {
            SetFriendListPage(currentListPage_);
        }
    }

    private void SetRecentListPage(int page)
    {
        currentListPage_ = page;
        int count = Chat.Instance.RecentChatPlayers.Count;
        // Ceiling division: 9 players over 4 slots gives 9 / 4 = 2 plus 1 for the remainder, so 3
        // pages (0 to 2).
        int maxPage = (count / playerNames_.Length) + (((count % playerNames_.Length) > 0) ? 1 : 0);
        buttonUpObject_.SetActive(!(currentListPage_ == 0));
        // With maxPage 3, page 2 hides the down arrow; with one page only, page 0 hides both
        // arrows.
        buttonDownObject_.SetActive(!(currentListPage_ == (maxPage - 1)));
        // The key order copied from the dictionary sets the slot order; OnHandleTouchPlayer
        // rebuilds the same list so a tap maps to the name shown.
        List<int> keyList = new List<int>(Chat.Instance.RecentChatPlayers.Keys);
        int index = 0;
        for (int i = 0; i < playerNames_.Length; i++)
        {
            // For example page 2, slot 1 with 4 slots reads entry 2 * 4 + 1 = 9.
            index = (currentListPage_ * playerNames_.Length) + i;
            if (index < count)
            {
                playerNames_[i].text = Chat.Instance.RecentChatPlayers[keyList[index]].playerName;
                playerNames_[i].color = Color.white;
            }
            else
            {
                // Slots past the last entry show a grey placeholder text.
                playerNames_[i].text = ErrorCodes.GetText(ErrorCodes.CHAT_PRIVATE_INPUT_NORECORD);
                playerNames_[i].color = Color.gray;
            }
        }
    }

    private void SetFriendListPage(int page)
    {
        currentListPage_ = page;
        int count = onlineFriends.Count;
        int maxPage = (count / playerNames_.Length) + (((count % playerNames_.Length) > 0) ? 1 : 0);
        buttonUpObject_.SetActive(!(currentListPage_ == 0));
        buttonDownObject_.SetActive(!(currentListPage_ == (maxPage - 1)));
        int index = 0;
        for (int i = 0; i < playerNames_.Length; i++)
        {
            index = (currentListPage_ * playerNames_.Length) + i;
            if (index < count)
            {
                playerNames_[i].text = onlineFriends[index].YourName;
                playerNames_[i].color = Color.white;
            }
            else
            {
                playerNames_[i].text = ErrorCodes.GetText(ErrorCodes.CHAT_PRIVATE_INPUT_NORECORD);
                playerNames_[i].color = Color.gray;
            }
        }
    }

    private void OnHandlePalyer1()
    {
        OnHandleTouchPlayer(0);
    }

    private void OnHandlePalyer2()
    {
        OnHandleTouchPlayer(1);
    }

    private void OnHandlePalyer3()
    {
        OnHandleTouchPlayer(2);
    }

    private void OnHandlePalyer4()
    {
        OnHandleTouchPlayer(3);
    }

    private void OnHandleTouchPlayer(int index)
    {
        // Uses the same page and slot mapping as the page setters, so the tapped slot resolves to
        // its displayed entry.
        int realIndex = (currentListPage_ * playerNames_.Length) + index;
        if (currentListIndex_ == 0)
        {
            List<int> keyList = new List<int>(Chat.Instance.RecentChatPlayers.Keys);
            // A tap on a placeholder slot lands past the end of the list and is ignored.
            if ((realIndex < 0) || realIndex >= keyList.Count)
            {
                return;
            }

            input_.text = Chat.Instance.RecentChatPlayers[keyList[realIndex]].playerName;
        }
        else
        {
            if ((realIndex < 0) || realIndex >= onlineFriends.Count)
            {
                return;
            }

            input_.text = onlineFriends[realIndex].YourName;
        }
    }
}
