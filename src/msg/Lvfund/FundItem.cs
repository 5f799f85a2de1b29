/*
 * Shows one level-fund tier and keeps single selection across all instances through the static
 * _SelectedItem. Setting Selected to true deselects the previous holder, records this item and
 * raises OnEventSelectedChanged with its LevelFundInfo. Clicks stop selecting once the player has
 * a fund type above 0.
 */
using UnityEngine;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using System;
public class FundItem : MonoBehaviour
{
    public static Action<LevelFundInfo> OnEventSelectedChanged;

    public UILabel levelLabel;
    public UILabel amountLabel;
    public UISprite borderSprite;

    /// <summary>
    /// Shared by every instance and not cleared when an item is destroyed.
    /// </summary>
    private static FundItem _SelectedItem;

    private bool _selected;

    private LevelFundInfo _info;

    public static FundItem SelectedItem
    {
        get { return FundItem._SelectedItem; }
    }
    void Start()
    {

    }

    void OnDestroy()
    {
        this._info = null;
    }

    public LevelFundInfo levelFundInfo
    {
        get { return this._info; }
    }

    public void SetLevelFundInfo(LevelFundInfo info)
    {
        this._info = info;
        this.levelLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.LEVEL_FUND_STEP_LABEL, new object[] { GlobalFun.getQualityLevelZh(info.type, false) });
        this.amountLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.GOLD_AMOUNT, new object[] { info.amount });
    }

    public bool Selected
    {
        get { return this._selected; }
        set
        {
            // Assigning the same value does nothing, so the border and the event react only to
            // real changes.
            if (this._selected != value)
            {
                this._selected = value;
                if (this._selected && FundItem._SelectedItem != this)
                {
                    if (null != FundItem._SelectedItem)
                    {
                        // Deselecting the previous item goes through this same setter. With value
                        // false, it only hides that item's border.
                        FundItem._SelectedItem.Selected = false;
                    }
                    FundItem._SelectedItem = this;
                    // The event fires only when a different item takes the selection, never on
                    // deselection.
                    if (OnEventSelectedChanged != null)
                    {
                        OnEventSelectedChanged(this._info);
                    }
                }
                this.borderSprite.gameObject.SetActive(this._selected);
            }
        }
    }

    void OnClick()
    {
        // Once levelFundType is above 0, clicks no longer change the selection.
        if (MainPlayer.Instance.levelFundType>0)
        {
            return;
        }
        this.Selected = true;
    }
}
