/*
 * 礼品码铃铛玩法.
 * */
using UnityEngine;

/// <summary>
/// Gift-code icon that opens CDKeyUI on click. Its visibility is decided at Awake by the GiftCard
/// switch, and afterwards only by callers of Show or Hide.
/// </summary>
public class GiftKeyIcon : RewardType, IUIEntry
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;    

    #region mono callback
    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_GIFT_KEY);
        
        if (!Global.config.special_system_open.GiftCard)
        {
            Target.SetActive(false);
        }

        // The nimbus starts off, so ShowMark reports false until something turns it on.
        HideNimbus();
    }
    void OnDestroy()
    {
    }    
    #endregion

    #region IUIEntry methods

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {

    }
    #endregion    

    #region public method

    public void OnClick()
    {
        CDKeyUI.ShowUI();
    }

    public void Show()
    {
        Target.SetActive(true);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    /// <summary>
    /// Show and Hide both flag the grid for reposition, because toggling Target changes the grid's
    /// visible children.
    /// </summary>
    public void Hide()
    {
        Target.SetActive(false);
        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }

    #endregion

    #region overrides

    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }

    #endregion
}
