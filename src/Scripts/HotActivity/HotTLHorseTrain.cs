/*
 * Drives a time-limited horse training award panel: Start builds sub-groups from the horse config,
 * a sub-group can award when HorseAdvanceLevel reaches its first configured value, and
 * ActivityData's award event redraws the container.
 */
using UnityEngine;

public class HotTLHorseTrain : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(48, OnHorseTrain);
    }

    private static GameObject OnHorseTrain()
    {
        return WindowControl.ShowWindowWithCheckCoExist(115, true, true, true);
    }

    void Awake()
    { 
		ActivityData.OnEventHorseTrainAward += OnEventHorseTrainAward;
    }

    void OnDestroy()
    {         
		ActivityData.OnEventHorseTrainAward -= OnEventHorseTrainAward;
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
        // Captions refresh only once Start has set started; the inherited isCanAward flag is
        // returned either way.
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }

        return isCanAward;
    }

    public override void DoAward()
    {   
        using (MsgPacket.HorseTrainAwardMsg msg = new MsgPacket.HorseTrainAwardMsg())
        {
            msg.Send();
        }
    }
 
    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        // groupIndex is not clamped and must lie within horse; e.g. value[0] of 5 with advance
        // level 5 gives true.
        int requireLevel = MiscLimitTimeCommonConfig.config.horse[groupIndex].value[0];
        return MainPlayer.Instance.HorseAdvanceLevel >= requireLevel;
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {      
        // groupIndex+1 is passed, so sub-group 0 is checked as 1.
        return ActivityData.Instance.IsHorseTrainAward(groupIndex+1);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon(MiscLimitTimeCommonConfig.config.horse);
    }

    private void OnEventHorseTrainAward()
    {
       hotContainer.RefreshContainer();
    }
}
