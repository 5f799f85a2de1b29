/*
 * Registers under id 36 an opener that calls WindowControl.ShowWindowWithCheckCoExist with 92;
 * UpdateInfo binds the text template to Ref and sizes the scroll area to its height.
 */
using UnityEngine;

public class HotTLFeedback : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(36, OnTLFeedback);
    }

    private static GameObject OnTLFeedback()
    {
        return WindowControl.ShowWindowWithCheckCoExist(92, true, true, true);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }  
}
