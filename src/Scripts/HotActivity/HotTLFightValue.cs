/*
 * Shows a ranking award panel: Start lays out one award group per configured rank tier and queries
 * MainPlayer for the Equip rank digest, and the rank event writes each tier's caption with the
 * ranked name and stores the player's own rank. CanAward needs that rank plus a passing enter
 * condition.
 */
using UnityEngine;

public class HotTLFightValue : HotActivityLogic, IUIEntry
{
    /// <summary>
    /// Stays -1 until an Equip rank digest is handled; CanAward treats -1 as not eligible.
    /// </summary>
    private int self_rank = -1;

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(25, OnTLFightValue);
    }

    private static GameObject OnTLFightValue()
    {
        return WindowControl.ShowWindowWithCheckCoExist(87, true, true, true);
    }

    void Awake()
    {
        MainPlayer.OnRankDigestEvent += OnUpdateRankEvent;
    }

    void OnDestroy()
    {
        MainPlayer.OnRankDigestEvent -= OnUpdateRankEvent;
    }    

    void Start()
    {
        CreateAwardLayout();

        // Captions stay without names until OnRankDigestEvent delivers an Equip digest.
        MainPlayer.Instance.QueryRankDigest(Proto.RankInfo.Type.Equip, 10);
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        bool result = self_rank > -1 && ErrorCodes.IsOK(ActivityManager.CheckEnterCondition(Ref, true));

        return result;
    }

    public override void DoAward()
    {   
        using (MsgPacket.TRankGiftMsg msg = new MsgPacket.TRankGiftMsg())
        {
            msg.Send();
        }
    }

    private void OnUpdateRankEvent(Proto.RankInfo.Type type, RankDigest[] rank_arr, int self_rank)
    {
        if (type == Proto.RankInfo.Type.Equip)
        {
            // The parameter shadows the field, hence this.self_rank.
            this.self_rank = self_rank;

            int arrLen = rank_arr.Length;
            for (int i = 0; i < groupList.Count; ++i)
            {
                HotGroupAwardTpl groupTpl = groupList[i];
                // Tiers past the end of rank_arr keep the bare rank text, e.g. with 3 digests and
                // 5 groups, groups 4 and 5 show no name.
                if (i < arrLen)
                {
                    RankDigest digest = rank_arr[i];
                    groupTpl.CaptionLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), (i + 1)) + " " + digest.Name;
                }               
                else
                {
                  groupTpl.CaptionLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), (i + 1));
                }
            }          
        }
      
        // The container redraws for every rank type, not only Equip.
        hotContainer.RefreshContainer();
    }
  
    public override void UpdateInfo()
    {
        ResetDragPanel();
        // _height is left to CreateAwardLayout here.
        hotTextInfoTpl.SetRef(Ref);
    }

    protected override void CreateAwardLayout()
    {
        LimitTimeFightValueConfig config = Global.config.limit_time_fightvalue;
        if (config == null || config.FightValuItems == null)
        {
            return;
        }


        int itemIndex = 0;

        int fixY = 0;       
        for (int i = 0; i < config.FightValuItems.Length; ++i)
        {
            ItemsConfig[] configs = config.FightValuItems[i].Items;

            HotGroupAwardTpl groupTpl = CreateGroupAward(0, fixY);

            string strCaption = string.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), (i + 1));

            groupTpl.CaptionLabel.text = strCaption;

            // awardUIGrid switches to this group's grid, and item templates are reused across all
            // groups through one running itemIndex.
            awardUIGrid = groupTpl.uigrid;            
            int jMax = configs.Length;
            for (int j = 0; j < jMax; ++j)
            {
                ItemsConfig data = configs[j];
                ItemReference itemRef = Global.item_mgr.GetReference(data.id);
                if (itemRef != null)
                {
                    HotAwardItemTpl itemTpl = null;
                    if (itemIndex < itemList.Count)
                    {
                        itemTpl = itemList[itemIndex];
                    }
                    else
                    {
                        itemTpl = CreatAwardItem();
                    }

                    itemIndex++;

                    string name = itemRef.Name;
                    int icon = data.icon;
                    int count = data.count;

                    itemTpl.SetIcon(icon);
                    itemTpl.SetDescription(name + "x" + count);
                    itemTpl.gameObject.SetActive(true);
                }
                else
                {
                    // Unknown item ids are logged and skipped but still count in jMax for the row
                    // math.
                    LOG.Trace("奖励物品 ID={0} 未配置", data.id);
                }
            }

            awardUIGrid.repositionNow = true;

            // Rows are jMax/2 rounded up, two items per row; 5 items give 3 rows, so fixY drops by
            // 325 before the next group.
            int row = (jMax % 2 == 0) ? (jMax / 2) : (jMax / 2 + 1);
            fixY -= (row * 100 + 25);
        }

        Vector3 pos = hotAwardArea.transform.localPosition;
        // The award area sits 10 units below the bottom of the text template.
        pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height - 10;
        hotAwardArea.transform.localPosition = pos;

        // fixY is negative, so groups of 4 and 3 items give fixY -450 and _height 450 plus text
        // height minus 60.
        _height = -fixY + hotTextInfoTpl.Height-60;
        UpdateScrollCollider();
    }
}
