using UnityEngine;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Utils;


/// <summary>
/// Fills an item tooltip either from a bare ItemReference (default context "UseInChat") or from a
/// ClientItem at a bag index (default context "UseInBag"). Both overloads fill the same labels,
/// clamp quality for the colour lookup, and toggle the use button. They then call SetUseType to
/// choose which buttons appear for the context. Finally they move the price block under the
/// description and reset the scroll panel. The click handlers work from the index and ClientItem
/// stored by the bag overload and close the tip through its TipControl.
/// </summary>
public class ItemTipUI : MonoBehaviour 
{
    public UILabel Name;
    public UILabel Bind;
    public UILabel Type;
    public UILabel NeedLevel;
    public UILabel Func;
    public UILabel Price;
    public GameObject PriceContainer;
    public UIDraggablePanel dragPanel;
    public UILabel Count;
    public UISprite Icon;
    public UISprite FrameIcon;
    /// <summary>
    /// Stays -1 until the ClientItem overload runs. The ItemReference overload leaves both this and
    /// clientItem_ as they were.
    /// </summary>
    private int CurItemIndex_ = -1;
    private ClientItem clientItem_;
    /// <summary>
    /// Read by SetUseType to decide the use button's initial state.
    /// </summary>
    private bool canUse_ = true;

    public GameObject FuncBtns;
    public GameObject UseBtn;
    public GameObject CompoundBtn;

    public GameObject BagComoundBtn;
    public UILabel BagCompoundBtnLabel;
    public GameObject BagExchangeBtn;

    void Awake()
    {
        // In the Vietnam edition the price label is moved 40 units right. This happens once, when
        // the component wakes.
        if (Global.edition_type == (int)CST_EDITION_TYPE.VIETNAM)
        {
            Vector3 position = Price.transform.localPosition;

            Price.transform.localPosition = new Vector3(position.x + 40, position.y, position.z);
        }
    }

    public void UpdateItemInfo(ItemReference itemRef, string useType = "UseInChat")
    {

        // This overload leaves bind, required level and count text empty, because there is no
        // owned instance to describe.
        Name.text = itemRef.Name;
        canUse_ = itemRef.CanUse;
        Bind.text = string.Empty;
        Type.text = ItemKindDisplay.GetItemKind3Name(itemRef.IK3); ;
        NeedLevel.text = string.Empty;
        Price.text = string.Empty + itemRef.SellPrice;
        Func.text = itemRef.Comment;
        Count.text = string.Empty;
        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(itemRef.IconFile));
        Icon.spriteName = UIManager.GetUISprintname(itemRef.IconFile);
        int quality = itemRef.Quality;
        // A negative quality is treated as 0 before the colour lookup.
        if (quality < 0)
            quality = 0;
        FrameIcon.color = ItemReference.GetColorByQuality(quality);
        Name.color = ItemReference.GetColorByQuality(quality);

        // SetUseType later sets UseBtn from canUse_ again, so this toggle can still be overridden
        // by the context rules.
        if (!itemRef.CanUse)
        {
            if (UseBtn.activeSelf)
            {
                UseBtn.SetActive(false);
            }
        }
        else
        {
            if (!UseBtn.activeSelf)
            {
                UseBtn.SetActive(true);
            }
        }
        SetUseType(useType);
        //调整价格的位置
        int row = GlobalFun.stringLineBreakCount(Func.text);

        Vector3 pos;
        pos = new Vector3();
        pos.x = PriceContainer.transform.localPosition.x;
        pos.z = PriceContainer.transform.localPosition.z;
        // The price block sits below the description by 20 units per unit of relative height. For
        // example, a relativeSize.y of 3 gives y = -161 - 60 = -221.
        pos.y = -161 - Func.relativeSize.y * 20f;
        PriceContainer.transform.localPosition = pos;

