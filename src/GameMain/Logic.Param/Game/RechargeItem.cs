/*
 * Renders one recharge offer from a PayAmountConfig and starts its purchase. Awake picks the
 * currency sprite by edition and platform. SetRechargeItem fills the price, currency amount,
 * bonus, month-card text, one-time mark and icon, and stores the price, product id and flags that
 * later calls read. UpdateMonthCard and UpdateOnlyone refresh the row from MainPlayer state.
 * OnHandleClick either refuses a still-active month card or routes to PayOptionUI or RequestOrder,
 * and the price passed on is scaled by account type.
 */
using Module.Log;
using UnityEngine;

public class RechargeItem:MonoBehaviour
{
	public UISprite moneySymbol;
	public UILabel YuanbaoLabel;
	public UILabel RMBLabel;
	private int RMBCount;
	private string ProductID;
	private bool isMonthCard;
    private bool onlyone;
	public GameObject HandselObject;
	public UILabel HandselLabel;
	public UILabel DesLabel;
	public UISprite Icon;

	public UILabel mcRemainDayLabel;
    public UISprite onlyoneMark;

	void Awake()
	{
		if(Global.edition_type == (int)EditionType.EN_OVERSEA)
		{
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				moneySymbol.spriteName = "icon_meibifuhao";
			}
			else
			{
				moneySymbol.spriteName = "icon_hanbifuhao";
			}
		}
        // This check runs after the oversea one, so for these editions this sprite is the one that
        // stays.
        if (Global.edition_type == (int)EditionType.EN_TECENT||
            Global.IsSoutheastAsia)
		{
			moneySymbol.spriteName = "icon_meibifuhao";
		}
	}

	public void SetRechargeItem(PayAmountConfig payAmountConfig)
	{
		int RMB = payAmountConfig.RMB;
		int amount = payAmountConfig.amount;
        onlyone = payAmountConfig.onlyone;
		RMBCount = RMB;
		ProductID = payAmountConfig.product_id;

        if (GamePL.AccountType == AccountType.ilb || Global.edition_type == (int)EditionType.EN_TECENT)
        {
            // Here the price is treated as hundredths: a value of 650 shows "6.50", while other
            // accounts show the raw integer.
            RMBLabel.text = (RMBCount / 100.0).ToString("0.00");
		}
		else
		{
            RMBLabel.text = RMBCount.ToString();
		}

		int yuanbao;
        if (Global.edition_type == (int)EditionType.EN_OVERSEA||
            Global.edition_type == (int)EditionType.EN_TECENT)
		{
			yuanbao = amount;
		}
		else
		{
			// The amount is derived from the price times the configured ratio and truncated; for
			// example, a price of 6 with a ratio of 10.5 gives 63.
			yuanbao = (int)(RMB * MiscPayConfig.config.RMB_amount);
		}
		
		YuanbaoLabel.text = yuanbao.ToString();
		
		isMonthCard = payAmountConfig.mcard;
        
		if(isMonthCard)
		{
			DesLabel.text = ErrorCodes.GetText(ErrorCodes.RECHARGE_DAY_AMOUNT_LABEL);
			if(MainPlayer.Instance.monthCardRemainDay > 0)
			{
				mcRemainDayLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.RECHARGE_MONTH_CARD_REMAIN_DAY,MainPlayer.Instance.monthCardRemainDay);
			}
			else
			{
				mcRemainDayLabel.text = string.Empty;
			}
			HandselLabel.text = payAmountConfig.mcard_amount.ToString();
			HandselObject.SetActive(true);
		}
		else
		{
			DesLabel.text = ErrorCodes.GetText(ErrorCodes.RECHARGE_DAY_Gift_LABEL);
            mcRemainDayLabel.text = string.Empty;
			// The bonus is shown only when the configured amount exceeds the base: for example,
			// amount 66 against yuanbao 60 shows 6.
			if(amount > yuanbao)
			{
				HandselObject.SetActive(true);
				HandselLabel.text = (amount - yuanbao).ToString();
			}
			else
			{
				HandselObject.SetActive(false);
			}

		}

        onlyoneMark.gameObject.SetActive(onlyone);
        if(!string.IsNullOrEmpty(payAmountConfig.icon))
        {
            Icon.spriteName = payAmountConfig.icon;
        }
	}
	
	/// <summary>
	/// Returns whether this row is a month card, so callers know whether the row was affected.
	/// </summary>
	public bool UpdateMonthCard()
	{
		if(isMonthCard)
		{
			if(MainPlayer.Instance.monthCardRemainDay > 0)
			{
				mcRemainDayLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.RECHARGE_MONTH_CARD_REMAIN_DAY,MainPlayer.Instance.monthCardRemainDay);
			}
			else
			{
				mcRemainDayLabel.text = string.Empty;
			}
		}

		return isMonthCard;
	}

    public bool UpdateOnlyone()
    {
        // Hides a one-time offer once MainPlayer reports it paid, but only while it is active;
        // true means it was just hidden.
        if (onlyone && this.gameObject.activeInHierarchy && MainPlayer.Instance.RechargeOnlyOnePayed(RMBCount))
        {
            this.gameObject.SetActive(false);
            return true;
        }
        return false;
    }

	private void OnHandleClick()
	{
        // A month card with days remaining can't be bought again.
        if (isMonthCard && MainPlayer.Instance.monthCardRemainDay > 0)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.RECHARGE_MONTH_CARD_NO_BUY),false,0,40,1.5f);
        }
        else
		{
            if (Global.edition_type == (int)EditionType.EN_OVERSEA)
            {
                RequestOrder();
            }
            else
            {
                if (GamePL.AccountType == AccountType.hl)
                {
                    // OpenUI forwards this value to RequestOrderId unchanged, so a price of 6 is
                    // sent as 600.
                    PayOptionUI.OpenUI(RMBCount * 100, ProductID);
                }
                else
                {
                    RequestOrder();
                }
            }
		}
	}

	private void RequestOrder()
	{
		// These account types send the stored price as it is; all others multiply it by 100, so 6
		// becomes 600.
		if (GamePL.AccountType == AccountType.gh || GamePL.AccountType == AccountType.lb || GamePL.AccountType == AccountType.ka)
		{
			GameMessgeUI.DoLoading(true, true);
			GamePL.RequestOrderId(RMBCount, ProductID);
		}
		else
		{
			GameMessgeUI.DoLoading(true, true);
			GamePL.RequestOrderId(RMBCount * 100, ProductID);
		}
	}

}
