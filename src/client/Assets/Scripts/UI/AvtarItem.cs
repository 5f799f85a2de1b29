/*
 * Shows one clothing item as a selectable slot. Init fills the icon, quality colour, status mark
 * and VIP badge from a ClientItem and sets the checkbox, or blanks the slot when the item is null.
 * Checking the slot makes it AvtarUI's current avatar, and double-clicking asks AvtarUI to equip
 * the item or try it on, depending on AvtarUI's mode.
 */
using UnityEngine;
using System;
using Talritec.UI;
using Module.Log;




public class AvtarItem : MonoBehaviour {

    public UISprite Icon;
    public UISprite mark;
    public UISprite qulity;

    public ClientItem Citem_;

    private UICheckbox Check_;
    /// <summary>
    /// Serial of the shown item, or -1 when the slot is empty or the item has no reference.
    /// </summary>
    public long Sn = -1;

    public BagType bagtype_;

    public int Avtarindex_ = -1;

    public GameObject NeedVipLimit;
    public UILabel NeedVipLabel;


    #region UI生命周期方法
    void Awake()
    {
        Check_ = gameObject.GetComponent<UICheckbox>();
    }

    #endregion

    public void Init(ClientItem citem, int Avtarindex, BagType bagtype = BagType.CLOTHES, bool ischeck = false)
    {
        Citem_ = citem;
        Icon.enabled = Citem_ != null;
        mark.enabled = Citem_ != null;
        qulity.enabled = Citem_ != null;
        if (Citem_ == null && NeedVipLimit.activeSelf)
        {
            NeedVipLimit.SetActive(false);
        }
        Sn = -1;
        if (Citem_ != null && Citem_.reference != null)
        {
            Sn = Citem_.sn;
            qulity.color = ItemReference.GetColorByQuality(Citem_.reference.Quality);
            Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(Citem_.reference.IconFile));
            Icon.spriteName = UIManager.GetUISprintname(Citem_.reference.IconFile);
            // Items with an end time get one mark sprite and permanent items another; the mode
            // checks below can override it.
            if (Citem_.reference.EndTime > 0)
            {
                mark.spriteName = "shixiao";
            }
            else
            {
                mark.spriteName = "yongjiu";
            }
            if(Citem_.reference.needVipLevel>0)
            {
                if (!NeedVipLimit.activeSelf)
                {
                    NeedVipLimit.SetActive(true);                    
                }
                // needVipLevel is split into tens and units: 23 gives LY2LY3, and 5 gives LY5 with
                // no tens part.
                NeedVipLabel.text = (Citem_.reference.needVipLevel / 10 > 0 ? "LY" + (Citem_.reference.needVipLevel / 10) : String.Empty) + "LY" + (Citem_.reference.needVipLevel % 10);
            }
            else
            {
                if (NeedVipLimit.activeSelf)
                {
                    NeedVipLimit.SetActive(false);
                }
                
            }
            // In MyAvtar mode, items from the EQUIP bag get their own mark, and the VIP badge is
            // hidden for every item.
            if (AvtarUI.instance_.Avtartype_ == AvtarUI.AvtarItemType.MyAvtar)
            {
                if (bagtype == BagType.EQUIP)
                {
                    mark.spriteName = "yichuandai";
                }
                if (NeedVipLimit.activeSelf)
                {
                    NeedVipLimit.SetActive(false);
                }
            }
          else
          {
              // In any other mode the item counts as owned when its reference ID matches the
              // Prestige equip slot or any ClothesStore entry, and being owned also hides the VIP
              // badge.
              ClientItem a = MainPlayer.Instance.Equip[(int)EquipSlotTypes.Prestige];
              if (a != null && a.reference.ID == Citem_.reference.ID)
              {
                  mark.spriteName = "yiyongyou";
                  if (NeedVipLimit.activeSelf)
                  {
                      NeedVipLimit.SetActive(false);
                  }
              }
              if (mark.spriteName != "yiyongyou")
              {
                  for (int i = 0; i < MainPlayer.Instance.ClothesStore.Length; i++)
                  {
                      a = MainPlayer.Instance.ClothesStore[i];
                      if (a != null)
                      {
                          if (a.reference.ID == Citem_.reference.ID)
                          {
                              mark.spriteName = "yiyongyou";
                              if (NeedVipLimit.activeSelf)
                              {
                                  NeedVipLimit.SetActive(false);
                              }
                              break;
                          }
                      }
                  }
              }
                   
           }
        }
        Avtarindex_ = Avtarindex;
        bagtype_ = bagtype;
        // Resetting to false first means a true value is applied from an unchecked state. Empty
        // slots stay unchecked and cannot be toggled.
        Check_.Set(false);
        Check_.Set(ischeck && Citem_ != null);
        Check_.enabled = Citem_ != null;
    }
    void OnDoubleClick()
    {
        if (Citem_ == null || Citem_.reference == null || AvtarUI.instance_ == null)
        {
            return;
        }
        if (AvtarUI.instance_.Avtartype_ == AvtarUI.AvtarItemType.MyAvtar)
        {
            AvtarUI.instance_.UpdateAvtarEquip();
        }
        else
        {
            AvtarUI.instance_.TryOnAvtar();
        }
    }
    /// <summary>
    /// Only checking the slot selects it; unchecking leaves the current avatar unchanged.
    /// </summary>
    void OnActivate(bool isactive)
    {
        if (Citem_ == null || Citem_.reference == null)
        {
            return;
        }
        if (isactive)
        {
            AvtarUI.SetCurrentAvtar(this);
        }
    }
}