        // When a panel is present, the scroll position and clip range return to fixed values, so
        // every item opens scrolled to the top.
        if (dragPanel.panel)
        {
            dragPanel.ResetPos();
            dragPanel.transform.localPosition = new Vector3(0, 0, 0);
            dragPanel.panel.clipRange = new Vector4(250, -145.9f, 500, 284);
        }

    }

    public void UpdateItemInfo(ClientItem itemInfo, int index, string useType = "UseInBag")
    {
        // Stores the bag index and item that the use, display and compound handlers act on later.
        CurItemIndex_ = index;
        clientItem_ = itemInfo;
        canUse_ = itemInfo.reference.CanUse;
        Name.text = itemInfo.reference.Name;
        Bind.text = itemInfo.IsBinded() ? ErrorCodes.GetText(ErrorCodes.EQUIP_BINDED) : ErrorCodes.GetText(ErrorCodes.EQUIP_NOT_BIND);

        Type.text = ItemKindDisplay.GetItemKind3Name(itemInfo.reference.IK3); ;
        // Builds an NGUI colour-tagged quality name and closes the tag with [-].
        NeedLevel.text = ItemReference.GetColorStrByQulity(itemInfo.quality) + ItemReference.GetColorDisplayByQuality(itemInfo.quality) + "[-]";
        Price.text = string.Empty + itemInfo.reference.SellPrice;
        Func.text = itemInfo.reference.Comment;
        // A count of zero or less shows nothing rather than 0.
        Count.text = (itemInfo.count <= 0) ? string.Empty : GlobalFun.CountFormat(itemInfo.count);
        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(itemInfo.reference.IconFile));
        Icon.spriteName = UIManager.GetUISprintname(itemInfo.reference.IconFile);
        int quality = itemInfo.reference.Quality;
        if (quality < 0)
            quality = 0;
        FrameIcon.color = ItemReference.GetColorByQuality(quality);
        Name.color = ItemReference.GetColorByQuality(quality);

        if (!itemInfo.reference.CanUse)
        {
            if (UseBtn.activeSelf)
            {
                UseBtn.SetActive(false);
            }
        }
        else
        {
            if (!UseBtn.activeSelf)
            {
                UseBtn.SetActive(true);
            }
        }
        SetUseType(useType);
        //调整价格的位置
        int row = GlobalFun.stringLineBreakCount(Func.text);

        Vector3 pos;
        pos = new Vector3();
        pos.x = PriceContainer.transform.localPosition.x;
        pos.z = PriceContainer.transform.localPosition.z;
        pos.y = -161 - Func.relativeSize.y * 20f;
        PriceContainer.transform.localPosition = pos;

        if (dragPanel.panel)
        {
            dragPanel.ResetPos();
            dragPanel.transform.localPosition = new Vector3(0, 0, 0);
            dragPanel.panel.clipRange = new Vector4(250, -145.9f, 500, 284);
        }
    }

    private void OnCloseBtnClick()
    {
        TipControl tcl = gameObject.GetComponent<TipControl>();
        tcl.Close();
    }

    private void OnUseItemBtnClick()
    {
        // BagUseItem returns a result code. The failure prompt is given that code first, and the
        // item kind then decides what follows.
        int ret = MainPlayer.Instance.BagUseItem(CurItemIndex_);
        GameMessgeUI.ShowItemUseFailPrompt(ret,clientItem_);
        switch (clientItem_.reference.IK3)
        {
            // The two rename-card kinds open their rename view and hand over the item and index
            // whatever the result code, and the tip is not closed here.
            case (int)ItemTypeEnum.XUNYUDEZHAOJIASHI_IK3_32:
                PlayerRenameCardView.OpenMainPlayerRenameCardView();
                if (PlayerRenameCardView.instance != null)
                {
                    PlayerRenameCardView.instance.GetItemInfo(clientItem_, CurItemIndex_);
                }
                break;
            case (int)ItemTypeEnum.QUNTIANGAIMINGKA_IK3:
                GroupRenameCardView.OpenGroupRenameCardView();
                if (GroupRenameCardView.instance != null)
                {
                    GroupRenameCardView.instance.GetItemInfo(clientItem_, CurItemIndex_);
                }
                break;
            default:
                // For every other kind, the tip closes only when the use returned ErrorCodes.NONE.
                if (ret == ErrorCodes.NONE)
                {
                    TipControl tcl1 = gameObject.GetComponent<TipControl>();
                    tcl1.Close();
                }
                // During the novice-guide equip step, the main player window and the tip both
                // close, and the guide action is reset to -1.
                if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideUI.NoviceAction.CLICKED_EQUIP_ITEM))
                {
                    if (MainPlayerUI.instance_)
                    {
                        MainPlayerUI.instance_.Close();
                    }

                    TipControl tcl = gameObject.GetComponent<TipControl>();
                    tcl.Close();
                    NoviceGuideUI.SetNoviceAction(-1);
                }
                break;
        }
        
    }

    /// <summary>
    /// Resets the compound buttons and sets UseBtn from canUse_, then applies per-context rules.
    /// "UseInBag" reads clientItem_, so it needs the ClientItem overload to have run first. An
    /// unrecognised type leaves FuncBtns as it was.
    /// </summary>
    private void SetUseType(string type)
    {
        if (CompoundBtn.activeSelf)
        {
            CompoundBtn.SetActive(false);
        }

        UseBtn.SetActive(canUse_);
        BagComoundBtn.SetActive(false);
        BagExchangeBtn.SetActive(false);
        if (type == "UseInBag")
        {
            if (!FuncBtns.activeSelf)
            {
                FuncBtns.SetActive(true);
            }
            //如果是材料道具，那么弹出合成图标
            if (clientItem_.reference.IK2 == 4)
            {
                if (MainPlayer.Instance.CanCompound(clientItem_))
                {
                    BagCompoundBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMPOUND_COMPOUND_LABEL_TEXT);
                    BagComoundBtn.SetActive(true);
                    UseBtn.SetActive(false);
                    CompoundUI.defaultTab = "compound";
                }
                else if (MainPlayer.Instance.CanDeCompound(clientItem_))
                {
                    BagCompoundBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMPOUND_DECOMPOUND_LABEL_TEXT);
                    BagComoundBtn.SetActive(true);
                    UseBtn.SetActive(false);
                    CompoundUI.defaultTab = "decompound";
                }
            }

            //如果是自选神装图纸，弹出神装锻造按钮
            if (clientItem_.reference.IK3 == 71)
            {
                BagCompoundBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMPOUND_COMPOUND_LABEL_TEXT);
                BagComoundBtn.SetActive(true);
                UseBtn.SetActive(false);
            }

            //检查是否可定向兑换装备
            if (clientItem_.reference.IK3 == 68)
            {
                BagExchangeBtn.SetActive(true);
                FuncBtns.SetActive(false);
            }
        }
        else if (type == "UseInChat")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        else if (type == "Compound")
        {
            CompoundBtn.SetActive(false);
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        else if (type == "UseInQuickSell")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        else if (type == "UseInStoreHouse")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
    }

    private void OnDisplayItem()
    {
        // Nothing is sent to chat without a ClientItem, but the tip still closes.
        if (clientItem_ != null)
        {
            ChatUI.DisplayItemInChat(clientItem_, "b", CurItemIndex_);
        }
        TipControl tcl = gameObject.GetComponent<TipControl>();
        tcl.Close();
    }

    private void OnCompoundBtClick()
    {
        // Hands over the whole stack count.
        CompoundUI.SetItemToCompound(clientItem_, clientItem_.count);
        OnCloseBtnClick();
    }

    private void OnBagCompoundClick()
    {
        // The tip closes before any window opens. The IK2 and IK3 checks are independent, so both
        // windows open if both match.
        OnCloseBtnClick();
        if (clientItem_.reference.IK2 == 4)
        {
            CompoundUI.OpenWnd();
        }
        if (clientItem_.reference.IK3 == 71)
        {
            //打开神装合成界面
            EquipComposeUI.OpenEquipComposeUI();
        }
    }

    private void OnBagExchangeBtnClick()
    {
        OnCloseBtnClick();
        // The preview menu is chosen before SoulUI opens.
        SoulUI.sm = SoulUI.SoulMenu.SoulPreview;
        SoulUI.OpenSoulUI();
    }
}
