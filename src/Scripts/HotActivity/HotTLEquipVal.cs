/*
 * Drives a time-limited equipment award panel: Start builds sub-groups from the equipval config,
 * and a sub-group can award when the qualities of equipped items plus qualifying bag items cover
 * that section's required values. ActivityData's equip award event redraws the container, and
 * CanAward refreshes captions once started is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HotTLEquipVal : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(51, OnEquipmentVal);
    }

    private static GameObject OnEquipmentVal()
    {
        return WindowControl.ShowWindowWithCheckCoExist(117, true, true, true);
    }

    void Awake()
    {  
		ActivityData.OnEventEquipValAward += OnEventEquipValAward;
    }

    void OnDestroy()
    {         
		// Removing the handler here matches the Awake subscription, so the static event stops
		// calling this destroyed component.
		ActivityData.OnEventEquipValAward -= OnEventEquipValAward;
    }  

    void Start()
    {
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

    public override void DoAward()
    {   
        using (MsgPacket.EquipValAwardMsg msg = new MsgPacket.EquipValAwardMsg())
        {
            msg.Send();
        }
    }

    private bool IsCanAward( int index )
    {
        LimitTimeSection[] sectionArr = MiscLimitTimeCommonConfig.config.equipval;
        if( sectionArr == null )
        {
            LOG.Trace("配置错误 equipval = null");
            return false;
        }

        if( sectionArr.Length == 0 )
        {
            LOG.Trace("未配置数据 equipval");
            return false;
        }

        // Empty equip and bag slots are skipped; bag items count only when their reference's IK1
        // is 0.
        List<int> qualityList = new List<int>();
        ClientItem[] equips = MainPlayer.Instance.Equip;
        for (int i = 0; i < equips.Length; ++i)
        {
            if (equips[i] != null)
            {
                qualityList.Add((int)equips[i].quality);
            }
        }

        ClientItem[] bags = MainPlayer.Instance.Bag;
        for (int i = 0; i < bags.Length; ++i)
        {
            if (bags[i] != null && bags[i].reference .IK1 == 0)
            {   
                qualityList.Add((int)bags[i].quality);
            }
        }

        // Requirements are met in value order by the head of this sorted list: qualities [4,3,1]
        // against values [3,3] give 4 then 3, true; against [3,3,3] the 1 fails.
        qualityList.Sort( Comparer);
       
        // Indexes past the end read the last section and negative ones the first.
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

        // Each met value removes one item, so one item never satisfies two requirements; an empty
        // value array returns true.
        for (int i = 0; i < values.Length; ++i)
        {       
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

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        return IsCanAward( groupIndex );
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {      
        // groupIndex+1 is passed, so sub-group 0 is checked as 1.
        return ActivityData.Instance.IsEquipValAward(groupIndex+1);
    }

    protected override void CreateAwardLayout()
    {
       CreateLimitTimeCommon( MiscLimitTimeCommonConfig.config.equipval );
    }

    private void OnEventEquipValAward()
    {
       hotContainer.RefreshContainer();
    }
}
