// 背包界面
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// Keeps 60 UIBagItem cells under ItemIcons that mirror MainPlayer.Instance.Bag slot for slot, so
/// cell i always shows bag slot i. Awake subscribes to MainPlayer's static bag, size, amount and
/// sort events, and OnDestroy removes the same handlers. Clicks on a cell lead to a tip, the
/// quick-sell list, storing in the storehouse, or using or equipping the item, depending on which
/// sibling windows are active.
/// </summary>
public class BagUI : MonoBehaviour
{
	/// <summary>
	/// Parent of the cells and holder of the UIPageScrollPanel. OnBagItemClick looks cells up by
	/// child position here, so the order of its children matters.
	/// </summary>
	public GameObject ItemIcons;
	private UIPageScrollPanel ScrollPanel_;
	public GameObject ItemTemplate;
	// 背包格数
	public UILabel 	BagSize;
	// 金钱数量
	public UILabel MoneyLabel;
	// 点券数量
	public UILabel AmountLabel;
	// UI摄像机
	public Camera uiCamer;
	// 背包界面实例，全局使用（比如仓库界面，有打开背包操作时使用）
	public static BagUI Instance_;
	// UI显示需要用到的物品 
	private List<UIBagItem> Items_ = new List<UIBagItem>();
	// 页面钮
	public List<UISprite> PageIndexIcons_ = new List<UISprite>();
	// 界面切换到第几页
	public static int defaultPage = 0;
	// 切换类型
	public TabButtonGroup TabGroup;
	/// <summary>
	/// -1 means no filter. Otherwise only items whose reference.IK2 equals this value are shown
	/// first: SelectTypeItem sets it to 2 and SelectTypeMeterial sets it to 4.
	/// </summary>
	private int CurSelectType = -1;
	// 每格面板的宽高
	public float ListWidth, ListHeight;
	// 背包大小
	private int BagSize_;
	// 当前已使用背包大小
	private int CurBagSize_;
	// 仓库界面
	public GameObject StoreHouseWnd;
	/// <summary>
	/// The tip opened by the last single click. A page change, a new click or a double click breaks
	/// it off before anything else happens.
	/// </summary>
	private TipControl CurTip_;
	// 当前选中的物品的图标
	private int CurSelectItemIndex = 0;
	/// <summary>
	/// While this is active the bag is in quick-sell mode. A double click moves an item into the
	/// sell list, and OnItemChange only refreshes the size label.
	/// </summary>
	public GameObject QuickSellWnd;
	/// <summary>
	/// Hidden when quick sell opens and shown again when it closes or the bag is disabled.
	/// </summary>
	public GameObject EquipWnd;

	/// <summary>
	/// Both this and SellBtn are turned off while the storehouse quick store/fetch state is on.
	/// Collation alone is also turned off during quick sell.
	/// </summary>
	public GameObject CollationBtn;
	public GameObject SellBtn;
	public UILabel SellBtnLabel;
	
