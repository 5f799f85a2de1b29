/*
 * Shows a time-limited gift panel: Start lists the limit_time_gift items as award entries below
 * the activity text and sizes the scroll area to fit, and DoAward sends the gift message; CanAward
 * is not overridden here.
 */
using UnityEngine;
 
public class HotTLGift : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(21, OnTLGift);
    }

    private static GameObject OnTLGift()
    {
        return WindowControl.ShowWindowWithCheckCoExist(83, true, true, true);
    }

    void Start()
    {
        CreateAwardLayout();
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override void DoAward()
    {
        using (MsgPacket.HotActivityTGift msg = new MsgPacket.HotActivityTGift())
        {
            msg.Send();
        }
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
    }

    protected override void CreateAwardLayout()
    {
        int itemIndex = 0;

        ItemsConfig [] configs = Global.config.limit_time_gift.Items;
        // A null Items array is logged and leaves no entries shown.
        if( configs != null )
        {
            Debug.Log("奖励数量:"+configs.Length );
            for (int i = 0, iMax = configs.Length; i < iMax; ++i)
            {
                ItemsConfig data = configs[i];
                ItemReference itemRef = Global.item_mgr.GetReference(data.id);
                if( itemRef != null )
                {
                    HotAwardItemTpl itemTpl = null;
                    // Templates in itemList are reused in order and new ones created only past its
                    // end, so repeated layouts reuse rather than add templates.
                    if (itemIndex < itemList.Count)
                    {
                        itemTpl = itemList[itemIndex];
                    }
                    else
                    {
                        itemTpl = CreatAwardItem();
                    }

                    itemIndex ++;

                    string name = itemRef.Name;
                    int icon = data.icon;
                    int count = data.count;

                    itemTpl.SetIcon(icon);
                    itemTpl.SetDescription(name + "x" + count);
                    itemTpl.gameObject.SetActive(true);

                    Debug.Log("增加奖励 id=" + data.id );
                }
                else
                {
                    // Ids the item manager does not know are logged and skipped without taking a
                    // template.
                    Debug.Log("未找到物品id=" + data.id );
                }
                
            }
        }
        else
        {
            Debug.Log("未配置Global.config.limit_time_gift.Items" );
        }

      
        // Templates beyond those used are hidden, e.g. 5 templates with 3 items hides the last 2.
        for (int i = itemIndex; i < itemList.Count; ++i)
        {
            HotAwardItemTpl itemTpl = itemList[i];
            itemTpl.gameObject.SetActive(false);
        }

        // repositionNow asks the grid to lay out its children again.
        awardUIGrid.repositionNow = true;

        Vector3 pos = hotAwardArea.transform.localPosition;
        pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height - 10;
        hotAwardArea.transform.localPosition = pos;

        // Each shown item adds 100 plus a fixed 100, so 3 items give 400 plus the text height.
        _height = itemIndex * 100 + 100 + hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }   
}
