/*
 * Registers under id 35 an opener that calls WindowControl.ShowWindowWithCheckCoExist with 91;
 * UpdateInfo binds the text template to Ref and sizes the scroll area to its height.
 */
using UnityEngine;

public class HotTLFollowUs : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(35, OnTLFollowUs);
    }

    private static GameObject OnTLFollowUs()
    {
        return WindowControl.ShowWindowWithCheckCoExist(91, true, true, true);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}
