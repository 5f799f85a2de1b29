/*
 * Shows the player's storehouse as a two-page grid of 32 slots, built once in Start and kept in
 * step with MainPlayer through storehouse events subscribed in Awake. Slots at or beyond
 * storehouseSize are drawn locked, and clicking one offers to buy more slots. Clicking a filled
 * slot opens an item, equipment or comparison tip. Double-clicking, or a single click in
 * quick-fetch mode, asks MainPlayer to fetch the item. Quick-fetch mode is a static flag mirrored
 * into the bag window by SetQuickFetchStore, and a tidy action sends a rearranged slot order to
 * the server.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Network;

public class StoreHouseUI : MonoBehaviour{

	public GameObject ItemIcons;
	public UILabel BagSize;
	
	/// <summary>
	/// Slot widgets in slot-index order, matching the child order of ItemIcons.
	/// </summary>
	private List<UIBagItem> Items_ = new List<UIBagItem>();
	private Vector3 BeginPos;
	private UIPageScrollPanel ScrollPanel_;
    public Camera uiCamera;
    public GameObject ItemTemplate;
    public float ListWidth;
    public float ListHeight;
	/// <summary>
	/// Starts at 0, so slot 0 is the implicit previous selection.
	/// </summary>
	private int CurSelectItemIndex;
    private TipControl CurTip_;
    public List<UISprite> PageIndexIcons_ = new List<UISprite>();

    public GameObject BagWnd;
    public UILabel QuickStoreFetchBtnLabel;
    public GameObject SortBtn;
	
	/// <summary>
	/// Static, so the mode is shared by every StoreHouseUI and read again on each enable.
	/// </summary>
	public static bool QuickStoreFetchStates = false;

	/// <summary>
	/// ScrollPanel_ is assigned here and used in OnDestroy, so both depend on Start having run.
	/// </summary>
	void Start () {
        SetPageIndexIcon(0);
		InitBagItems();
		ScrollPanel_ = ItemIcons.transform.GetComponent<UIPageScrollPanel>();
		ScrollPanel_.RegisterOnPageChange(OnPageIndexChange);		
	}

    void Awake()
    {
        MainPlayer.StorehouseChanged += OnItemChange;
        MainPlayer.StorehouseSizeChanged += OnStoreHouseSizeChange;
    }

    void OnDestroy()
    {
        ScrollPanel_.UnRegisterOnPageChange(OnPageIndexChange);
        MainPlayer.StorehouseChanged -= OnItemChange;
        MainPlayer.StorehouseSizeChanged -= OnStoreHouseSizeChange;
    }
	
	/// <summary>
	/// SetQuickFetchStore flips the flag, so enabling the panel while quick-fetch is on turns the
	/// mode off and restores the labels.
	/// </summary>
	void OnEnable(){
        
        if (QuickStoreFetchStates)
        {
            SetQuickFetchStore();
        }
    }

    /// <summary>
    /// Redraws one slot, refreshes the used/total label and logs the change.
    /// </summary>
    private void OnItemChange(int index, ClientItem itemInfo)
    {
        UIBagItem item = Items_[index];
        int StoreSize = MainPlayer.Instance.storehouseSize;
        item.SetItemInfo(index, index >= StoreSize, itemInfo, -1);
        BagSize.text = MainPlayer.Instance.curStoreHosueSize + "/" + MainPlayer.Instance.storehouseSize;
        LOG.Trace("StoreHouseUI: 仓库 {0}, 格子 {1}: {2}", BagSize.text, index, itemInfo != null ? itemInfo.reference.Name + " x" + itemInfo.count : "空");
    }
    /// <summary>
    /// Redraws only the slots between the old and new size; inside this loop i is always below
    /// newSize, so they become unlocked. A shrink redraws nothing except the label.
    /// </summary>
    private void OnStoreHouseSizeChange(int oldSize, int newSize)
    {
        ClientItem[] infos = MainPlayer.Instance.storeHouseItem_;
        for (int i = oldSize; i < newSize; i++)
        {
            UIBagItem item = Items_[i];
            item.SetItemInfo(i, i >= newSize, infos[i], -1);
        }
        BagSize.text = MainPlayer.Instance.curStoreHosueSize + "/" + newSize;
    }
	/// <summary>
	/// Builds all 32 slot widgets and wires their events. storeHouseItem_ must hold at least 32
	/// entries.
	/// </summary>
	private void InitBagItems(){
        if (!MainPlayer.Instance.CheckStoreHouseItemListInit())
        {
            // When the storehouse list is not yet initialised, the password check is requested
            // first.
            MainPlayer.Instance.StorehouseCheckPassWord();
        }

        
		ClientItem[] infos = MainPlayer.Instance.storeHouseItem_;
		int StoreSize = MainPlayer.Instance.storehouseSize;
		int index = 0;
        // Loops run over page i, row j and column k, so index = 16i + 4j + k.
        for (int i = 0; i < 2; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                for (int k = 0; k < 4; k++)
                {
                    GameObject go = NGUITools.AddChild(ItemIcons.gameObject, ItemTemplate);
                    Transform ItemTransform = go.transform;
                    // Page 1, row 2, column 3 (index 27) lands at x = 7 × ListWidth, y = -2 ×
                    // ListHeight.
                    ItemTransform.localPosition = new Vector3(i*4*ListWidth +k * ListWidth,-1 * j * ListHeight, ItemIcons.transform.localPosition.z);
                    UIBagItem item = go.GetComponent<UIBagItem>();
                    item.SetItemInfo(index, index >= StoreSize, infos[index], -1);
                    item.OnItemDoubleClick += OnBagItemDoubleClick;
                    item.OnItemClick += OnBagItemClick;
                    item.OnItemPress += OnBagItemPress;
                    item.UnSelect();
                    Items_.Add(item);
                    
                    UIPageScorllContent PageScrollContent = go.GetComponent<UIPageScorllContent>();
                    PageScrollContent.PanelObj = ItemIcons;
                    PageScrollContent.ScrollUIObj = ItemIcons;
                    PageScrollContent.uiCamera = uiCamera;

                    index ++;
                }
            }
        }
		
		BagSize.text = MainPlayer.Instance.curStoreHosueSize + "/" + MainPlayer.Instance.storehouseSize;
		LOG.Trace("StoreHouseUI: 仓库 {0}", BagSize.text);
	}
	
	/// <summary>
	/// Leaving a page drops the highlight and moves the page dot.
	/// </summary>
	void OnPageIndexChange(int index)
	{
		Items_[CurSelectItemIndex].UnSelect();
        SetPageIndexIcon(index);		
	}

    /// <summary>
    /// Enables only the dot for index, and writes enabled only when its value changes.
    /// </summary>
    void SetPageIndexIcon(int index)
    {
        for (int i = 0; i < PageIndexIcons_.Count; ++i)
        {
            if (index == i)
            {
                if (!PageIndexIcons_[i].enabled)
                {
                    PageIndexIcons_[i].enabled = true;
                }
            }
            else
            {
                if (PageIndexIcons_[i].enabled)
                {
                    PageIndexIcons_[i].enabled = false;
                }
            }
        }
    }


    private void OnBagItemPress(int index)
    {
        DealWithSelect(index);
    }
	/// <summary>
	/// Closes any open tip, then fetches the item if the slot is filled.
	/// </summary>
	private void OnBagItemDoubleClick(int index)
	{
        if (CurTip_)
        {
            CurTip_.BreakOffTipShow();
        }

		UIBagItem item = Items_[index];
        if (item.GetCurItemInfo() == null)
        {
            return;
        }

        MainPlayer.Instance.FetchItem(index);

	}

	/// <summary>
	/// Order matters: quick-fetch wins, a click ending a drag is ignored, and empty slots are
	/// checked before any tip is shown.
	/// </summary>
	private void OnBagItemClick(int index){

        if (QuickStoreFetchStates)
        {
            MainPlayer.Instance.FetchItem(index);
            return;
        }

        ClientItem item_ = MainPlayer.Instance.storeHouseItem_[index];
        // Looks the slot up by child position, which relies on children staying in creation order.
        Transform bagItemTransform = ItemIcons.transform.GetChild(index);
        UIPageScorllContent PageScrollContent = bagItemTransform.GetComponent<UIPageScorllContent>();
        if (PageScrollContent.IsOnScroll())
        {
            return;
        }

        // An empty unlocked slot does nothing, and an empty locked slot opens the purchase prompt.
        if (item_ == null)
        {
            int StoreSize = MainPlayer.Instance.storehouseSize;
            if (index < StoreSize)
            {
                return;
            }

            int storeBuyCount = Global.config.quick_buygrids_config.StoreBuyCount;
            // Caps the offer at the slots left out of 32; with 20 owned and StoreBuyCount 16, 12
            // are offered at 12 × StoreBuyPrice.
            int allCount = 32 - StoreSize;
            storeBuyCount = (storeBuyCount < allCount) ? storeBuyCount : allCount;
            CommonMsgBoxUI.CreateCommonMsgBox(OnConfirmBuyGrids, ErrorCodes.GetText(ErrorCodes.STORE_GREIDS_BUY_TITLE), string.Format(ErrorCodes.GetText(ErrorCodes.STORE_GREIDS_BUY), storeBuyCount * Global.config.quick_buygrids_config.StoreBuyPrice, storeBuyCount));
            return;
        }

        // NORMAL items get the plain item tip, and all other kinds are treated as equipment.
        if(item_.reference.IK1 == (int)item_ik1.NORMAL)
		{
            GameObject tipBase = MianFaceUI.ShowItemTip();
            ItemTipUI tip = tipBase.GetComponent<ItemTipUI>();
            tip.UpdateItemInfo(item_, index, "UseInStoreHouse");

            TipControl ctrl = tipBase.GetComponent<TipControl>();
			ctrl.SetTipPos(uiCamera.WorldToScreenPoint(bagItemTransform.position));

            CurTip_ = ctrl;

		}else{
		    // When an equipped item shares this item's IK3, the comparison tip is shown.
		    ClientItem CurEquip = MainPlayer.Instance.GetEquipByIK3FromEquips(item_.reference.IK3);
            GameObject TipBase;
            if(CurEquip != null)
            {
                TipBase = MianFaceUI.ShowCompareEquipTip();
                CompareEquipTipUI Tip = TipBase.GetComponent<CompareEquipTipUI>();
                Tip.UpdateEquipsInfo(item_, CurEquip, index, "UseInStoreHouse");
            }
            else
            {
                TipBase = MianFaceUI.ShowEquipTip();
                EquipTipUI Tip = TipBase.GetComponent<EquipTipUI>();
                Tip.UpdateEquipInfo(item_, index, "UseInStoreHouse");
            }


			TipControl ctrl = TipBase.GetComponent<TipControl>();
			ctrl.SetTipPos(uiCamera.WorldToScreenPoint(bagItemTransform.position));

            CurTip_ = ctrl;
		}
	}
	
	/// <summary>
	/// Buys only on the first button; any error result leads to the recharge prompt.
	/// </summary>
	private void OnConfirmBuyGrids(CommonMsgBoxUI.CommonMsg om)
	{
		if(om.ct_ == CommonMsgBoxUI.ClickType.First)
		{
			int ret = MainPlayer.Instance.QuickBuyGrids(BagType.STOREHOUSE);
			LOG.Trace("StoreHouseUI: 买仓库格子: {0}", ErrorCodes.GetText(ret));
			if(ret != ErrorCodes.NONE)
			{
				GameMessgeUI.ShowAskRecharge();
			}
		}
	}
	/// <summary>
	/// Keeps at most one highlighted slot.
	/// </summary>
	private void DealWithSelect(int index)
	{
		if(CurSelectItemIndex != index)
		{
			Items_[CurSelectItemIndex].UnSelect();
		}

		CurSelectItemIndex = index;
		Items_[CurSelectItemIndex].Select();
		
	}

	private void OnQuickStoreFetch()
	{
	    SetQuickFetchStore();
	}

    /// <summary>
    /// Toggles the shared flag, updates this window's buttons, then tells the bag window to switch
    /// too.
    /// </summary>
    public void SetQuickFetchStore()
    {
        QuickStoreFetchStates = !QuickStoreFetchStates;
        UIChangeForQuickStoreFetch();

        BagUI bag = BagWnd.GetComponent<BagUI>();
        bag.SetQuickFetchStore();
    }

    /// <summary>
    /// While quick-fetch is on, the button offers cancel and sorting is disabled.
    /// </summary>
    private void UIChangeForQuickStoreFetch()
    {
        DisAbleButtonWithBKChange btnBk = SortBtn.GetComponent<DisAbleButtonWithBKChange>();
        if (QuickStoreFetchStates)
        {
            QuickStoreFetchBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL);
            btnBk.SetEnabled(false, "btn1_unable");
        }
        else
        {
            QuickStoreFetchBtnLabel.text = ErrorCodes.GetText(ErrorCodes.ITEM_QUICKLY_SAVE);
            btnBk.SetEnabled(true, "btn1_unable");
        }
        
    }

	/// <summary>
	/// Builds the slot order and stack groups for the owned slots, sends them as a storehouse
	/// arrange request, then resets the scroll panel.
	/// </summary>
	private void OnCollationStoreHouse()
    {
        int[] idxArray = new int[MainPlayer.Instance.storehouseSize];

        Dictionary<int, System.Collections.ArrayList> dic = new Dictionary<int, System.Collections.ArrayList>();
        MainPlayer.GetStackItemsIndex(MainPlayer.Instance.storeHouseItem_, MainPlayer.Instance.storehouseSize, ref idxArray, ref dic);

        MainPlayer.Instance.SendArrangeBagRequestToServer(idxArray, dic, BagType.STOREHOUSE);

        if (ScrollPanel_ != null)
        {
            ScrollPanel_.ReSet();
        }
    }
}
