/*
 * Runs the avatar (costume) panel. Awake sorts qualifying item references into a timed shop list
 * and a permanent shop list, and the panel also shows a preview model of the player. Each tab sets
 * Avtartype_ and fills the 24 AvtarItem slots. The static SetCurrentAvtar, reached through
 * instance_, stores the chosen slot and fills the detail labels, and the buy, renew, equip and
 * try-on buttons act on that selection. Handlers for equipment, clothes-store and fighting-value
 * changes are registered in OnEnable and removed in OnDisable, and they keep the lists, labels and
 * preview model up to date.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Common.Packets;
using Common.ServerConfig;
using Module.Log;
using ProtoBuf;
using ICSharpCode.SharpZipLib;

public class AvtarUI : MonoBehaviour
{
    public UILabel FightValue = null;
    public UILabel AvtarName = null;
    public UILabel AddPro_ = null;
    public UILabel AvtarTime = null;
    public UILabel NeedMoney = null;
    public UILabel AvtarCD = null;
    public GameObject CDMark = null;
    public Transform ModelParent_ = null;
    public GameObject AvtarShopParent = null;
    public GameObject MyAvtarParent = null;
    public GameObject UpdateEquipBtn = null;
    public AvtarItem[] AvtarItems = null;
    public UIImageButton AddTimeBtn = null;
    public UIImageButton BuyAvtarBtn = null;
    public GameObject TryAvtarBtn = null;
    public UISprite[] PageIcons = null;
    /// <summary>
    /// Preview model built by CreateModel and disposed in OnDestroy. Its cr.Equip holds clones of
    /// the player's items, so try-on and tab resets change only the preview.
    /// </summary>
    RoleObject ro_;
    public UIPageScrollPanel ScrollPanel_ = null;
    /// <summary>
    /// Currently selected slot. It is set to null on enable, on disable and on every tab switch;
    /// while it is null, buying, renewing, equipping and trying on do nothing.
    /// </summary>
    AvtarItem CurrentAvtarItem_ = null;
    /// <summary>
    /// Static handle used by SetCurrentAvtar and OnBgLoad. It is cleared in OnDestroy so late
    /// callbacks can see the panel is gone.
    /// </summary>
    public static AvtarUI instance_ = null;
    /// <summary>
    /// Chooses which list ClothesStoreChanged redraws and which labels UpdateSingleAvtarDate fills.
    /// </summary>
    public AvtarItemType Avtartype_ = AvtarItemType.Time;
    public enum AvtarItemType
    {
        Time = 0,
        Ever = 1,
        MyAvtar = 2,
    }
    /// <summary>
    /// Owned costumes gathered by InitMyAvtarData. The capacity matches the 24 display slots.
    /// </summary>
    List<MyAvtar> MyAvtars = new List<MyAvtar>(24);
    /// <summary>
    /// One owned costume: its index inside its bag, which bag holds it (equipped or clothes store),
    /// and the item.
    /// </summary>
    public class MyAvtar : IComparable<MyAvtar>
    {
        public int index_;
        public BagType bagtype_;
        public ClientItem Citem_;
        public MyAvtar(int index,BagType bagtype,ClientItem Citem)
        {
            index_ = index;
            bagtype_ = bagtype;
            Citem_ = Citem;
        }
        /// <summary>
        /// Equipped entries sort before clothes-store entries, and within the same bag higher
        /// Quality comes first. Example: clothes items of Quality 3 and 5 give r = 5 - 3 = 2, so
        /// the Quality 5 item sorts ahead.
        /// </summary>
        public int CompareTo(MyAvtar other)
        {
            int a = bagtype_ == BagType.EQUIP ? 0 : 1;
            int b = other.bagtype_ == BagType.EQUIP ? 0 : 1;
            int r = a-b;
            if(r ==0)
                r = other.Citem_.reference.Quality-Citem_.reference.Quality;
            return r;
        }
    }
    
    /// <summary>
    /// Shop items whose reference has a positive EndTime. EverAvtarShopItems holds those with
    /// EndTime 0.
    /// </summary>
    List<ClientItem> TimeAvtarShopItems = new List<ClientItem>();
    List<ClientItem> EverAvtarShopItems = new List<ClientItem>();
    public UILabel Equiplabel = null;
    public UILabel AddtimeMoney = null;
    public UITexture Bg_tex = null;
    /// <summary>
    /// Shows the warm-tips label instead of the fight panel in the FACE edition. Each item
    /// reference is checked against the avatar IK3, a positive quick-buy price, quick buy not being
    /// forbidden, and the player's occupation. An EndTime of 0 marks a permanent item and a
    /// positive one a timed item; a negative EndTime joins neither list. The lists are built once
    /// per panel instance.
    /// </summary>
    void Awake()
    {
        instance_ = this;
        if (Global.edition_type == (int)Global.EDITION.FACE)
        {
            warmTips.text = ErrorCodes.GetText(ErrorCodes.AVTAR_FACE_WARM_TIPS);
            warmTips.gameObject.SetActive(true);
            fight.SetActive(false);
        }
        else {
            warmTips.gameObject.SetActive(false);
            fight.SetActive(true);
        }
        Global.item_mgr.ForEach(delegate(ItemReference itemRef)
        {
            if (itemRef != null)
            {
                if (itemRef.IK3 == (int)IK3.AVTAR
                    && itemRef.QuickBuyPrice > 0
                    && !itemRef.ForbiddenQuickBuy && itemRef.occupation == MainPlayer.Instance.Occupation)
                {
                    if (itemRef.EndTime == 0)
                        EverAvtarShopItems.Add(ClientItem.Create((int)itemRef.ID));
                    else if (itemRef.EndTime > 0)
                        TimeAvtarShopItems.Add(ClientItem.Create((int)itemRef.ID));
                }
            }
        });
        SortAvtar(EverAvtarShopItems);
        SortAvtar(TimeAvtarShopItems);
        UpdateSingleAvtarDate(null);
    }

    /// <summary>
    /// Sorts by QuickBuyPrice from high to low. Example: prices 100 and 300 give 300 - 100 &gt; 0
    /// for a=100, so the 300 item comes first.
    /// </summary>
    void SortAvtar(List<ClientItem> AvtarList)
    {
        AvtarList.Sort(delegate(ClientItem a, ClientItem b) { return b.reference.QuickBuyPrice - a.reference.QuickBuyPrice; });
    }
    void OnDestroy()
    {
        instance_ = null;
        CurrentAvtarItem_ = null;
        if(ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
    }
    /// <summary>
    /// Setting the first tab checkbox false and then true forces a state change even if it was
    /// already checked. The model is created 0.1 s later, so the stand1 crossfade only reaches a
    /// model kept from an earlier enable. The owned list is rebuilt on every enable.
    /// </summary>
    void OnEnable()
    {
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)ChaAttrType.FIGHTING);
        MainPlayer.EquipPropertyChanged += OnEquipChanged;
        MainPlayer.ClothesStoreChanged += ClothesStoreChanged;
        ScrollPanel_.RegisterOnPageChange(OnPageIndexChange);
        CurrentAvtarItem_ = null;
        FirstCheckbox_.Set(false);
        FirstCheckbox_.Set(true);
        ScrollPanel_.SetPage(0);
        ModelParent_.localEulerAngles = new Vector3(0, 180, 0);
        OnPageIndexChange(0);
        Invoke("CreateModel", 0.1f);
        FightValue.text = string.Format(ErrorCodes.GetText(ErrorCodes.Pet_FightValue), MainPlayer.Instance.FightValue);
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.CrossFade("stand1");
        }
        InitMyAvtarData();
        Bg_tex.enabled = false;
        // The background stays hidden until the asynchronous load calls OnBgLoad.
        XYSingleAssetLoader.AsyncLoad("res/gui/bj_juese.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnBgLoad));     
    }
    /// <summary>
    /// Returns without touching Bg_tex if the panel was destroyed before the texture arrived.
    /// </summary>
    void OnBgLoad(object context,UnityEngine.Object res)
    {
        if (!instance_)
            return;
        Bg_tex.enabled = true;
        Bg_tex.mainTexture = res as Texture;
    }
    /// <summary>
    /// Removes exactly the handlers OnEnable added, so disabled panels receive no player events.
    /// </summary>
    void OnDisable()
    {
        MainPlayer.EquipPropertyChanged -= OnEquipChanged;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)ChaAttrType.FIGHTING);
        MainPlayer.ClothesStoreChanged -= ClothesStoreChanged;
        ScrollPanel_.UnRegisterOnPageChange(OnPageIndexChange);
        CurrentAvtarItem_ = null;
    }
    /// <summary>
    /// Highlights the page icon whose index equals the new page and resets every other icon.
    /// </summary>
    void OnPageIndexChange(int index)
    {
        for (int i = 0; i < PageIcons.Length; ++i)
        {
            PageIcons[i].spriteName = i == index ?"smallframe1_down":"smallframe1_up";
        }
    }
    /// <summary>
    /// A finished model is kept. A missing or still-loading model is disposed and rebuilt from
    /// clones of the player's current equipment and default appearance, then parented under
    /// ModelParent_ on layer 11 with identity scale, rotation and position.
    /// </summary>
    void CreateModel()
    {
        CancelInvoke("CreateModel");
        if (!ro_ || !ro_.IsLoadOver)
        {
            if (ro_)
            {
                ro_.Dispose();
                ro_ = null;
            }
            ClientRole cr = new ClientRole();
            // copy all player equips
            for (int i = 0; i < MainPlayer.Instance.Equip.Length; ++i)
            {
                if (MainPlayer.Instance.Equip[i] != null)
                {
                    cr.Equip[i] = ClientItem.Clone(MainPlayer.Instance.Equip[i]);
                }
            }
            cr.Occupation = MainPlayer.Instance.Occupation;
            cr.Apprid = cr.GetDefaultAppid();
            ro_ = RoleObject.CreateGameObject(cr, true);
            ro_.Setlayer(11);
            ro_.Transform.parent = ModelParent_;
            ro_.Transform.localScale = Vector3.one;
            ro_.Transform.localEulerAngles = Vector3.zero;
            ro_.Transform.localPosition = new Vector3(0, 0, 0);
        }
    }
    /// <summary>
    /// First redraws the lists. Then it mirrors the change into the preview: a removed item clears
    /// the slot, and an item with a Resource is cloned in; an item with an empty Resource leaves
    /// the preview slot as it was.
    /// </summary>
    void OnEquipChanged(int index, ClientItem equip)
    {
        ClothesStoreChanged(index, equip);
        if (ro_)
        {
            if (equip != null && !string.IsNullOrEmpty(equip.reference.Resource))
            {
                ro_.cr.Equip[index] = ClientItem.Clone(equip);
                ro_.cr.SyncEquipEvent(index);
            }
            else if (equip == null)
            {
                ro_.cr.Equip[index] = null;
                ro_.cr.SyncEquipEvent(index);
            }
        }
    }
    /// <summary>
    /// Rebuilds the owned list, then redraws the active tab. On the owned tab the selection is kept
    /// by serial number, or the first slot is chosen when nothing is selected.
    /// </summary>
    void ClothesStoreChanged(int index, ClientItem item)
    {
        InitMyAvtarData();
        if (Avtartype_ == AvtarItemType.Time)
        {
            UpdateAvtarShopData(TimeAvtarShopItems);
        }
        else if (Avtartype_ == AvtarItemType.Ever)
        {
            UpdateAvtarShopData(EverAvtarShopItems);
        }
        else
        {
            UpdateMyAvtarData(CurrentAvtarItem_ != null ? CurrentAvtarItem_.Sn : -1);
        }
    }
    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        if ((type == (int)ChaAttrType.FIGHTING))
        {
            FightValue.text = string.Format(ErrorCodes.GetText(ErrorCodes.Pet_FightValue), MainPlayer.Instance.FightValue);
        }
    }
    /// <summary>
    /// Puts a clone of the selected costume on the preview's AVATAR slot, leaving the player's
    /// equipment untouched. It skips items without a Resource, and it skips when the slot already
    /// holds this same object.
    /// </summary>
    public void TryOnAvtar()                        //试戴
    {
        if (CurrentAvtarItem_ == null || ro_ == null || ro_.cr == null)
            return;
        ClientItem nowEquip = CurrentAvtarItem_.Citem_;
        if (nowEquip == ro_.cr.Equip[(int)ItemCategory.AVATAR])
            return;
        if (nowEquip != null && !string.IsNullOrEmpty(nowEquip.reference.Resource))   //current avtar
        {
            ro_.cr.Equip[(int)ItemCategory.AVATAR] = ClientItem.Clone(nowEquip);
            ro_.cr.SyncEquipEvent((int)ItemCategory.AVATAR);
        }
    }
    /// <summary>
    /// The VIP level is checked before any price prompt; too low a level offers the recharge view
    /// instead. Funds are checked only when the confirm button is pressed, and then a quick-buy
    /// request for one unit is sent.
    /// </summary>
    void BuyAvtar()                   // buy avtar first judge VIP level
    {
        if (CurrentAvtarItem_ == null)
            return;
        ItemReference itemref = CurrentAvtarItem_.Citem_.reference;
        if (MainPlayer.Instance.vipLevel < itemref.needVipLevel)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
            {
                if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    RechargeView.OpenRechargeView();
            }, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), string.Format(ErrorCodes.GetText(ErrorCodes.QUICK_BUY_NEED_VIPLEVEL), itemref.needVipLevel), ErrorCodes.GetText(ErrorCodes.COMMON_SURE), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
        }
        else
        {
            CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
            {
                if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                {
                    int price = itemref.QuickBuyPrice;
                    if (!MainPlayer.Instance.AmountIsEnough(price))
                    {
                        GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT);
                        GameMessgeUI.ShowAskRecharge();
                    }
                    else
                    {
                        using (var packet = new MsgPacket.QuickBuyItemMsg(itemref.ID, 1))
                        {
                            packet.Send();
                        }
                    }
                }
            }, ErrorCodes.GetText(ErrorCodes.AVTAR),
            string.Format(ErrorCodes.GetText(ErrorCodes.BuyAvtar_Notice), itemref.Name, itemref.QuickBuyPrice), ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_LABEL_BUY), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
        }
    }
    /// <summary>
    /// Shows a renewal prompt with the reference's EndTime and QuickBuyPrice. On confirm, after the
    /// funds check, it sends the selected slot's bag index and bag type.
    /// </summary>
    void AddMyAvtarTime()        //add avtar time
    {
        if (CurrentAvtarItem_ == null)
            return;
        ItemReference itemref = CurrentAvtarItem_.Citem_.reference;
        CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
        {
            if (om.ct_ == CommonMsgBoxUI.ClickType.First)
            {
                int price = itemref.QuickBuyPrice;
                if (!MainPlayer.Instance.AmountIsEnough(price))
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT);
                    GameMessgeUI.ShowAskRecharge();
                    return;
                }
                using (var packet = new MsgPacket.RenewalItemTime(CurrentAvtarItem_.Avtarindex_, (int)CurrentAvtarItem_.bagtype_))
                {
                    packet.Send();
                }
            }
        }, ErrorCodes.GetText(ErrorCodes.AVTAR),
            string.Format(ErrorCodes.GetText(ErrorCodes.AddAvtarTime_Notice), itemref.EndTime, itemref.QuickBuyPrice), ErrorCodes.GetText(ErrorCodes.VIP_IMMEDIATELY_PAY_MONEY), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
    }
    /// <summary>
    /// Toggles the selection. An equipped costume is taken off and a failure code is shown as a
    /// prompt; any other costume is equipped by its bag index.
    /// </summary>
    public void UpdateAvtarEquip()  // take on or put off AvtarItem
    {
        if (CurrentAvtarItem_ == null)
            return;
        if (CurrentAvtarItem_.bagtype_ == BagType.EQUIP)
        {
            int code = MainPlayer.Instance.UnEquipAVItem();
            if (code != ErrorCodes.NONE)
                GameMessgeUI.ShowPrompt(code);
        }
        else
            MainPlayer.Instance.EquipAVItem(CurrentAvtarItem_.Avtarindex_);
    }
    /// <summary>
    /// Switches to the permanent shop with no selection and the first page. The preview's slot 10
    /// is cleared and refilled with a clone of the player's real AVATAR equip, undoing any try-on.
    /// </summary>
    void OnEverActivate(bool isactive)   //tab button show active or not
    {
        if (!isactive)
            return;
        ScrollPanel_.SetPage(0);
        UpdateSingleAvtarDate(null);
        CurrentAvtarItem_ = null;
        Avtartype_ = AvtarItemType.Ever;
        AvtarShopParent.SetActive(true);
        MyAvtarParent.SetActive(false);
        UpdateAvtarShopData(EverAvtarShopItems);
        if (ro_)
        {
            ClientItem item = MainPlayer.Instance.Equip[(int)ItemCategory.AVATAR];
            ro_.cr.Equip[10] = null;
            if (item != null && !string.IsNullOrEmpty(item.reference.Resource))
            {
                ro_.cr.Equip[10] = ClientItem.Clone(item);
            }
            ro_.cr.SyncEquipEvent(10);
        }
    }
    /// <summary>
    /// Same reset as OnEverActivate, but for the timed shop list.
    /// </summary>
    void OnTimeActivate(bool isactive)         //tab button show active or not
    {
        if (!isactive)
            return;
        ScrollPanel_.SetPage(0);
        UpdateSingleAvtarDate(null);
        CurrentAvtarItem_ = null;
        Avtartype_ = AvtarItemType.Time;
        AvtarShopParent.SetActive(true);
        MyAvtarParent.SetActive(false);
        UpdateAvtarShopData(TimeAvtarShopItems);
        if (ro_)
        {
            ClientItem item = MainPlayer.Instance.Equip[(int)ItemCategory.AVATAR];
            ro_.cr.Equip[10] = null;
            if (item != null && !string.IsNullOrEmpty(item.reference.Resource))
            {
                ro_.cr.Equip[10] = ClientItem.Clone(item);
            }
            ro_.cr.SyncEquipEvent(10);
        }
    }
    /// <summary>
    /// Same reset as the shop tabs, but it shows the owned-costume view and selects the first owned
    /// entry.
    /// </summary>
    void OnMyAvtarActivate(bool isactive)     //tab button show active or not
    {
        if (!isactive)
            return;
        ScrollPanel_.SetPage(0);
        UpdateSingleAvtarDate(null);
        CurrentAvtarItem_ = null;
        AvtarShopParent.SetActive(false);
        MyAvtarParent.SetActive(true);
        Avtartype_ = AvtarItemType.MyAvtar;
        UpdateMyAvtarData(-1);
        if (ro_)
        {
            ClientItem item = MainPlayer.Instance.Equip[(int)ItemCategory.AVATAR];
            ro_.cr.Equip[10] = null;
            if (item != null && !string.IsNullOrEmpty(item.reference.Resource))
            {
                ro_.cr.Equip[10] = ClientItem.Clone(item);
            }
            ro_.cr.SyncEquipEvent(10);
        }
    }
    /// <summary>
    /// Always fills all 24 slots; slots past the list's end get null, and items beyond 24 are not
    /// shown. With no selection, slot 0 is flagged selected. Otherwise the flag goes to the slot
    /// holding the same ClientItem object.
    /// </summary>
    void UpdateAvtarShopData(List<ClientItem> AvtarShopItems)   //AvtarShopScrollview Show
    {
        for (int i = 0; i < 24; ++i)
        {
            ClientItem citem = null;
            if (i < AvtarShopItems.Count)
                citem = AvtarShopItems[i];
            bool selected = false;
            if (CurrentAvtarItem_ == null)
                selected = i == 0;
            else
            {
                if (citem != null)
                    selected = CurrentAvtarItem_.Citem_ == citem;
            }
            AvtarItems[i].Init(citem, i, BagType.CLOTHES, selected);
        }
    }

    /// <summary>
    /// Collects every clothes entry from the player, sorts it with MyAvtar.CompareTo, and shows the
    /// equip and renew buttons only when at least one costume is owned.
    /// </summary>
    void InitMyAvtarData()
    {
        MyAvtars.Clear();
        MainPlayer.Instance.ForEachClothes((int index, BagType bagtype, ClientItem citem) =>
        {
            MyAvtars.Add(new MyAvtar(index, bagtype, citem));
        });
        MyAvtars.Sort();
        UpdateEquipBtn.SetActive(MyAvtars.Count > 0);
        AddTimeBtn.gameObject.SetActive(MyAvtars.Count > 0);
    }
    /// <summary>
    /// Empty slots get index 0 and bag CLOTHES. An Sn of -1 selects slot 0; any other value selects
    /// the slot whose item has that serial number, so the highlight follows an item that moved
    /// after re-sorting.
    /// </summary>
    void UpdateMyAvtarData(long Sn = -1)          //MyAvtarScrollview
    {
        for (int i = 0; i < 24; ++i)
        {
            ClientItem citem = null;
            BagType bagtype = BagType.CLOTHES;
            int index = 0;
            if (i < MyAvtars.Count)
            {
                citem = MyAvtars[i].Citem_;
                bagtype = MyAvtars[i].bagtype_;
                index = MyAvtars[i].index_;
            }
            bool selected = false;
            if (Sn == -1)
                selected = i == 0;
            else
            {
                if (citem != null)
                    selected = Sn == citem.sn;
            }
            AvtarItems[i].Init(citem, index, bagtype, selected);
        }
    }
    /// <summary>
    /// A null item blanks every detail label and hides the buy and try-on buttons. On the owned
    /// tab, a timed item shows its remaining expirationTime and the renewal price. The shop tabs
    /// show the duration from EndTime and the purchase price. Each branch updates only its own
    /// labels.
    /// </summary>
    void UpdateSingleAvtarDate(ClientItem citem)
    {
        if (citem == null)
        {
            AvtarName.text = string.Empty;
            CDMark.SetActive(false);
            AvtarCD.text = string.Empty;
            AvtarTime.text = string.Empty;
            NeedMoney.text = string.Empty;
            AddPro_.text = string.Empty;
            AddtimeMoney.text = string.Empty;
            BuyAvtarBtn.gameObject.SetActive(false);
            TryAvtarBtn.SetActive(false);
        }
        else
        {
            TryAvtarBtn.SetActive(true);
            BuyAvtarBtn.gameObject.SetActive(true);
            AvtarName.text = citem.reference.Name;
            string[] text = citem.GetHoldEffectDisplay();
            if (text != null && text.Length > 0)
            {
                AddPro_.text = text[0];
            }
            else
            {
                AddPro_.text = string.Empty;
            }
            int num = citem.reference.EndTime;
            if (Avtartype_ == AvtarItemType.MyAvtar)
            {
                string ctime = string.Format(ErrorCodes.GetText(ErrorCodes.CDTime_Avtar), XYTime.SecondsToHourString(citem.expirationTime));
                AvtarCD.text = num > 0 ? ctime : ErrorCodes.GetText(ErrorCodes.Ever_Avtar);
                CDMark.SetActive(num > 0);
                AddtimeMoney.text = citem.reference.QuickBuyPrice.ToString();
            }
            else
            {
                AvtarTime.text = num > 0 ? string.Format(ErrorCodes.GetText(ErrorCodes.Time_Avtar), num) : ErrorCodes.GetText(ErrorCodes.Ever_Avtar);
                NeedMoney.text = citem.reference.QuickBuyPrice.ToString();
            }
        }
    }
    /// <summary>
    /// Ignores calls when the panel is gone or the slot is empty. On the owned tab the equip label
    /// reads as take-off for an equipped item, and renewal is enabled only for timed items with a
    /// positive price. On the shop tabs the buy button is disabled when the slot's mark sprite is
    /// named "yiyongyou".
    /// </summary>
    public static void SetCurrentAvtar(AvtarItem item)
    {
         if (instance_ == null || item.Citem_ == null)
             return;
         instance_.CurrentAvtarItem_ = item;
         instance_.UpdateSingleAvtarDate(item.Citem_);
         if (instance_.Avtartype_ == AvtarItemType.MyAvtar)
         {
             instance_.Equiplabel.text = ErrorCodes.GetText((item.bagtype_ == BagType.EQUIP?ErrorCodes.Un_Avtar:ErrorCodes.On_Avtar));
             instance_.AddTimeBtn.isEnabled = item.Citem_.reference.QuickBuyPrice>0 && item.Citem_.reference.EndTime > 0;
         }
         else
             instance_.BuyAvtarBtn.isEnabled = item.mark.spriteName != "yiyongyou";
    }

    /// <summary>
    /// Shown or hidden in Awake, depending on the edition.
    /// </summary>
    public GameObject fight;
    /// <summary>
    /// Toggled in OnEnable to start the panel on its first tab.
    /// </summary>
    public UICheckbox FirstCheckbox_=null;
    public UILabel warmTips = null;
}