	void Awake()
	{
		CurSelectType = -1;
		Instance_ = this;
		// Highlights the first page indicator before the scroll panel reports any page change.
		SetPageIndexIcon ( 0 );
		ScrollPanel_ = ItemIcons.transform.GetComponent<UIPageScrollPanel> ();
		ScrollPanel_.RegisterOnPageChange ( OnPageIndexChange );
		// These events are static, so they would keep calling this object after it is destroyed.
		// OnDestroy removes them with new delegates over the same methods, which C# delegate
		// equality matches.
		MainPlayer.BagItemChanged += new Action<int, ClientItem> ( OnItemChange );
		MainPlayer.BagSizeChanged += new Action<int,int>(OnBagSizeChange);
		MainPlayer.AmountChangedEvent += new Action(OnAmountChanged);
		MainPlayer.OnBagSort += new Action ( OnBagSort );
		if (MainPlayer.Instance != null)
		{
			// Only the tied-coin property is routed here. The guard skips registration when no
			// player exists yet.
			MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, new int[] { (int)GlobeVar.ROLE_BASE_MONEY_TIED_COIN });
		}
		// Returns without building any cells if MainPlayer.Instance is still null.
		InitBagItems ();
	}

	void OnDestroy ()
	{
		// Cell handlers are detached before the cells are destroyed. Instance_ is cleared last so
		// that DoNoviceGuide stops selecting into this panel.
		ScrollPanel_.UnRegisterOnPageChange ( OnPageIndexChange );
		for ( int i = 0; i < Items_.Count; i++ )
		{
			Items_[i].OnItemDoubleClick2 -= OnBagItemDoubleClick;
			Items_[i].OnItemClick2 -= OnBagItemClick;
			Items_[i].OnItemPress -= OnBagItemPress;
			NGUITools.Destroy ( Items_[i].gameObject );
		}

		MainPlayer.BagItemChanged -= new Action<int, ClientItem> ( OnItemChange );
		MainPlayer.BagSizeChanged -= new Action<int, int> ( OnBagSizeChange );
		MainPlayer.AmountChangedEvent -= new Action ( OnAmountChanged );
		MainPlayer.OnBagSort -= new Action ( OnBagSort );
		if (MainPlayer.Instance != null)
		{
			MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, new int[] { (int)GlobeVar.ROLE_BASE_MONEY_TIED_COIN });
		}
		Items_.Clear ();
		Instance_ = null;
	}
	
	void OnEnable ()
	{
		if ( ScrollPanel_ != null )
		{
			// defaultPage is static, so other screens can pick the page before the bag opens.
			// OnDisable puts it back to 0.
			ScrollPanel_.SetPageDirect ( defaultPage );
		}
		// Opening the bag always re-enables both buttons and restores the sell label, undoing any
		// quick-sell or quick-fetch state left from last time.
		DisAbleButtonWithBKChange collationBtn = CollationBtn.GetComponent<DisAbleButtonWithBKChange> ();
		collationBtn.SetEnabled ( true  ,  "btn1_unable" );
		DisAbleButtonWithBKChange SellButn = SellBtn.GetComponent<DisAbleButtonWithBKChange> ();
		SellButn.SetEnabled ( true  ,  "btn1_unable" );
		SellBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ITEM_SALE_TEXT);
		
		NoviceEquipAndSoul ();
		// Points an arrow at the cell in useItemIndex if one was requested.
		ShowUseItemArrow();

		if (TabGroup != null)
		{
			// Puts the tab strip back to "all". This matches OnDisable, which clears the filter
			// through SelectTypeAll.
			TabGroup.selectedTabName = "all";
		}

	}

	/// <summary>
	/// 处理新手引导中的装备和圣魂相关操作
	/// </summary>
	public void NoviceEquipAndSoul ()
	{
		// 如果背包里有未生效的装备，且当前在背包界面点击引导操作，则选中该装备
		ClientItem pEquip = MainPlayer.Instance.GetEquipItem();
		// The equipment guide wins. Only if there is no pending equip item, or its guide step is
		// not active, does the bag look for the item with refid 566 for the treasury guide.
		if ( ( pEquip != null ) && ( NoviceGuideUI.IsDoNoviceGuideAction(( uint )PrimaryGuideType.PGT_EQUIP) ) )
		{
			// SelectItem scrolls to the item's cell and passes that cell to the callback, which
			// anchors the guide arrow and the click hint on it.
			SelectItem(pEquip,
			delegate(UIBagItem bagitem)
			{
				NoviceGuideUI.SetGuideUI_static( uiCamer , bagitem.gameObject , "OnClick" , bagitem.gameObject , NoviceGuideUI.ArrowDir.UP , false , 
				    				ErrorCodes.GetText(ErrorCodes.ClickEquipStr) , true );
			}
			);
		}
		else if ((pEquip = MainPlayer.Instance.BagGetByRefid(566)) != null
			&& NoviceGuideUI.IsDoNoviceGuideAction((uint)(PrimaryGuideType.PGT_TREASURY)))
		{
			SelectItem(pEquip,
				delegate(UIBagItem bagitem)
				{
					NoviceGuideUI.SetGuideUI_static( uiCamer , bagitem.gameObject , "OnClick" , bagitem.gameObject , NoviceGuideUI.ArrowDir.UP , false , 
					                                ErrorCodes.GetText(ErrorCodes.ClickTreasuryStr) , true );
				}
			);

		}
	}

	/// <summary>
	/// 处理新手引导中的道具操作
	/// </summary>
	static public bool DoNoviceGuide(Int16 ik3)
	{
		// Returns true only when such a prop exists and the bag panel is alive. If the panel is
		// not alive, FuncUI.ShowChild is still called but the method returns false.
		ClientItem pItem = MainPlayer.Instance.GetFirstPropByIK3(ik3);
		
		if ( pItem != null )
		{
			FuncUI.ShowChild( 7 );
			if ( Instance_ )
			{
				// 选中该道具
				Instance_.SelectItem( pItem , 
				delegate( UIBagItem bagitem )
				{
					GameMessgeUI.SetGuideUI( Instance_.uiCamer , bagitem.gameObject , NoviceGuideUI.ArrowDir.UP );
				}
				);
				return true;
			}
		}
		return false;
	}

	void OnDisable ()
	{
		// 将界面默认页重置为第一页
		defaultPage = 0;

		// Quick sell blanks the cells it takes. The cells are rebuilt on close so the bag shows
		// real slots again the next time it opens.
		if ( QuickSellWnd.activeInHierarchy )
		{
			QuickSellWnd.SetActive(false);
			InitBagItems();
		}
		
		if ( EquipWnd != null && EquipWnd.activeInHierarchy == false )
		{
			EquipWnd.SetActive ( true );
		}

		HideUseItemArrow();

		// Clears the category filter so a reopened bag starts unfiltered.
		SelectTypeAll();
	}
	
	// 基础属性改变修改UI值
	void OnBasePropertyChanged(ClientRole role, int type, object value)
	{
		if ( type == ( int )GlobeVar.ROLE_BASE_MONEY_TIED_COIN )
		{
			MoneyLabel.text = MainPlayer.Instance.Money + "";
			LOG.Trace("BagUI: 银两 {0}", MoneyLabel.text);
		}
	}

	void OnAmountChanged()
	{
		AmountLabel.text = MainPlayer.Instance.amount + "";
		LOG.Trace("BagUI: 元宝 {0}", AmountLabel.text);
	}
	
	// 背包物品改变
	void OnItemChange(int index, ClientItem itemInfo)
	{
		// In quick-sell mode the counts are read fresh from MainPlayer and the cells are left
		// alone, so cells blanked for selling stay blank.
		if (QuickSellWnd.activeInHierarchy)
		{
			BagSize_ = MainPlayer.Instance.bagSize;
			CurBagSize_ = MainPlayer.Instance.curBagSize;
			BagSize.text = CurBagSize_ + "/" + BagSize_;
			return;
		}

		// With a filter on, changes to items of another category are ignored. A slot becoming
		// empty (null) still passes through.
		if (CurSelectType != -1 && itemInfo != null && itemInfo.reference.IK2 != CurSelectType)
		{
			return;
		}
		UIBagItem item = Items_[index];
		LOG.Trace("BagUI: 格子 {0}: {1}", index, itemInfo != null ? itemInfo.reference.Name + " x" + itemInfo.count : "空");
		// The used count moves only when a slot changes between empty and filled. For example,
		// "10/30" becomes "9/30" when a filled cell is cleared; swapping one item for another
		// leaves it unchanged.
		bool b_notnull_first = item.GetCurItemInfo() == null ? false : true;
		bool b_notnull_second = itemInfo == null ? false : true;
		if (b_notnull_first == true && b_notnull_second == false)
		{
			CurBagSize_--;
			BagSize.text = CurBagSize_ + "/" + BagSize_;
		}
		else if (b_notnull_first == false && b_notnull_second == true)
		{
			CurBagSize_++;
			BagSize.text = CurBagSize_ + "/" + BagSize_;		
		}

		int _BagSize = MainPlayer.Instance.bagSize;
		// Under a filter, a removed item would leave a gap among the matching cells, so the whole
		// layout is redone. Otherwise the cell is redrawn in place and locked when the index is at
		// or beyond bagSize.
		if (CurSelectType != -1 && itemInfo == null)
		{
			RefreshItems();
		}
		else
		{
			item.SetItemInfo(index, (index >= _BagSize) , itemInfo , -1 );
		}
	}
	
	// 背包容量改变
	void OnBagSizeChange(int oldSize, int newSize)
	{
		ClientItem[] bagItems = MainPlayer.Instance.Bag;

		// Only the newly opened cells are redrawn, and none of them is locked because i < newSize
		// inside the loop. For example, oldSize 20 and newSize 25 redraw cells 20–24. newSize must
		// not exceed the 60 cells.
		for ( int i = oldSize; i < newSize; i++ )
		{
			var item = Items_[i];
			ClientItem pI = MainPlayer.Instance.Bag[i];
			item.SetItemInfo ( i , ( i >= newSize ) , pI , -1 );
		}

		BagSize_ = newSize;
		CurBagSize_ = MainPlayer.Instance.curBagSize;
		BagSize.text = CurBagSize_ + "/" + newSize;
	}
	
	// 选中页改变
	void OnPageIndexChange ( int index )
	{
        // 换另一页时赋空值
		Items_[ CurSelectItemIndex ].UnSelect ();
		// 选钮变灰
		SetPageIndexIcon ( index );
		// The tip was placed on a cell of the old page, so it is closed when the page turns.
		if ( CurTip_ )
		{
			CurTip_.BreakOffTipShow ();
		}
	}

	/// <summary>
	/// Splits a 16-per-page, 4-column index into page and column and returns page*4+column. For
	/// example, 21 gives page 1 and remainder 5, which is row 1, column 1, so the result is 5.
	/// </summary>
	int GetItemIndexInPage ( int index )
	{
		int page = index / 16;
		int _index = index - 16 * page;
		int y = _index / 4;
		int x = _index - 4 * y;
		return ( page * 4 + x );		
	}

	void SelectTypeAll()
	{
		CurSelectType = -1;
		RefreshItems();
		if ( ScrollPanel_ != null )
		{
			ScrollPanel_.ReSet();
		}
		if (QuickSellWnd.activeInHierarchy)
		{
			QuickSellUI wnd = QuickSellWnd.GetComponent<QuickSellUI>();
			wnd.RefreshItems();
		}
	}
	
	/// <summary>
	/// Shows items with IK2 == 2 first, then repositions the scroll panel and the quick-sell list.
	/// </summary>
	void SelectTypeItem()
	{
		CurSelectType = 2;
		RefreshItems();
		if ( ScrollPanel_ != null )
		{
			ScrollPanel_.ReSet();
		}
		if (QuickSellWnd.activeInHierarchy)
		{
			QuickSellUI wnd = QuickSellWnd.GetComponent<QuickSellUI>();
			wnd.RefreshItems();
		}
	}
	
	void SelectTypeMeterial()
	{
		CurSelectType = 4;
		RefreshItems();
		if ( ScrollPanel_ != null )
		{
			ScrollPanel_.ReSet();
		}
		if (QuickSellWnd.activeInHierarchy)
		{
			QuickSellUI wnd = QuickSellWnd.GetComponent<QuickSellUI>();
			wnd.RefreshItems();
		}
	}

	/// <summary>
	/// After a sort the slot contents have moved, so every cell is redrawn and repositioned.
	/// </summary>
	void OnBagSort ()
	{
		RefreshItems ();
	}

	void RefreshItems ()
	{
		if (MainPlayer.Instance == null)
		{
			return;
		}
		ClientItem[] items = MainPlayer.Instance.Bag;
		int _BagSize = MainPlayer.Instance.bagSize;
		int indexItem = 0;
		int index = 0;
		// Bag indices skipped by the filter. Their cells are parked, cleared, in the positions
		// left after the last slot.
		List<int> ZeroRefreshIndex = new List<int>();
		
		// Walks 60 grid positions: 5 pages, 3 rows, 4 columns. The cell itself never changes slot;
		// only its position moves. Its x is (k*4+j)*ListWidth, which lays pages side by side; for
		// example, ListWidth 100 with page 1, column 2 gives x 600. Its y is -i*ListHeight.
		for ( int k = 0; k < 5; k++ )
		{
			for( int i = 0; i < 3; i++ )
			{
				for ( int j = 0; j < 4; j++ )
				{
					// 筛选
					if (CurSelectType != -1)
					{
						// Advances indexItem past slots that are empty or of another category and
						// records each one, so the current position receives the next matching
						// item.
						for (int cnt=indexItem;cnt<items.Length;cnt++)
						{
							if (items [ indexItem ]!=null && items[ indexItem ].reference.IK2 == CurSelectType)
							{
								break;
							}
							ZeroRefreshIndex.Add(indexItem);
							indexItem++;
						}
					}
					
					ClientItem pI = null;
					// 空格后的格子直接刷新
					if ( indexItem >= items.Length && index < ZeroRefreshIndex.Count )
					{
						// Once every slot has been walked, each remaining position takes the next
						// skipped cell, cleared. This gives every cell somewhere to sit.
						int zeroItemIndex = ZeroRefreshIndex[index];
						if ( zeroItemIndex < Items_.Count )
						{
							Items_[ zeroItemIndex ].SetItemInfo ( zeroItemIndex , ( zeroItemIndex >= _BagSize ) , null , -1 );
							Items_[ zeroItemIndex ].gameObject.transform.localPosition = new Vector3 ( k * 4 * ListWidth + j * ListWidth , 
							                                                                      -1 * i * ListHeight , ItemIcons.transform.localPosition.z );
						}
						index++;					
					}
					else
					{
						if ( indexItem < items.Length )
						{
							pI = items[ indexItem ];
						}
						if ( indexItem < Items_.Count )
						{
							// Without a filter, position p simply holds cell p showing slot p,
							// locked when p >= bagSize.
							Items_[ indexItem ].SetItemInfo ( indexItem , ( indexItem >= _BagSize ) , pI , -1 );
							Items_[ indexItem ].gameObject.transform.localPosition = new Vector3 ( k * 4 * ListWidth + j * ListWidth , 
							                                                                      -1 * i * ListHeight , ItemIcons.transform.localPosition.z );
						}
						indexItem++;
					}
				}
			}
		}
		LOG.Trace("BagUI: 背包 {0}/{1} 分类 {2}: {3}", MainPlayer.Instance.curBagSize, _BagSize, CurSelectType, string.Join(", ",
			Items_.FindAll(i => i.GetCurItemInfo() != null).ConvertAll(i => i.UIIndex_ + ":" + i.GetCurItemInfo().reference.Name + " x" + i.GetCurItemInfo().count)));
	}

	// 初始化背包
	void InitBagItems ()
	{
		if (MainPlayer.Instance == null)
		{
			return;
		}
		ClientItem[] bagItems = MainPlayer.Instance.Bag;
		int bagSize = MainPlayer.Instance.bagSize;

		// Old cells are detached and destroyed first, so calling this again, as OnDisable and
		// OnSellItem do, leaves exactly one fresh set.
		for ( int i = 0; i < Items_.Count; i++ )
		{
			Items_[i].OnItemDoubleClick2 -= OnBagItemDoubleClick;
			Items_[i].OnItemClick2 -= OnBagItemClick;
			Items_[i].OnItemPress -= OnBagItemPress;
			NGUITools.Destroy ( Items_[i].gameObject );
		}
		Items_.Clear();

        // 面板总格子数
		for ( int i = 0; i < 60; i++ )
		{
			// Cells become children of ItemIcons in creation order. This is what lets
			// OnBagItemClick find cell index with GetChild(index).
			GameObject obj = NGUITools.AddChild ( ItemIcons.gameObject , ItemTemplate );
			UIBagItem item = obj.GetComponent< UIBagItem > ();			
			Items_.Add ( item );
			UIPageScorllContent pageItem = obj.GetComponent<UIPageScorllContent> ();
            // 设置滚动panel
			pageItem.PanelObj = ItemIcons;
			pageItem.ScrollUIObj = ItemIcons;
			pageItem.uiCamera = uiCamer;
			// 双击一个物品 
			item.OnItemDoubleClick2 += OnBagItemDoubleClick;
			// 单击一个物品
			item.OnItemClick2 += OnBagItemClick;
			item.OnItemPress += OnBagItemPress;
			item.UnSelect ();
		}
		// Positions the new cells, then fills the money, amount and "used/total" labels from the
		// player.
		RefreshItems();

    	MoneyLabel.text = MainPlayer.Instance.Money + "";
    	AmountLabel.text = MainPlayer.Instance.amount + "";
		BagSize_ = MainPlayer.Instance.bagSize;
		CurBagSize_ = MainPlayer.Instance.curBagSize; 
    	BagSize.text = CurBagSize_ + "/" + BagSize_;
		LOG.Trace("BagUI: 银两 {0} 元宝 {1}", MoneyLabel.text, AmountLabel.text);
	}

	//滚动到选中物品位置
	public UIBagItem SelectItem ( ClientItem item , Action<UIBagItem> action)
	{
		if(item == null)
		{
			return null;
		}

		// Matches by sn over the whole bag with no early exit, so if several slots match, the last
		// one wins.
		int index = -1;
		for(int i = 0; i < MainPlayer.Instance.Bag.Length; i++)
		{
			if(MainPlayer.Instance.Bag[i] == null)
				continue;
		    
			if(item.sn == MainPlayer.Instance.Bag[i].sn)
			{
				index = i;
			}
		}
		if(index == -1)
		{
			return null;
		}
		// 物品选中操作
		DealWithSelect ( index );
		// 滚动到选中物品位置 
		int page = index / 12;
		// One page holds 3 rows of 4, so the page is the slot index divided by 12. For example,
		// index 13 is on page 1.
		ScrollPanel_.SetPageDirect ( page );

		if (index < Items_.Count && action != null)
		{
			action(Items_[index]);
		}
		return Items_[index] ;
	}

	// 还原UIBagItem信息
	public void RecoverItemInfo ( int index )
	{
		ClientItem[] BagItems = MainPlayer.Instance.Bag;
		ClientItem pI = BagItems[index];
		// 还原界面信息 
		UIBagItem item = Items_ [ index ];
		// Redraws the cell from its bag slot, always unlocked whatever bagSize is.
		item.SetItemInfo ( index , false , pI , -1 );
	}
	
	// 背包物品 BUG，按住物品拖动后订阅事件导致该物品无法再单击使用 
	void OnBagItemPress ( int index )
	{
		// A press only moves the selection highlight. Tips and actions come from click and double
		// click.
		DealWithSelect ( index );
	}

    /// <summary>
    /// 时钟更新时检测是否更改开启了可取物品状态
    /// </summary>
	public void SetQuickFetchStore()
	{
        UIChangeForQuickStoreFetch();
	}

    /// <summary>
    /// 根据状态显示UI是否可点击
    /// </summary>
	private void UIChangeForQuickStoreFetch()
	{
		DisAbleButtonWithBKChange collationBtn = CollationBtn.GetComponent<DisAbleButtonWithBKChange> ();
		DisAbleButtonWithBKChange SellButn = SellBtn.GetComponent<DisAbleButtonWithBKChange> ();
		
		// While quick store/fetch is on, both collation and selling are blocked.
		if ( StoreHouseUI.QuickStoreFetchStates )
		{
			collationBtn.SetEnabled ( false  ,  "btn1_unable" );
			SellButn.SetEnabled ( false  ,  "btn1_unable" );
		}
		else
		{
			collationBtn.SetEnabled ( true  ,  "btn1_unable" );
			SellButn.SetEnabled ( true  ,  "btn1_unable" );
		}
	}

    

    /// <summary>
    /// 背包物品双击
    /// index-UIBagItem的索引
    /// bagIndex-以背包大小排序的索引 
    /// </summary>
	void OnBagItemDoubleClick ( int index , int bagIndex)
	{
		// Slots beyond the bag array are ignored, as are items outside the active filter. The mode
		// is chosen in order: quick sell, then storehouse, then use or equip.
		if (bagIndex >= MainPlayer.Instance.Bag.Length)
		{
			return;
		}

		UIBagItem item = Items_ [ index ];
		ClientItem[] BagItems = MainPlayer.Instance.Bag;
		ClientItem pI = BagItems [bagIndex];

		// 筛选
		if (CurSelectType != -1 && pI != null && CurSelectType != pI.reference.IK2)
		{
			return;
		}
		if ( CurTip_ )
		{
			CurTip_.BreakOffTipShow ();
		}
		// 一键出售
		if ( QuickSellWnd.activeInHierarchy )
		{
			// An empty or already-taken cell adds nothing to the sell list.
			if (item.GetCurItemInfo() == null)
			{
				return;
			}

			// Only the cell is blanked; the bag slot stays. The sell window gets the bag index and
			// the item. Since OnItemChange skips cells during selling, the blank stays until the
			// cells are rebuilt.
			item.SetItemInfo ( index , false , null , -1 );
			// 添加到出售列表中
			GameObject WndGo = QuickSellWnd;
			QuickSellUI wnd = WndGo.GetComponent<QuickSellUI>();
			wnd.AddItem ( bagIndex , pI );
		}
		// 仓库存取模式
		else if ( StoreHouseWnd != null && StoreHouseWnd.activeInHierarchy )
		{
			// 存入仓库 
			MainPlayer.Instance.StoreItem ( bagIndex );
		}
		else
		{
			// In normal mode, an empty slot has nothing to use.
			if (pI == null)
			{
				return;
			}
			int nError = 0;
			
			//先检测一下是否为奖励转换牌
			Int16 ik3 = pI.reference.IK3;
			// Items with IK3 32 open the rename card view with the item and its bag index instead
			// of being used or equipped.
			if (ik3 == 32)
			{
				PlayerRenameCardView.OpenMainPlayerRenameCardView();
				
				if (PlayerRenameCardView.instance != null)
				{
					PlayerRenameCardView.instance.GetItemInfo(pI, bagIndex);
				}
				return;
			}
			// IK1 0 is sent to EquipItem with its IK3; every other IK1 is sent to BagUseItem.
			if ( pI.reference.IK1 == 0 )
			{
				//通常的index是根据bagnum排序的,但是现在传进来的是bagindex,bagindex是根据bagsize排序的
				nError = MainPlayer.Instance.EquipItem( index ,  pI.reference.IK3 );
			}
			else
			{
                nError = MainPlayer.Instance.BagUseItem(index);
			}
			// The returned code is passed with the item to the failure prompt, and the use-item
			// arrow is hidden afterwards.
			GameMessgeUI.ShowItemUseFailPrompt(nError, pI);

			HideUseItemArrow();
		}
	}
	
	// 单击背包一物品
	void OnBagItemClick ( int index , int bagIndex )
	{
		// 仓库快速存取模式下单击直接存入仓库
		if ( StoreHouseWnd != null && StoreHouseUI.QuickStoreFetchStates && StoreHouseWnd.gameObject.activeInHierarchy )
		{
			// In quick store mode a single click stores at once, with no tip and no filter check.
			MainPlayer.Instance.StoreItem ( bagIndex );
			return;
		}

		// 判断上一个点击的道具Tip已经打开
		if ( CurTip_ )
		{
			CurTip_.BreakOffTipShow ();
		}
		
		// 物品是否为空
		if (bagIndex >= MainPlayer.Instance.Bag.Length)
		{
			return;
		}
		ClientItem pI = MainPlayer.Instance.Bag[ bagIndex ];
		if ( CurSelectType != -1 && pI != null && CurSelectType != pI.reference.IK2 )
		{
			return;
		}

        // 获取当前选中的UI 
		Transform obj = ItemIcons.gameObject.transform.GetChild ( index );
		// Looks the cell up by child order under ItemIcons, which InitBagItems makes equal to
		// Items_ order.
		UIPageScorllContent content = obj.GetComponent< UIPageScorllContent > ();
		if ( content == null )
		{
			return;
		}
		// 判断是否滑动状态
		if ( content.IsOnScroll () )
		{
			// A click that ends a swipe between pages is ignored.
			return;
		}
		// 判断道具栏的物品个数
		if ( pI == null )
		{
			// 判断是否是要开启的格子 
			if ( index < MainPlayer.Instance.bagSize )
			{
				// An empty cell inside the opened area does nothing. Only a locked cell offers to
				// buy space.
				return;
			}
			// Offers the smaller of the configured batch and the remaining room up to 60 cells.
			// For example, a batch of 5 with bagSize 57 offers 3 cells at 3 times BagBuyPrice.
			int BuyGridsCount = Global.config.quick_buygrids_config.BagBuyCount;
			int LeftGrids = 60 - MainPlayer.Instance.bagSize;
            BuyGridsCount = BuyGridsCount < LeftGrids ? BuyGridsCount : LeftGrids;
            CommonMsgBoxUI.CreateCommonMsgBox(OnConfirmBuyGrids, ErrorCodes.GetText(ErrorCodes.BAG_GREIDS_BUY_TITLE), 
                    string.Format(ErrorCodes.GetText(ErrorCodes.BAG_GREIDS_BUY), Global.config.quick_buygrids_config.BagBuyPrice * BuyGridsCount,
                    BuyGridsCount), 
                    ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
			return;
		}

		// Tells the tip which screen opened it: the bag, quick sell or the storehouse.
		string segment = "UseInBag";
        // 出售特殊处理
		if (QuickSellWnd.activeInHierarchy)
		{
			segment = "UseInQuickSell";
		}
		else if (StoreHouseWnd != null && StoreHouseWnd.gameObject.activeInHierarchy)
		{
			segment = "UseInStoreHouse";
		}

		// 道具
		if ( pI.reference.IK1 == 1 )
		{
			// 创建Tip
			GameObject tip = MianFaceUI.ShowItemTip();
			ItemTipUI Info = tip.GetComponent<ItemTipUI>();
			Info.UpdateItemInfo ( pI , index , segment );
			TipControl control = tip.GetComponent<TipControl>();
			control.SetTipPos ( uiCamer.WorldToScreenPoint ( obj.position ) );
			CurTip_ = control;
		}
		else
		{
			// 查是否双开装
			ClientItem NowWearItem = MainPlayer.Instance.GetEquipByIK3FromEquips ( pI.reference.IK3 );
			// If a worn equipment item shares this IK3, a comparison tip is shown; otherwise a
			// plain equipment tip is shown. Every IK1 other than 1 takes this branch.
			GameObject tip = null;
			if ( NowWearItem != null )
			{
				tip = MianFaceUI.ShowCompareEquipTip();
				CompareEquipTipUI Info = tip.GetComponent<CompareEquipTipUI>();
				Info.UpdateEquipsInfo ( pI , NowWearItem , index , segment );
			}
			else
			{
				tip = MianFaceUI.ShowEquipTip();
				EquipTipUI Info = tip.GetComponent<EquipTipUI>();
				Info.UpdateEquipInfo ( pI , index , segment);
			}
			// The tip is anchored at the cell's screen position and kept so the next click or page
			// change can close it.
			TipControl control = tip.GetComponent<TipControl>();
			control.SetTipPos ( uiCamer.WorldToScreenPoint ( obj.position ) );
			CurTip_ = control;
		}
		HideUseItemArrow();
	}


    /// <summary>
    /// 确认购买格子处理
    /// </summary>
    private void OnConfirmBuyGrids(CommonMsgBoxUI.CommonMsg om)
    {
        // Only the first (OK) button buys. Any result other than NONE opens the recharge prompt.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            int nError = MainPlayer.Instance.QuickBuyGrids(BagType.BAG);
            if (nError != ErrorCodes.NONE)
            {
                GameMessgeUI.ShowAskRecharge();
            }
        }
    }

	/// <summary>
	/// Keeps exactly one highlighted cell. CurSelectItemIndex starts at 0, so the first call may
	/// unselect cell 0.
	/// </summary>
	void DealWithSelect ( int index )
	{
		// 换另一个UI 
		if ( CurSelectItemIndex != index )
		{
			Items_[ CurSelectItemIndex ].UnSelect ();
		}
		CurSelectItemIndex = index;
		// 选中物品边框
		Items_[ CurSelectItemIndex ].Select ();
	}
	
	// 设置页面选钮
	void SetPageIndexIcon ( int index )
	{		
		// Enables only the indicator at index and touches enabled only when it differs. An index
		// past the list disables all of them.
		for ( int i = 0; i < PageIndexIcons_.Count ; i++ )
		{
			if ( index != i )
			{
				if ( PageIndexIcons_[i].enabled )
				{
					PageIndexIcons_[i].enabled = false;
				}
			}
			else
			{
				if ( PageIndexIcons_[i].enabled != true )
				{
					PageIndexIcons_[i].enabled = true;
				}
			}
		}
	}

	// 点击显示出售界面
	public void OnSellItem ()
	{
		// Toggles quick sell. Opening hides the equipment and storehouse windows and blocks
		// collation. Closing shows both windows again and rebuilds the cells so that items blanked
		// for selling reappear.
		if ( QuickSellWnd.activeInHierarchy == false )
		{
			QuickSellWnd.SetActive ( true );
			// 刷新物品
			QuickSellUI wnd = QuickSellWnd.GetComponent<QuickSellUI>();
			wnd.RefreshItems ();

			if ( EquipWnd != null && EquipWnd.activeInHierarchy )
			{
				EquipWnd.SetActive ( false );
			}

			if ( StoreHouseWnd != null && StoreHouseWnd.activeInHierarchy )
			{
				StoreHouseWnd.SetActive ( false );
			}
			DisAbleButtonWithBKChange collationBtn = CollationBtn.GetComponent<DisAbleButtonWithBKChange> ();
			collationBtn.SetEnabled ( false  ,  "btn1_unable" );
			SellBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ITEM_CANCEL_SALE_TEXT);
		}
		else
		{
			QuickSellWnd.SetActive ( false );

			if ( EquipWnd != null && EquipWnd.activeInHierarchy == false )
			{
				EquipWnd.SetActive ( true );
			}

			if ( StoreHouseWnd != null && StoreHouseWnd.activeInHierarchy == false )
			{
				StoreHouseWnd.SetActive ( true );
			}
			InitBagItems();

			DisAbleButtonWithBKChange collationBtn = CollationBtn.GetComponent<DisAbleButtonWithBKChange> ();
			collationBtn.SetEnabled ( true  ,  "btn1_unable" );
			SellBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ITEM_SALE_TEXT);
		}

	}

	void OnCollationBag ()
	{
		// Repeated presses are throttled by OperateCD under the key "OnCollationBag".
		if  ( !OperateCD.IsOperate ( "OnCollationBag" , 500f ) )
		{
			return;
		}
		// GetStackItemsIndex fills a target position for each of the bagSize slots and the stack
		// groups. Both are sent to the server for arrangement.
		int[] arrItemPos = new int[MainPlayer.Instance.bagSize];
		Dictionary<int,ArrayList> group = new Dictionary<int, ArrayList>();
		MainPlayer.GetStackItemsIndex(MainPlayer.Instance.Bag, MainPlayer.Instance.bagSize, ref arrItemPos, ref group);

		MainPlayer.Instance.SendArrangeBagRequestToServer(arrItemPos, group , BagType.BAG);

		if ( ScrollPanel_ != null )
		{
			ScrollPanel_.ReSet();
		}

	}

	// 使用物品提示
	public static int useItemIndex = -1;
	/// <summary>
	/// useItemIndex is -1 when no arrow is requested. Out-of-range values are ignored.
	/// </summary>
	void ShowUseItemArrow()
	{
		if (useItemIndex>-1 && useItemIndex < Items_.Count)
		{
			GameObject obj = Items_[useItemIndex].gameObject;
            GameMessgeUI.SetGuideUI(uiCamer, obj, NoviceGuideUI.ArrowDir.UP);
		}
	}

	void HideUseItemArrow()
	{
		if (useItemIndex>-1 && useItemIndex < Items_.Count)
		{
			Items_[useItemIndex].HideUseArrow();
			// Reset after hiding, so the arrow is shown only until the first use or click.
			useItemIndex = -1;
		}
	}

}
