/*
 * Registers under id 32 an opener that calls WindowControl.ShowWindowWithCheckCoExist with 93;
 * UpdateInfo binds the text template to Ref and sizes the scroll area to its height.
 */
using UnityEngine;

public class HotDailyAmount : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(32, OnDailyAmount);
    }

    private static GameObject OnDailyAmount()
    {
        return WindowControl.ShowWindowWithCheckCoExist(93, true, true, true);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }   
}
