/*
 * Drives one military-order box whose behaviour depends on boxType: a card box shows how many of
 * one bag item the player holds and uses one on click, while a lead box shows the order price and
 * the remaining daily purchases and buys on click. OnEnable subscribes to the event that matches
 * the box type, sets the fixed labels and then calls UpdateView. OnDisable removes the same
 * subscription, so boxType must not change while the object is enabled. Item removals and
 * supply-count changes both lead back to UpdateView, which recomputes the count text and whether
 * the button is enabled.
 */
using UnityEngine;

using Games.GlobalDefine;
using Games.LogicObj;

public class MilitaryCardBox : MonoBehaviour
{
    public int      boxType;
    public UILabel  cardNameLabel;
    public UILabel  cardBtnLabel;   
    public GameObject button;
    public UILabel  priceLabel;
    public UILabel  numLabel;

    /// <summary>
    /// Item reference id for the card box. UpdateView sets it, and OnEnable runs UpdateView before
    /// any click can use it.
    /// </summary>
    private int _refId;

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
        // Any boxType other than card or lead registers nothing here, yet UpdateView still treats
        // it as a lead box.
        if (boxType == (int)MILITARY_CARD_TYPE.TYPE_CARD)
        {
            MainPlayer.OnRemoveItemAction += OnRemoveItemAction;
            cardNameLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_CARD_NAME_LABEL0);
            priceLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_CARD_PRICE_LABEL);
            cardBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_LABEL_USE);
        }
        else if(boxType == (int)MILITARY_CARD_TYPE.TYPE_LEAD)
        {
            // Listens only for the supply military-order count, so the remaining-purchase text
            // refreshes when that count changes.
            MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged,new int[]{(int)RoleAttribute.RA_SUPPLY_MILITARYORDER_COUNT});
            cardNameLabel.text = ErrorCodes.GetText(ErrorCodes.MILITARY_CARD_NAME_LABEL1);
            cardBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_LABEL_BUY);
        }

        UpdateView();
    }

    void OnDisable()
    {
        if (boxType == (int)MILITARY_CARD_TYPE.TYPE_CARD)
        {
            MainPlayer.OnRemoveItemAction -= OnRemoveItemAction;
        }
        else if (boxType == (int)MILITARY_CARD_TYPE.TYPE_LEAD)
        {
            MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, new int[]{(int)RoleAttribute.RA_SUPPLY_MILITARYORDER_COUNT});
        }
    }

    void UpdateView()
    {
        if (boxType == (int)MILITARY_CARD_TYPE.TYPE_CARD)
        {
            _refId = 505;
            int num = MainPlayer.Instance.BagGetAvailableCount(_refId);

            // A positive count gets the green colour tag and zero gets the red one. The tagged
            // number is then placed into the localized count text.
            string numStr = num > 0 ? "[00FF00]" : "[FF0000]";
            string tmp = numStr + num + "[-]";
            numLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.VIP_BAG_COUNT), tmp);

            DisAbleButtonWithBKChange bt = button.GetComponent<DisAbleButtonWithBKChange>();
            bt.SetEnabled(num > 0, "btn1_unable");
        }
        else
        {
            int price = Global.config.military_order_config.AmountPrice;
            priceLabel.text = price.ToString();

            if (MainPlayer.Instance.IsVip())
            {
                int buyNum = MainPlayer.Instance.military_orders_buy_count;
                // The daily cap is the configured maximum plus the player's extra allowance, and
                // the remainder is the cap minus purchases so far, clamped at zero. Example:
                // DayMaxBuy 5, extra 2 and 8 bought give max 7 and min -1, which is clamped to 0,
                // so the button is disabled.
                int max = Global.config.military_order_config.DayMaxBuy + MainPlayer.Instance.getMilitrayOrdersExtBuy();
                int min = max - buyNum;
                if (min < 0) min = 0;
                string minStr = min > 0 ? "[00FF00]" : "[FF0000]";
                string tmp = minStr + min + "[-]";
                numLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.VIP_BUY_MIN_MAX_NUM), MainPlayer.Instance.vipLevel, tmp, max);

                DisAbleButtonWithBKChange bt = button.GetComponent<DisAbleButtonWithBKChange>();
                bt.SetEnabled(min > 0, "btn1_unable");
            }
            else
            {
                // Non-VIP players cannot buy, so the text explains this and the button is
                // disabled.
                numLabel.text = ErrorCodes.GetText(ErrorCodes.VIP_NO_BUY_MILITARY);
                DisAbleButtonWithBKChange bt = button.GetComponent<DisAbleButtonWithBKChange>();
                bt.SetEnabled(false, "btn1_unable");
            }
        }
    }

    public void OnButtonClick()
    {   
        if (boxType == (int)MILITARY_CARD_TYPE.TYPE_CARD)
        { 
            // A failure shows the error code's text. No refresh happens here, because UpdateView
            // runs only from the subscribed handlers.
            int result = MainPlayer.Instance.BagUseItemByRefid(_refId);
            if (result != ErrorCodes.NONE)
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(result));
                return;
            }
        }
        else
        {
            // The check runs before any confirmation. A shortage of currency opens the recharge
            // prompt, and any other error shows its text.
            int result = MainPlayer.Instance.SupplyMilitrayOrdersCheck();
            if (result != ErrorCodes.NONE)
            {
                if (result == ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT)
                {
                    GameMessgeUI.ShowAskRecharge();
                }
                else
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.GetText(result));
                }
                return;
            }

            // When edition_type is 2, the purchase waits for a confirmation dialog and only its
            // first button sends it. Otherwise it is sent at once.
            if (Global.edition_type == 2)
            {
                MainPlayer.Instance.CostAmountBuyReconfirm(ErrorCodes.AMOUNT_COST_BUY_MILITARY, Global.config.military_order_config.AmountPrice, (CommonMsgBoxUI.CommonMsg om) =>
                {
                    if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        MainPlayer.Instance.SupplyMilitrayOrders();
                    }
                    return;

                });
            }
            else
            {
                MainPlayer.Instance.SupplyMilitrayOrders();
            }
        }
    }

    /// <summary>
    /// Ignores which item changed and recomputes everything, since UpdateView reads the count
    /// directly from the bag.
    /// </summary>
    void OnRemoveItemAction(ClientItem item, int index, int count)
    {   
        UpdateView();
    }

    void BasePropertyChanged(ClientRole cr, int stateType, System.Object oldValue)
    {
        switch (stateType)
        {
            case (int)RoleAttribute.RA_SUPPLY_MILITARYORDER_COUNT:
            {
                UpdateView();
                break;
            }
            default:
                break;
        }
    }
}
