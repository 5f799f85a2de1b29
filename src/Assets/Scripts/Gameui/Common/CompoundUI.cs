/*
 * Drives the item compound and decompound window: it fills a paged grid of 64 cells with the
 * player's bag items whose reference IK2 is 4, and lets the player pick one item and a quantity.
 * In compound mode the item is combined with a second material into a product; in decompound mode
 * it is broken down into another item. ShowInputTip checks the recipe with CheckOperate and opens
 * the quantity prompt. PutClick then calls SetItemToCompound, which routes by compoundType_ to the
 * matching display method, and the button handlers send a CompoundMessage and clear that side.
 * Every static entry point goes through instance_, and the fields clientItem_, productRefid_,
 * inputNum and IsEnough_ carry the selection from display to send.
 */
using UnityEngine;
using System.Collections.Generic;
using System;



public class CompoundUI : MonoBehaviour {
    private const int PAGE_MAX_COUNT = 16;

    public enum CompoundType {
        None,Compound,DeCompound,
    }

    public const string TAB_COMPOUND = "compound";
    public const string TAB_DECOMPOUND = "decompound";
    /// <summary>
    /// Read by CheckSelect in Awake and on every enable; OpenCompoundWnd and OpenDeCompoundWnd set
    /// it before showing the window so it opens on that tab.
    /// </summary>
    public static string defaultTab = TAB_COMPOUND;

    /// <summary>
    /// Set in Awake; every static method below dereferences it, so they require the window to have
    /// been created first.
    /// </summary>
    private static CompoundUI instance_ = null;

    public PageUIGrid pageUIGrid;
    public UICheckbox compound_checkBt_;
    public UICheckbox decompound_checkBt_;

    /// <summary>
    /// Slots 0 and 1 show the two materials and slot 2 the product.
    /// </summary>
    public CompoundItem[] compd_item = new CompoundItem[3];
    public UILabel compd_conver_Rate_;          // 合成转换比率
    public UILabel compd_conver_Rate1_;          // 合成转换比率
    public UILabel compd_get_Name_;             // 合成获得道具名称
    public UILabel compd_get_Number_;           // 合成获得的道具数量

    /// <summary>
    /// Slot 0 shows the item being broken down and slot 1 what it yields.
    /// </summary>
    public CompoundItem[] deCompd_item = new CompoundItem[2];
    public UILabel decompd_name_Label_;             // 将要分解物品名称
    public UILabel decompd_conver_Rate_;           // 分解的转换比率
    public UILabel decompd_get_Name_;              // 分解获得道具名称

    public UIPageScrollPanel pageScrollPanel_;          // 滚动翻页位置
    public ChatPageIndexItem[] selectItem_;             // 翻页索引Index

    public CompoundItem compd_ItemObj_;                 // 用来copy道具的对象
    public UIGrid propGrid_;

    /// <summary>
    /// Next free cell in bagList_; LoadBagItem resets it to 0 and InsertItemtoBag advances it by
    /// one per placed item.
    /// </summary>
    private int ItemNumbers_ = 1;                                           //背包道具开始放置的位置Index
    private ClientItem clientItem_ = null;                                  // 当前要操作的物品数据
    /// <summary>
    /// Filled once by InitBag with clones whose BagIndex equals their list position, so LoadBagItem
    /// can write into them by index.
    /// </summary>
    private List<CompoundItem> bagList_ = new List<CompoundItem>();         // 玩家背包中所有道具
    private CompoundItem RadioItem = null;

    public UILabel compound_Label_;
    public UILabel deCompound_Label_;
    public CompoundInputTip compoundInputTip;


    /// <summary>
    /// Quantity entered in the input prompt; it is the main material count for compound and the
    /// amount sent for decompound.
    /// </summary>
    private int inputNum = 0;
    /// <summary>
    /// Number of product batches worked out by the last compound display; this, not inputNum, is
    /// what a compound sends.
    /// </summary>
    private int compdcount = 0;
    /// <summary>
    /// -1 means no recipe is chosen, and both send handlers refuse to send while it is -1.
    /// </summary>
    private int productRefid_ = -1;
    public GameObject btnPageLeft;
    public GameObject btnPageRight;

