/*
 * Drives a time-limited soul level-up award panel: Start builds sub-groups from the soullevelup
 * config, and a sub-group can award when the player's sorted soul levels cover that section's
 * required values. ActivityData's award event redraws the container.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HotSoulLevelUp : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(43, OnSoulLevelUp);
    }

    private static GameObject OnSoulLevelUp()
    {
        return WindowControl.ShowWindowWithCheckCoExist(106, true, true, true);
    }

    void Awake()
    { 
		ActivityData.OnEventSoulLevelupAward += OnEventSoulLevelupAward;
    }

    void OnDestroy()
    {
		ActivityData.OnEventSoulLevelupAward -= OnEventSoulLevelupAward;
    }  

    void Start()
    {
        // started is set before the refresh so that CanAward also refreshes sub-group captions
        // from now on.
        started = true;
        CreateAwardLayout();

        hotContainer.RefreshContainer();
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
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }

        return isCanAward;
    }

    private bool IsCanAward(int index)
    {
        LimitTimeSection [] sectionArr = MiscLimitTimeCommonConfig.config.soullevelup;
        if( sectionArr == null )
        {
            LOG.Trace("配置错误 soullevelup = null");
            return false;
        }

        if( sectionArr.Length == 0 )
        {
            LOG.Trace("未配置数据 soullevelup");
            return false;
        }
        List<int> qualityList = new List<int>();

        int i = 0;

        foreach (Soul s in MainPlayer.Instance.GetSoulEnumerator())
        {
            qualityList.Add( s.Level );
        }

        // Requirements are met in value order by the head of this sorted list, e.g. levels [5,3,2]
        // against values [4,3]: 5 meets 4, 3 meets 3, true; against [4,4] the 3 fails and the loop
        // stops.
        qualityList.Sort( Comparer);

       
        // Out-of-range indexes clamp to the nearest section, so 9 with three sections reads
        // section 2 and -1 reads section 0.
        if( index >= sectionArr.Length )
        {
            index = sectionArr.Length - 1;
        }
        if( index < 0 )
        {
            index = 0;
        }

        LimitTimeSection  section = sectionArr[index];
        int [] values = section.value;

        bool result = true;

        for (i = 0; i < values.Length; ++i)
        {       
            // Each met value removes one soul; too few souls, or a head below its value, gives
            // false, while an empty value array stays true.
            if (qualityList.Count > 0 && qualityList[0] >= values[i])
            {    
                qualityList.RemoveAt(0);
            }
            else
            {
                result = false;
                break;
            }
        }

        return result;
    }

    public override void DoAward()
    {   
        using (MsgPacket.SoulLevelUpAwardMsg msg = new MsgPacket.SoulLevelUpAwardMsg())
        {
            msg.Send();
        }
    }

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        return IsCanAward( groupIndex );
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {      
        // ActivityData is queried with groupIndex+1, so sub-group 0 is checked as 1.
        return ActivityData.Instance.IsSoulLevelupAward(groupIndex+1);
    }

    protected override void CreateAwardLayout()
    {
       CreateLimitTimeCommon( MiscLimitTimeCommonConfig.config.soullevelup );
    }

    private void OnEventSoulLevelupAward()
    {
       hotContainer.RefreshContainer();
    }
}
