/*
 * Shows one store entry in a shop list and opens the purchase dialog when clicked. Assigning
 * storeReference caches the record's ids and ticks, looks up the item config, fills icon, name,
 * prices and currency, and picks one of three layouts: mystery shop, timed loot offer with
 * discount and countdown, or plain VIP pricing. Each frame, Update refreshes a loot entry's
 * countdown from MainPlayer; any other entry ticks its own countdown while enabled. OnClick checks
 * loot timing and stock, then copies this entry's display data into the shared BuyPropTip and
 * activates it.
 */
using UnityEngine;

public class ShopItem : MonoBehaviour
{
	public UISprite iconSprite;
	public UILabel  nameLabel;
	public UILabel  oldPriceLabel;
    public UILabel  vipPriceLabel;
    public GameObject VIPContainer;
	public UILabel  numLabel;
	public UILabel  CDLabel;	
	public BuyPropTip buyPropTip;
	public UISprite redLine;
	public UILabel  labelVIP;
	public UILabel priceTypeLabel;
	public UISprite moneyIcon;
	public GameObject MystoreshopContainer;
	public UILabel MystoreshopCountLeftLabel;
	public UILabel MystoreshopPersonalLimitLeftLabel;
	
	/// <summary>
	/// Realtime timestamp of the last countdown step; the cd setter resets it and updateCD moves it
	/// forward once per elapsed second.
	/// </summary>
	private float realtimeStart;
	
	private bool _cdEnabled      = false;
	/// <summary>
	/// Remaining countdown in seconds; updateCD hides the whole entry once this drops below zero or
	/// _remnum is not positive.
	/// </summary>
	private long _cdtime  = 60 ;
	private int _remnum   = 1; 
	private int _id     ;
	private int _storeId;
    private string description;
	private uint _show_tick;
	private uint _begin_tick;
	private uint _end_tick;
	private uint _curLootTimeStep;
	private float listLocX;                                //记录List容器最初始的X坐标
	private ItemReference itemRef;
	private StoreReference storeRef;
	
	/// <summary>
	/// 天,小时,分轴数.
	/// </summary>
	private int DIV_DAY = 24*60*60;
	private int DIV_HOUR = 60*60;
	private int DIV_MINUTE = 60;
	
   void OnDestroy()
	{
        itemRef = null;
        storeRef = null;
	}
	
    void Update()
    {
		// Loot entries take their countdown from MainPlayer every frame, so the local one-second
		// ticking in updateCD only runs for other entries.
		if(isLootRef) {
			UpdateLootCD();
		} else if(_cdEnabled)
			updateCD ();
    }
	
 	void UpdateLootCD()
	{
		// Shows the time until the loot window opens while that is positive, otherwise the time
		// until it closes; once both are zero or below, the countdown labels are hidden. Setting
		// cd every frame also resets realtimeStart.
		cd = MainPlayer.Instance.GetLootBeginCD(_begin_tick);
		if(cd > 0) {
			cdEnabled = true;
		} else {
			cd = MainPlayer.Instance.GetLootEndCD(_end_tick);
			if (cd > 0) {
				cdEnabled = true;
			} else {
				cdEnabled = false;
			}
		}
	}

   	public int storeId {
		get {
			return _storeId;
		}
	}
	
    public void UpdateItem()
    {
	}
	
	public void updateInfo()
    {		
		// A positive limited_count means stock is capped, so the remaining count is shown;
		// uncapped entries leave the label blank.
		if(storeRef.limited_count>0)
		{
			numLabel.text = storeRef.current_count.ToString() ;
		}
		else
		{
			numLabel.text = string.Empty;
		}
#region 神秘商店字符设置
		// The mystery-shop labels are optional references, so each one is filled only when it is
		// assigned.
		if(null != MystoreshopCountLeftLabel)
		{
		MystoreshopCountLeftLabel.text = storeRef.current_count.ToString();
		}
		if(null != MystoreshopPersonalLimitLeftLabel)
		{
		MystoreshopPersonalLimitLeftLabel.text = MainPlayer.Instance.GetMysteryshopPersonalLimitTip(_storeId);
		}
#endregion		
	}
	
	/// <summary>
	/// 鼠标按下回调.
	/// </summary>
	private void OnMouseDown()
	{
		Transform parent = this.gameObject.transform.parent.transform;
		listLocX 	= parent.localPosition.x;
	}
	