    private CompoundType compoundType_ = CompoundType.None;
    /// <summary>
    /// Set only when a display method reaches its end; any early return leaves it false.
    /// </summary>
    private bool IsEnough_ = false;

    private static Dictionary<string, int> ns;
    /// <summary>
    /// The grid cells are built here, before OnEnable loads the bag into them, and every rate label
    /// starts at 0:0.
    /// </summary>
    void Awake()
    {
        instance_ = this;
        Init();
        CheckSelect();
        compd_conver_Rate_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
        compd_conver_Rate1_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
        decompd_name_Label_.text = string.Empty;
        decompd_conver_Rate_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
    }

    /// <summary>
    /// Handlers subscribed here are removed in OnDisable, so bag and page updates only reach this
    /// window while it is shown.
    /// </summary>
    void OnEnable() {
        compoundInputTip.Close();
        pageScrollPanel_.OnPageIndexChange += OnPageIndexChanges;
        MainPlayer.BagItemChanged += this.OnBagChange;
        if (instance_ != null) {
            LoadBagItem();
            CheckSelect();
        }
    }

    /// <summary>
    /// Maps defaultTab to compoundType_ and checks the matching tab; any other string leaves the
    /// mode and both checkboxes unchanged.
    /// </summary>
    private void CheckSelect() {
        switch(defaultTab) {
            case "compound":
                compoundType_ = CompoundType.Compound;
                compound_checkBt_.startsChecked = true;
                compound_checkBt_.isChecked = true;
                break;
            case "decompound":
                compoundType_ = CompoundType.DeCompound;
                decompound_checkBt_.startsChecked = true;
                decompound_checkBt_.isChecked = true;
                
                break;
        }
    }

    /// <summary>
    /// Resets the mode and recipe and clears both sides so the next opening starts empty.
    /// </summary>
    void OnDisable() {
        if (instance_ != null) {
            compoundType_ = CompoundType.None;
            productRefid_ = -1;
            ClearAll();
            pageScrollPanel_.OnPageIndexChange -= OnPageIndexChanges;
            MainPlayer.BagItemChanged -= this.OnBagChange;
        }
    }

    private void Init() {
        InitBag();
    }

    private void InitBag() {
        // Creates 64 cells up front, then asks the grid to lay them out.
        int count = 64;
        for (int i = 0; i < count; i++) {
            CompoundItem item = CopyInstantiateObj(i);
            pageUIGrid.AddChild(item.transform);
        }
        pageUIGrid.repositionNow = true;
    }

    /// <summary>
    /// Rebuilds the grid from scratch: every cell is emptied, then matching items fill cells 0, 1,
    /// 2 and on in bag order. Null slots and items whose IK2 is not 4 are skipped, so gaps in the
    /// bag are packed together.
    /// </summary>
    private void LoadBagItem() {
        ClientItem[] items = MainPlayer.Instance.Bag;
        //先清空背包格子
        ClearItemBag();
        ItemNumbers_ = 0;
        Debug.Log("Items.Length = " + items.Length);
        for (int i = 0; i < items.Length; i++) {
            if (items[i] != null) {
                Debug.Log ("ItemNumbers_ = "+ItemNumbers_+", IK2="+items[i].reference.IK2);
                if (items[i].reference.IK2 != 4)
                    continue;
                bagList_[ItemNumbers_++].SetCompoundItem(items[i]);
            }
        }
    }

    private void InsertItemtoBag(ClientItem item) {
        // Puts item in the cell whose BagIndex equals ItemNumbers_ and advances the counter; if no
        // cell has that index nothing changes.
        foreach (CompoundItem ci in bagList_) {
            if (ci.BagIndex == ItemNumbers_) {
                ci.SetCompoundItem(item);
                ItemNumbers_++;
                break;
            }
        }
        return;
    }

    private void ClearItemBag() {
        foreach (CompoundItem ci in bagList_) {
            ci.SetCompoundItem(null);
        }
    }

