using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 社交界面的好友/黑名单列表
/// </summary>
public class FriendsUI : MonoBehaviour
{
    public enum ListTypes
    {
        Friend = 0,     //好友
        Black = 1,      //黑名单
    }

    public UIGrid grid;
    public UIFriendListItem itemTemplate;

    ListTypes curType_ = ListTypes.Friend;
    List<UIFriendListItem> items_ = new List<UIFriendListItem>();

    void OnEnable()
    {
        MainPlayer.RelationShipChanged += Refresh;
    }

    void OnDisable()
    {
        MainPlayer.RelationShipChanged -= Refresh;
    }

    public void ShowFriendPanel()
    {
        curType_ = ListTypes.Friend;
        Refresh();
    }

    public void ShowBlackPanel()
    {
        curType_ = ListTypes.Black;
        Refresh();
    }

    void Refresh()
    {
        Dictionary<int, ClientRelationMem> mems = curType_ == ListTypes.Friend ? MainPlayer.Instance.Friends : MainPlayer.Instance.Blacks;
        int index = 0;
        foreach (ClientRelationMem mem in mems.Values)
        {
            UIFriendListItem item;
            if (index < items_.Count)
            {
                item = items_[index];
            }
            else
            {
                GameObject obj = Instantiate(itemTemplate.gameObject) as GameObject;
                obj.transform.parent = grid.transform;
                obj.transform.localScale = Vector3.one;
                item = obj.GetComponent<UIFriendListItem>();
                items_.Add(item);
            }
            item.gameObject.SetActive(true);
            item.SetFriendInfo(index, curType_, mem);
            index++;
        }
        for (int i = index; i < items_.Count; i++)
        {
            items_[i].gameObject.SetActive(false);
        }
        grid.repositionNow = true;
    }
}