	void OnClick()
    {
		Transform parent = this.gameObject.transform.parent.transform;

		// Fetches the record again by id instead of using the cached field, and this local hides
		// the field for the rest of the method; if MainPlayer has no such record, the "nothing"
		// prompt is shown and the click ends.
		StoreReference storeRef = MainPlayer.Instance.GetStoreRef(_storeId);
		if(storeRef == null) {
			GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SHOP_LOOT_NOTHING), false, 0, 40, 1.5f);
			return;
		}
		{ 
			// The price is read back from label text that storeReference wrote, so the label must
			// hold a plain integer or int.Parse throws.
			buyPropTip.price=int.Parse(oldPriceLabel.text.ToString());
			// A non-mystery loot purchase is refused before the window opens, after it closes,
			// when the local countdown has run out, or when capped stock is used up.
			if(!storeRef.Mystery&&isLootRef)
			{
				 if(MainPlayer.Instance.GetLootBeginCD(_begin_tick) > 0) {
					GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SHOP_LOOT_NO_BEGIN), false, 0, 40, 1.5f);
					return;
				 }
			     if(MainPlayer.Instance.GetLootEndCD(_end_tick) <= 0) {
					GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SHOP_LOOT_TIME_END), false, 0, 40, 1.5f);
					return;
				 }
				if(_cdtime <= 0)
				{
					GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SHOP_LOOT_TIME_END), false, 0, 40, 1.5f);
					return;
				}else if(storeRef.limited_count > 0 && storeRef.current_count <= 0)
				{
			    	GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SHOP_LOOT_NOTHING), false, 0, 40, 1.5f);
					return;
				}
				else
				{
					buyPropTip.price=int.Parse(vipPriceLabel.text.ToString());
				}
				
			}
			
			buyPropTip.storeId = _storeId;
			buyPropTip.iconSprite.spriteName = iconSprite.spriteName;
			buyPropTip.nameLabel.text = nameLabel.text;
			buyPropTip.nameLabel.color = nameLabel.color;
			buyPropTip.price = int.Parse(oldPriceLabel.text.ToString());
			buyPropTip.desLabel.text = description;
			buyPropTip.moneyIcon.spriteName = moneyIcon.spriteName;
			buyPropTip.moneyCountIcon.spriteName = moneyIcon.spriteName;
			// The price that takes effect is the discount price for non-mystery loot entries and
			// the regular price otherwise.
			if(!storeRef.Mystery&&isLootRef)
			{
				buyPropTip.price = int.Parse(vipPriceLabel.text.ToString());
			}
			else
			{
				 buyPropTip.price = int.Parse(oldPriceLabel.text.ToString());
			}
			// MaxInput comes from the item config's Count; without config the dialog keeps
			// whatever limit it already had.
			if(itemRef != null) {
				buyPropTip.MaxInput = itemRef.Count;
			}
			buyPropTip.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// An entry counts as a timed loot offer when its record has a nonzero end_tick; with no record
	/// it does not.
	/// </summary>
	private bool isLootRef
	{ 
		get{ 
			if(storeRef == null) return false; 

			return storeRef.end_tick != 0;
		}
	}
	
	/// <summary>
	/// Setting this initializes the entry. A null value throws at storeRef.ID.
	/// </summary>
	public StoreReference storeReference
	{
		get
		{	
			return storeRef;
		}
		set
		{	
			storeRef = value;
			_storeId    = storeRef.ID;
			_show_tick  = storeRef.begin_tick; 
			_begin_tick = storeRef.begin_tick;
			_end_tick   = storeRef.end_tick;
			_id         = storeRef.Item;              //新增服务器数据
		    // Without item config, only the ids and ticks above are kept and a debug message is
		    // logged; no label is filled.
		    itemRef = Global.item_mgr.GetReference(_id);
			if(itemRef != null)
			{
				iconSprite.atlas    = UIManager.GetUIAtlas(UIManager.Getatlaname(itemRef.IconFile));
				iconSprite.spriteName = UIManager.GetUISprintname(itemRef.IconFile);
				nameLabel.text      = storeRef.Name;
				nameLabel.color     = ItemReference.GetColorByQuality(itemRef.Quality);
				oldPriceLabel.text  = storeRef.Price.ToString();
				vipPriceLabel.text  = storeRef.DiscountPrice.ToString();
				#region 神秘商店信息设置
				if(null != MystoreshopCountLeftLabel)
				{
					MystoreshopCountLeftLabel.text = storeRef.current_count.ToString();
				}
				if(null != MystoreshopPersonalLimitLeftLabel)
				{
					MystoreshopPersonalLimitLeftLabel.text = MainPlayer.Instance.GetMysteryshopPersonalLimitTip(_storeId);
				}
				#endregion
				description         = itemRef.Comment;  
				// CostType picks the currency label and icon: 0 copper, 1 price label, 2 honor;
				// any other value falls back to the old-price label with the copper icon.
				switch(storeRef.CostType)
				{
				case 0:
				priceTypeLabel.text=ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_COPPER);
				moneyIcon.spriteName="icon_tongqian";
				break;
				case 2:
				priceTypeLabel.text=ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_HONOR);
				moneyIcon.spriteName="icon_rongyu";
				break;
				case 1:
				priceTypeLabel.text=ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_PRICE);
				moneyIcon.spriteName="icon_yuanbao";
				break;
				default :
				priceTypeLabel.text=ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_OLD);
				moneyIcon.spriteName="icon_tongqian";
				break;
				}
				VIPContainer.SetActive(false);
				if(storeRef.Mystery)
				{	
					MystoreshopContainer.SetActive(true);
					VIPContainer.SetActive(false);
				}else if(isLootRef)
				{
					// Loot offers show stock, a struck-through original price and the discount
					// label, and turn the countdown labels on; UpdateLootCD supplies the countdown
					// value on the next Update.
					updateInfo ();
					labelVIP.text = ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_DISCOUNT);
					redLine.gameObject.SetActive(true);
					cdEnabled = true;
					priceTypeLabel.text=ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_OLD);
					VIPContainer.SetActive(true);
				} else {
					labelVIP.text        =  ErrorCodes.GetText(ErrorCodes.ITEM_LABEL_VIP);
					cdEnabled           = false;
					redLine.gameObject.SetActive(false);
					VIPContainer.SetActive(false);
				}
			} else
			{
				Debug.Log("ShopItem NO Find Prop Config (id="+_id+")");
			}
		}
	}
	
	public int id
	{
		get
		{
			return _id;
		}
	}
	
	/// <summary>
	/// Switching this also shows or hides the count and countdown labels. When updateCD expires, it
	/// sets the backing field directly and hides the whole object instead.
	/// </summary>
	public bool cdEnabled
	{
		set
		{
			_cdEnabled = value;
			
		    numLabel.gameObject.SetActive(_cdEnabled);
		    CDLabel.gameObject.SetActive(_cdEnabled);
		}
		get
		{
	        return _cdEnabled;
		}
							
	}

	/// <summary>
	/// Setting restarts the one-second step timer and redraws the label at once.
	/// </summary>
	public long cd
	{
		set
		{
			realtimeStart = Time.realtimeSinceStartup;
			_cdtime = value;
			CDLabel.text = this.TimeFormat(_cdtime);
        }
		get
		{
			return _cdtime;
		}
	}

	public int remnum
	{
		set
		{
			_remnum = value;
			numLabel.text  =  _remnum.ToString();
        }
		get
		{
			return _remnum;
		}
	}

	/// <summary>
	/// Steps down one second per elapsed real second, independent of Time.timeScale. Because
	/// realtimeStart jumps to now, a frame spanning several seconds still subtracts only one: cd 3
	/// with a 2.5-second stall becomes 2.
	/// </summary>
	void updateCD()
	{
		float realtimeNow = Time.realtimeSinceStartup;
		if( realtimeNow -  realtimeStart >= 1)
		{
			realtimeStart = realtimeNow;
			
			_cdtime  -= 1;
			if (0 <= _cdtime&&_remnum>0)
			{
				CDLabel.text = this.TimeFormat(_cdtime);
			}
			else
			{
				_cdEnabled = false;
				this.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 格式化时间.
	/// </summary>
	/// <returns> 如59秒.2分14 秒.1小时9分8秒.5天8小时10分18秒. </returns>
	/// <param name="second"> 参数为秒. </param>
	private string TimeFormat(long second)
	{
		//整天数.
		int day = (int)(second/DIV_DAY);
		//整天数秒
		int daySecond = day*DIV_DAY;
		//整小时数
		int hour = (int)((second-daySecond)/DIV_HOUR);
		//整小时数秒数
		int hourSecond = hour * DIV_HOUR; 
		//整分钟数
		int minute =(int)((second-daySecond-hourSecond)/DIV_MINUTE);
		//秒
		int lastSecond=(int)(second%DIV_MINUTE);
		
		// Worked example: 90061 gives day 1, hour (90061-86400)/3600 = 1, minute 61/60 = 1, second
		// 1. Zero units are dropped, but seconds are always appended, so 3600 reads as one hour
		// and zero seconds.
		string result = string.Empty;
		if (day > 0)
		{
			result += day+ErrorCodes.GetText(ErrorCodes.COMMON_DAY);
		}
		if (hour > 0)
		{
			result += hour+ErrorCodes.GetText(ErrorCodes.COMMON_HOURS);
		}
		if (minute > 0)
		{
			result += minute+ErrorCodes.GetText(ErrorCodes.COMMON_MINUTE);
		}
		
		result += lastSecond+ErrorCodes.GetText(ErrorCodes.COMMON_SECOND);
		return result;
	}
}