    private CompoundItem CopyInstantiateObj(int index) {
        // Clones the template into the same parent with its scale and position, activates it and
        // registers it in bagList_; the grid then repositions it.
        CompoundItem obj = Instantiate(compd_ItemObj_) as CompoundItem;
        obj.gameObject.SetActive(true);
        obj.transform.parent = compd_ItemObj_.transform.parent;
        obj.transform.localScale = compd_ItemObj_.transform.localScale;
        obj.transform.localPosition = compd_ItemObj_.transform.localPosition;
        obj.BagIndex = index;
        bagList_.Add(obj);
        return obj;
    }
    /// <summary>
    /// 翻页索引变化
    /// </summary>
    /// <param name="index"></param>
    void OnPageIndexChanges(int index) {
        // Only the indicator at index is marked selected. The arrows hide on the first and last
        // page so the player cannot page past either end.
        for (int i = 0; i < selectItem_.Length; i++) {
            if (i == index)
                selectItem_[i].Selected = true;
            else
                selectItem_[i].Selected = false;
        }
        if (pageScrollPanel_.isFirstPage)
            btnPageLeft.SetActive(false);
        else
            btnPageLeft.SetActive(true);

        if (pageScrollPanel_.isLastPage)
            btnPageRight.SetActive(false);
        else
            btnPageRight.SetActive(true);

    }


