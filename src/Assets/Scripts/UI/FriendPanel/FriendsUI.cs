/*
 * Friend and blacklist panel. While enabled it listens for relation changes and player-search
 * results. It shows the chosen list in a grid of reused rows, and adds a friend by first searching
 * for the typed name. The show methods set curType_, which Refresh reads to pick the main player's
 * Friends or Blacks dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 社交界面的好友/黑名单列表, 按名字加好友
/// </summary>
public class FriendsUI : MonoBehaviour
{
    public enum ListTypes
    {
        Friend = 0,     //好友
        Black = 1,      //黑名单
    }

    public UIGrid grid;
    public GameObject itemTemplate;
    public UIInput findInput;

    ListTypes curType_ = ListTypes.Friend;
    List<UIFriendListItem> items_ = new List<UIFriendListItem>();

    void OnEnable()
    {
        MainPlayer.RelationShipChanged += Refresh;
        MainPlayer.FindPlayerInfoBack += OnFindPlayerBack;
    }

    void OnDisable()
    {
        MainPlayer.RelationShipChanged -= Refresh;
        MainPlayer.FindPlayerInfoBack -= OnFindPlayerBack;
    }

    public void ShowFriendPanel()
    {
        curType_ = ListTypes.Friend;
        // The friend list is drawn right away only when RequestRelationships returns true;
        // otherwise it is drawn when RelationShipChanged fires.
        if (MainPlayer.Instance.RequestRelationships())
        {
            Refresh();
        }
    }

    public void ShowBlackPanel()
    {
        curType_ = ListTypes.Black;
        Refresh();
    }

    /// <summary>
    /// 加好友按钮: 先按名字查找玩家
    /// </summary>
    void OnAddFriend()
    {
        if (string.IsNullOrEmpty(findInput.text))
        {
            // An empty name shows a prompt and sends no search.
            GameMessgeUI.ShowPrompt(ErrorCodes.RELATION_INPUT_PLAYER_NAME, false, 0, 40, 1.5f);
            return;
        }
        MainPlayer.Instance.FindPlayerInfo(findInput.text);
    }

    /// <summary>
    /// Handles the search result: a found player is sent a friend request using the serial and name
    /// from the search.
    /// </summary>
    void OnFindPlayerBack(bool found, ClientRelationMem mem)
    {
        if (!found)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.RELATION_NOT_FIND_THE_PLAYER, false, 0, 40, 1.5f);
            return;
        }
        MainPlayer.Instance.SendAddRelationMsg(mem.YourSN, mem.YourName, (int)ClientRelationMem.RSBits.Firend);
    }

    void Refresh()
    {
        Dictionary<int, ClientRelationMem> mems = curType_ == ListTypes.Friend ? MainPlayer.Instance.Friends : MainPlayer.Instance.Blacks;
        int index = 0;
        foreach (ClientRelationMem mem in mems.Values)
        {
            UIFriendListItem item;
            // Rows are reused by position and created only when the list outgrows them; 5 rows and
            // 7 members creates rows 5 and 6.
            if (index < items_.Count)
            {
                item = items_[index];
            }
            else
            {
                GameObject obj = Instantiate(itemTemplate);
                obj.name = index.ToString();
                obj.transform.parent = grid.transform;
                obj.transform.localScale = Vector3.one;
                item = obj.GetComponent<UIFriendListItem>();
                items_.Add(item);
            }
            item.gameObject.SetActive(true);
            item.SetFriendInfo(index, curType_, mem);
            index++;
        }
        LOG.Trace("FriendsUI: {0} {1}", curType_, string.Join(", ", new List<ClientRelationMem>(mems.Values).ConvertAll(m => m.YourName + (m.OnLine ? " 在线" : " 离线"))));
        // Rows past the member count are hidden, not destroyed, so a later longer list reuses
        // them.
        for (int i = index; i < items_.Count; i++)
        {
            items_[i].gameObject.SetActive(false);
        }
        // Asks the grid to lay out the active rows again.
        grid.repositionNow = true;
    }
}
