/*
 * Drives a time-limited fight value award panel: Start builds sub-groups from the fightval config,
 * a sub-group can award when the player's FightValue reaches its first configured value, and
 * ActivityData's award event redraws the container.
 */
using UnityEngine;

public class HotTLFightVal : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(49, OnFightVal);
    }

    private static GameObject OnFightVal()
    {
        return WindowControl.ShowWindowWithCheckCoExist(114, true, true, true);
    }

    void Awake()
    { 
		ActivityData.OnEventFightValAward += OnEventFightValAward;
    }

    void OnDestroy()
    { 
		ActivityData.OnEventFightValAward -= OnEventFightValAward;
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
        // Captions are refreshed only after Start sets started; the inherited isCanAward flag is
        // returned either way.
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }

        return isCanAward;
    }

    public override void DoAward()
    {   
        using (MsgPacket.FightValAwardMsg msg = new MsgPacket.FightValAwardMsg())
        {
            msg.Send();
        }
    }

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        // groupIndex is used unclamped, so it must lie within fightval; e.g. value[0] of 5000 with
        // FightValue 6000 gives true.
        int fightvalue = MiscLimitTimeCommonConfig.config.fightval[groupIndex].value[0];
        return MainPlayer.Instance.FightValue >= fightvalue;
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {      
        // groupIndex+1 is passed, so sub-group 0 is checked as 1.
        return ActivityData.Instance.IsFightValAward(groupIndex+1);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon( MiscLimitTimeCommonConfig.config.fightval );
    }

    private void OnEventFightValAward()
    {
        hotContainer.RefreshContainer();
    }
}
