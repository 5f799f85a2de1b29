/*
 * Registers under id 27 an opener calling ShowWindowWithCheckCoExist with 89; the award button
 * carries the localized go text and opens ShopUI's rush shopping, and UpdateInfo sizes the scroll
 * area to the text template.
 */
using UnityEngine;

public class HotTLIbLimited : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(27, OnTLIbLimited);
    }

    private static GameObject OnTLIbLimited()
    {
        return WindowControl.ShowWindowWithCheckCoExist(89, true, true, true);
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override string GetAwardButtonText()
    {
        return ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_GO_LABEL);
    }

    public override void DoAward()
    {
        // No award message is sent; the button only opens the shop.
        ShopUI.OpenRushShopping();
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }   
}