    /// <summary>
    /// 背包数据更新
    /// </summary>
    /// <param name="index"></param>
    /// <param name="item"></param>
    void OnBagChange(int index, ClientItem item) {
        // LoadBagItem sets the counter to 0 itself and refills the whole grid, whatever slot or
        // item changed.
        ItemNumbers_ = 1;
        LoadBagItem();          //背包有改变就重新加载道具
    }
    /// <summary>
    /// 合成
    /// </summary>
    /// <param name="item"></param>
    public void CompoundItem(ClientItem item) {
        // Clearing also resets productRefid_ and clientItem_, which SetCompoundItemContent sets
        // again.
        ClearAll();  //每次先清空
        SetCompoundItemContent(item);
    }
    /// <summary>
    /// 显示合成的文字内容
    /// </summary>
    /// <param name="item"></param>
    private void SetCompoundItemContent(ClientItem item) { 
        // materialCount is the entered quantity of the chosen item itself, while material2Count is
        // summed from the grid cells holding the second material.
        int materialCount = 0;  //所需总数
        int material2Count = 0;  //现在拥有数量
        int nowItemUnit = 0;
        int nowItemUnit1 = 0;
        int nowResultItemUnit = 0;
        IsEnough_ = false;
        clientItem_ = item;

        int productRefid = Global.product_mgr.GetProductReferenceIdByItemID(item.reference.ID);
        productRefid_ = productRefid;
        ProductReference product = Global.product_mgr.GetReference(productRefid_);
        // Each failed check shows the same prompt and returns with IsEnough_ false, so the
        // compound button will refuse.
        if (product == null) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }
        if (!product.IsCompound) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }

        MaterialListConfig[] itemrefConfig = product.MaterialList;
        MaterialListConfig[] productItemConfig = product.ProductItemRef;
        // Recipes with more than two materials are rejected because there are only two material
        // slots.
        if (itemrefConfig == null || productItemConfig == null || itemrefConfig.Length > 2) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }

        // Picks the chosen item's own entry. With a single entry it is entry 0. Example: entries
        // {A,3},{B,2} with item B give {B,2}, so nowItemUnit is 2.
        MaterialListConfig mainItemConfig = ((itemrefConfig.Length == 1)||(item.reference.ID == itemrefConfig[0].p1)) ? itemrefConfig[0] : itemrefConfig[1];
        nowItemUnit = mainItemConfig.p2;
        materialCount =inputNum;
        if (!compd_item[0].itemIcon_.gameObject.activeInHierarchy) {
            compd_item[0].itemIcon_.gameObject.SetActive(true);
        } 
        compd_item[0].SetCompoundItem(item);
        compd_item[0].tag = 1;
        compd_item[0].itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname( item.reference.IconFile));
        compd_item[0].itemIcon_.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        // The count turns red through NGUI's [ff0000]...[-] markup when it is below one unit.
        compd_item[0].itemNumber_.text = (materialCount >= nowItemUnit) ? materialCount.ToString() : string.Format("[ff0000]{0}[-]", materialCount);
        compd_conver_Rate_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + " {0}:{1}", nowItemUnit, productItemConfig[0].p2);
        if (itemrefConfig.Length == 2) {
            // The entry that is not the chosen item is the second material.
            MaterialListConfig mainItemConfigNext = (item.reference.ID == itemrefConfig[0].p1) ? itemrefConfig[1] : itemrefConfig[0];
            nowItemUnit1 = mainItemConfigNext.p2;
            ItemReference iRef1 = Global.item_mgr.GetReference(mainItemConfigNext.p1);
            if (iRef1 != null) {
                if (!compd_item[1].itemIcon_.gameObject.activeInHierarchy) {
                    compd_item[1].itemIcon_.gameObject.SetActive(true);
                }
                // Created with a count of 0 because material2Count has not been summed yet; only
                // the label is corrected in the loop below.
                compd_item[1].SetCompoundItem(ClientItem.CreateProp(iRef1.ID, material2Count)); ;
                compd_item[1].tag = 1;
                compd_item[1].itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(iRef1.IconFile));
                compd_item[1].itemIcon_.spriteName = UIManager.GetUISprintname(iRef1.IconFile);
                compd_item[1].itemNumber_.text = string.Format("[ff0000]{0}[-]", material2Count);
                compd_conver_Rate1_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + " {0}:{1}", nowItemUnit1, productItemConfig[0].p2); ;
            }
            // Adds the counts of every grid cell holding the second material and updates its label
            // on each match; with no match it stays a red 0. Only grid cells are counted, so bag
            // items outside IK2 4 never add.
            foreach (CompoundItem ci in bagList_) {
                if (ci != null) {
                    if (ci.clientItem_ != null)
                    if (ci.clientItem_.reference.ID == mainItemConfigNext.p1) {
                        item = ci.clientItem_;
                        material2Count += item.count;
                        compd_item[1].itemNumber_.text = (material2Count >= nowItemUnit1) ? material2Count.ToString() : string.Format("[ff0000]{0}[-]", material2Count);
                    }
                }
            }
        }
        ItemReference demoniRef = Global.item_mgr.GetReference(productItemConfig[0].p1);
        if (demoniRef != null) {
            if (!compd_item[2].itemIcon_.gameObject.activeInHierarchy) {
                compd_item[2].itemIcon_.gameObject.SetActive(true);
            }
            compd_item[2].SetCompoundItem(ClientItem.CreateProp(demoniRef.ID, compdcount));
            compd_item[2].tag = 1;
            compd_item[2].itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(demoniRef.IconFile));
            compd_item[2].itemIcon_.spriteName = UIManager.GetUISprintname(demoniRef.IconFile);

            compd_get_Name_.text = demoniRef.Name;
            // Batches are the smaller of the two whole-unit quotients, or only the first quotient
            // with one material. Example: 10 of a unit-3 item and 7 of a unit-2 material give
            // min(3, 3) = 3, and the label shows 3 times the product's p2.
            compdcount = (nowItemUnit1 != 0) ? ((materialCount / nowItemUnit) < (material2Count / nowItemUnit1)) ? (materialCount / nowItemUnit) : (material2Count / nowItemUnit1) : (materialCount / nowItemUnit);
            compd_item[2].itemNumber_.text = (compdcount * productItemConfig[0].p2).ToString();
        }
        // Both materials must cover at least one unit; with one material nowItemUnit1 is 0, so the
        // second test always passes.
        IsEnough_ = (materialCount >= nowItemUnit) && (!(material2Count < nowItemUnit1));
        compoundType_ = CompoundType.Compound;
    }

    /// <summary>
    /// 合成按钮
    /// </summary>
    void OnCompoundBtClick() {
        // Sends compdcount batches of productRefid_ and then clears the compound side, so
        // clientItem_ becomes null and a second click asks for an item. In decompound mode nothing
        // is sent here.
        if (clientItem_ != null) {
            if (!IsEnough_) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_MATERIA_NOT_ENOUGH), false, 0, 40, 1.5f);
                return;
            }
            if (compoundType_ == CompoundType.Compound && productRefid_ != -1) {
                using (MsgPacket.CompoundMessage cm = new MsgPacket.CompoundMessage()) {
                    cm.SetCompoundData(Proto.Product.ItemCompound.Type.Compound, productRefid_, compdcount);
                    cm.Send();
                }
                CompoundClear();
            }
        } else {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NEED), false, 0, 40, 1.5f);
            return;
        }
    }
    /// <summary>
    /// 分解
    /// </summary>
    /// <param name="item"></param>
    public void DeCompoundItem(ClientItem item) {
        SetDeCompoundItemContent(item);
    }
    /// <summary>
    /// 显示分解的文字内容
    /// </summary>
    /// <param name="item"></param>
    private void SetDeCompoundItemContent(ClientItem item) {
        // Unlike compounding, this does not clear first, and only the first DecompoundRef entry is
        // read.
        int dematerialCount = 0;  //所需分解的数量
        IsEnough_ = false;
        clientItem_ = item;
        int productRefid = Global.product_mgr.GetDeProductReferenceIdByItemID(item.reference.ID);
        productRefid_ = productRefid;  
        ProductReference product = Global.product_mgr.GetReference(productRefid);
        if (product == null) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }
        if (!product.IsCompound) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }
        MaterialListConfig[] dematerial = product.DecompoundRef;
        if (dematerial == null) {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
            return;
        }
        // The quantity comes straight from the prompt and is not compared with the bag.
        dematerialCount =inputNum;
        if (!deCompd_item[0].itemIcon_.gameObject.activeInHierarchy) {
            deCompd_item[0].itemIcon_.gameObject.SetActive(true);
        }
        deCompd_item[0].SetCompoundItem(item);
        deCompd_item[0].tag = 1;
        deCompd_item[0].itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        deCompd_item[0].itemIcon_.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        decompd_name_Label_.text = item.reference.Name;
        deCompd_item[0].itemNumber_.text = dematerialCount.ToString();
        int decurrItemUnit = dematerial[0].p2;
        // The rate is one input to p2 outputs. Example: quantity 4 with p2 of 5 shows 1:5 and a
        // yield of 20.
        decompd_conver_Rate_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "1:{0}", decurrItemUnit);
        ItemReference dootherRef = Global.item_mgr.GetReference(dematerial[0].p1);
        if (dootherRef != null) {
            if (!deCompd_item[1].itemIcon_.gameObject.activeInHierarchy) {
                deCompd_item[1].itemIcon_.gameObject.SetActive(true);
            }
            deCompd_item[1].SetCompoundItem(ClientItem.CreateProp(dootherRef.ID, dematerialCount));
            deCompd_item[1].tag = 1;
            deCompd_item[1].itemIcon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(dootherRef.IconFile));
            deCompd_item[1].itemIcon_.spriteName = UIManager.GetUISprintname(dootherRef.IconFile);
            decompd_get_Name_.text = dootherRef.Name;
            deCompd_item[1].itemNumber_.text = (dematerialCount * decurrItemUnit).ToString();
        }
        // Any quantity of at least one is enough.
        IsEnough_ = (dematerialCount >= 1);
        compoundType_ = CompoundType.DeCompound;
    }

    /// <summary>
    /// 分解按钮
    /// </summary>
    void OnDeCompoundBtClick() {
        if (clientItem_ != null) {
            // Sends inputNum directly. If the mode, recipe or quantity check fails, nothing is
            // sent and no prompt is shown.
            if (compoundType_ == CompoundType.DeCompound && productRefid_ != -1 && IsEnough_) {
                using (MsgPacket.CompoundMessage cm = new MsgPacket.CompoundMessage()) {
                    cm.SetCompoundData(Proto.Product.ItemCompound.Type.DeCompound, productRefid_, inputNum);
                    cm.Send();
                }
                DecompoundClear();
            }
        } else {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NEED), false, 0, 40, 1.5f);
            return;
        }
    }

    /// <summary>
    /// 将物品添加到合成界面
    /// </summary>
    /// <param name="item"></param>
    public static void SetItemToCompound(ClientItem item,int count) {
        // A null item with a non-zero count resets both quantities and both sides. Otherwise the
        // count is stored and the item is routed by the current mode; with mode None nothing is
        // displayed.
        if (item == null && count != 0) {
            instance_.inputNum = 0;
            instance_.compdcount = 0;
            instance_.ClearAll();
            return;
        }
        instance_.inputNum = count;
        switch (instance_.compoundType_) {
            case CompoundType.Compound:
                instance_.CompoundItem(item);
                break;
            case CompoundType.DeCompound:
                instance_.DeCompoundItem(item);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 清空
    /// </summary>
    public void ClearAll() {
        // Both clears reset productRefid_ and clientItem_, so after this neither button sends.
        CompoundClear();
        DecompoundClear();
    }

    /// <summary>
    /// 清空合成
    /// </summary>
    private void CompoundClear() {
        for (int i = 0; i < compd_item.Length; i++) {
            compd_item[i].Clear();
        }
        compd_conver_Rate_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
        compd_conver_Rate1_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
        compd_get_Name_.text = string.Empty;
        productRefid_ = -1;
        clientItem_ = null;
    }
    /// <summary>
    /// 清空分解
    /// </summary>
    private void DecompoundClear() {
        for (int i = 0; i < deCompd_item.Length; i++) {
            deCompd_item[i].Clear();
        }
        decompd_name_Label_.text = string.Empty;
        decompd_conver_Rate_.text = ErrorCodes.GetText(ErrorCodes.PRODUCT_CONVERT_RATE) + "0:0";
        decompd_get_Name_.text = string.Empty;
        productRefid_ = -1;
        clientItem_ = null;
    }



    /// <summary>
    /// 通过Refid得到道具的数量
    /// </summary>
    /// <param name="refid"></param>
    /// <returns></returns>
    private int GetItemCountBytRefid(int refid) {
        // Sums count over every non-null bag slot with a matching refid, whatever its IK2; it
        // returns 0 when none match.
        int count = 0;
        foreach (ClientItem item in MainPlayer.Instance.Bag) {
            if (item != null) {
                if (item.refid == refid) {
                    count = count + item.count;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Switching tab clears the other side, which also drops the chosen item and recipe; the active
    /// tab's label gets the second colour and the other label the first.
    /// </summary>
    void OnSelectDeCompound() {
        compoundType_ = CompoundType.DeCompound;
        compound_Label_.color = new Color(198.0f / 255.0f, 177.0f / 255.0f, 133.0f / 255.0f);
        deCompound_Label_.color = new Color(1.0f, 217.0f / 255.0f, 67.0f / 255.0f);
        CompoundClear();
    }

    void OnSelectCompound() {
        // Mirror of OnSelectDeCompound for the compound tab.
        compoundType_ = CompoundType.Compound;
        deCompound_Label_.color = new Color(198.0f / 255.0f, 177.0f / 255.0f, 133.0f / 255.0f);
        compound_Label_.color = new Color(1.0f, 217.0f / 255.0f, 67.0f / 255.0f);
        DecompoundClear();
    }

    public static GameObject OpenWnd() {
        // All three open the same window. Only the two named variants set defaultTab, so OpenWnd
        // reuses whichever tab was last set.
        return WindowControl.ShowWindowWithCheckCoExist(57, true, false, true);
    }

    public static GameObject OpenCompoundWnd() {
        defaultTab = CompoundUI.TAB_COMPOUND;
        return WindowControl.ShowWindowWithCheckCoExist(57, true, false, true);
    }

    public static GameObject OpenDeCompoundWnd() {
        defaultTab = CompoundUI.TAB_DECOMPOUND;
        return WindowControl.ShowWindowWithCheckCoExist(57, true, false, true);
    }

    public static void ShowItemTips(ClientItem items) {
        // Items whose IK1 is 1 get the plain item tip. Others get an equipment tip, which becomes
        // a comparison tip when the player has an equipped item matching the same IK3. Either tip
        // is placed at the mouse position.
        if (items == null)
            return;
        if (items.reference.IK1 == 1) {
            GameObject obj = MianFaceUI.ShowItemTip();
            ItemTipUI tt = obj.GetComponent<ItemTipUI>();
            tt.UpdateItemInfo(items, 0, "Compound");
            TipControl tc = obj.GetComponent<TipControl>();
            tc.SetTipPos(Input.mousePosition);
        } else {
            ClientItem equipClientItem = MainPlayer.Instance.GetEquipByIK3FromEquips(items.reference.IK3);
            GameObject tip;
            if (equipClientItem != null) {
                tip = MianFaceUI.ShowCompareEquipTip();

                CompareEquipTipUI ctt = tip.GetComponent<CompareEquipTipUI>();
                ctt.UpdateEquipsInfo(items, equipClientItem, 0, "UseInChat");
            } else {
                tip = MianFaceUI.ShowEquipTip();
                EquipTipUI ett = tip.GetComponent<EquipTipUI>();
                ett.UpdateEquipInfo(items, 0, "UseInChat");
            }
            TipControl tc = tip.GetComponent<TipControl>();
            tc.SetTipPos(Input.mousePosition);
        }
    }

    /// <summary>
    /// 设置道具被选中
    /// </summary>
    /// <param name="ci"></param>
    public static void SelectItem(CompoundItem ci) {
        // Only remembers and highlights ci; the earlier selection is not unselected here, which
        // UnSelectItem does.
        if (ci != null) {
            instance_.RadioItem = ci;
            ci.SelectIt();
        }
    }

    /// <summary>
    /// 出消道具被选中的状态
    /// </summary>
    public static void UnSelectItem() {
        if (instance_.RadioItem != null) {
            instance_.RadioItem.UnSelect();
            instance_.RadioItem = null;
        }
    }

    private bool CheckOperate() {
        // Repeats the recipe lookups of the display methods so the quantity prompt only opens for
        // an item with a recipe, and also sets productRefid_. With mode None it returns true
        // without checking. It requires clientItem_ to be set.
        if (compoundType_ == CompoundType.Compound) {
            int productRefid = Global.product_mgr.GetProductReferenceIdByItemID(clientItem_.reference.ID);
            productRefid_ = productRefid;
            ProductReference product = Global.product_mgr.GetReference(productRefid_);
            if (product == null) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
            if (!product.IsCompound) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
            MaterialListConfig[] itemrefConfig = product.MaterialList;
            MaterialListConfig[] productItemConfig = product.ProductItemRef;
            if (itemrefConfig == null || productItemConfig == null) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_COMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
        } else if (compoundType_ == CompoundType.DeCompound) {
            int productRefid = Global.product_mgr.GetDeProductReferenceIdByItemID(clientItem_.reference.ID);
            productRefid_ = productRefid;
            ProductReference product = Global.product_mgr.GetReference(productRefid);
            if (product == null) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
            if (!product.IsCompound) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
            MaterialListConfig[] dematerial = product.DecompoundRef;
            if (dematerial == null) {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.PRODUCT_DECOMPOUND_NOT), false, 0, 40, 1.5f);
                return false;
            }
        }
        return true;
    }

    public static void ShowInputTip(ClientItem item) {
        if (item == null)
            return;
        // Stored before the check because CheckOperate reads clientItem_.
        instance_.clientItem_ = item;
        if (instance_.CheckOperate())
            instance_.compoundInputTip.Show(item);
    }

    void PutClick() {
        // Confirm handler of the prompt: the entered count becomes inputNum and is passed on, so
        // the display and the later send use that quantity.
        ClientItem item = compoundInputTip.clientItem;
        inputNum = compoundInputTip.InputNum;
        Debug.Log ("PutClick: inputNum="+inputNum+", ID="+item.reference.ID);
        SetItemToCompound(item, inputNum);
    }
}
