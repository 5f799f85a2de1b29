/*
 * Registers under id 37 an opener that calls WindowControl.ShowWindowWithCheckCoExist with 94;
 * UpdateInfo binds the text template to Ref and sizes the scroll area to its height.
 */
using UnityEngine;

public class HotTLDiscuss : HotActivityLogic, IUIEntry
{

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(37, OnTLDiscuss);
    }

    private static GameObject OnTLDiscuss()
    {
        return WindowControl.ShowWindowWithCheckCoExist(94, true, true, true);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}
