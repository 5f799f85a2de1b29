/*
 * Shows the result of a bless-temple draw and lets the player draw again. BlessTempleResult opens
 * the panel, starts loading an effect prefab under EffectParent, refreshes the counter and button
 * labels through BlessTempleEnterCount, and fills either the single icon or the ten icons, hiding
 * them. When the effect arrives, OnEffectLoad parents it and schedules StartDoEffect half a second
 * later, which shows the hidden icons so their reset tweens run. MoreBtnClick repeats a draw of
 * the kind on screen, using CurrentIndex_ and whether TenParent is active. OnDisable clears the
 * index and the effect.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine;
using Engine.Utility;

public class BlessFactoryEffectUI : MonoBehaviour {
    public UISprite One_icon;
    public TweenPosition One_tp;
    public TweenRotation One_tr;
    public GameObject OneParent;
    public GameObject BtnParent;
    public UILabel BtnLabel;
    public UILabel price;
    public UILabel freetext;
    public UILabel itemname;
    public GameObject CountParent;
    public GameObject money;
    public Camera Camera_;
    public GameObject TenParent;
    public TweenPosition[] Ten_tps;
    public TweenRotation[] Ten_trs;
    public UISprite[] Ten_Icons;
    public GameObject EffectParent;
    public GameObject SureBtn;
    public GameObject CloseBtn;
    public UILabel MoreBtn;
    GameObject effect;
    /// <summary>
    /// Temple index for the draw on screen; MoreBtnClick reads it to build its request.
    /// </summary>
    private int CurrentIndex_;
    /// <summary>
    /// Puts the position and rotation tweens back at their from values, re-enables and resets them,
    /// then hides the object carrying the position tween; StartDoEffect later shows it again so the
    /// tween plays from the start.
    /// </summary>
    private void TweenReset(TweenPosition tp, TweenRotation tr)
    {
        tp.enabled = true;
        Vector3 v = tp.from;
        tp.transform.localPosition = v;
        tp.Reset();

        tr.enabled = true;
        Vector3 vv = tr.from;
        tr.transform.localEulerAngles = vv;
        tr.Reset();
        tp.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reopening starts from index 0 until BlessTempleResult or BlessTempleEnterCount sets it, and
    /// the next result loads a fresh effect instead of stacking on the old one.
    /// </summary>
    void OnDisable()
    {
        CurrentIndex_ = 0;
        if (effect)
        {
            Destroy(effect);
            effect = null;
        }
    }

    /// <summary>
    /// purchaseCount is -1 when only counts change (BlessFactoryUIItem passes -1), which leaves the
    /// item-name line untouched.
    /// </summary>
    public void BlessTempleEnterCount(int tempindex,int count,int purchaseCount)
    {
        CurrentIndex_ = tempindex;
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[tempindex];
        int fc = info.FreeCount;
        // Remaining free uses clamp at zero: FreeCount 3 and count 5 give "0/3".
        int remainFree = fc - count > 0 ? fc - count : 0;
        freetext.text = string.Format("{0}/{1}",remainFree,fc);

        ItemReference ir = Global.item_mgr.GetReference(info.ItemID);
        if (null != ir && -1 != purchaseCount) {
            itemname.text = string.Format(ErrorCodes.GetText(ErrorCodes.SUCCESS_BLESS_TEMPLE),ir.Name,purchaseCount);
        }

        // While free uses remain the cost icon is hidden and the label centred, otherwise the icon
        // shows and the label shifts 15 units right; MoreBtnClick reads money.activeInHierarchy to
        // decide whether the draw costs anything.
        if (fc - count > 0)
        {
            money.SetActive(false);
            BtnLabel.transform.localPosition = Vector3.zero;
        }
        else
        {
            money.SetActive(true);
            BtnLabel.transform.localPosition = new Vector3(15, 0, 0);
        }
        // Unlike BlessFactoryUIItem, the counter here hides once no free uses remain.
        CountParent.SetActive(fc > 0 && remainFree > 0);
    }
    void Finish()
    {
        BtnParent.SetActive(true);
    }

    /// <summary>
    /// Ten-draw requests go to ExtractBless as CurrentIndex_ + 10, single draws as CurrentIndex_.
    /// </summary>
    private void MoreBtnClick()
    {
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[CurrentIndex_];
        if(TenParent.activeInHierarchy)
        {
            // Only a paid ten-draw checks the balance; with edition_type 2 the request waits for
            // the first button of the reconfirm box.
            if(money.activeInHierarchy)//要花钱
            {
                if(!MainPlayer.Instance.AmountIsEnough(info.TenEvenPumpCost))
                {
                    GameMessgeUI.ShowAskRecharge();
                    return;
                }
                if(Global.edition_type == 2)
                {
                    MainPlayer.Instance.CostAmountReconfirm(string.Empty,info.TenEvenPumpCost,delegate(CommonMsgBoxUI.CommonMsg om)
                    {
                        if(om.ct_== CommonMsgBoxUI.ClickType.First)
                        {
                            MainPlayer.Instance.ExtractBless(CurrentIndex_ + 10);
                        }
                    });
                }
                else
                {
                    MainPlayer.Instance.ExtractBless(CurrentIndex_ + 10);
                }
            }
            else
            {
                MainPlayer.Instance.ExtractBless(CurrentIndex_ + 10);
            }
        }
        else
        {
            // A single draw checks the balance only when it costs, then refuses while the bag is
            // full.
            if (money.activeInHierarchy && !MainPlayer.Instance.AmountIsEnough(info.CostAmount))
            {
                GameMessgeUI.ShowAskRecharge();
                return;
            }
            if (MainPlayer.Instance.CheckBagFull())
            {
                // The first button closes this panel and opens the bag so the player can make
                // room.
                CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if(om.ct_== CommonMsgBoxUI.ClickType.First)
                    {
                        gameObject.SetActive(false);
                        MainPlayerUI.OpenBagUI();
                    }
                },
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                ErrorCodes.GetText(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE),
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
                return;
            }
            if(money.activeInHierarchy && Global.edition_type == 2)
            {
                MainPlayer.Instance.CostAmountReconfirm(string.Empty,info.CostAmount,delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if(om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        // Only the single-draw path enables waitco_ and the loading indicator
                        // before sending.
                        waitco_.enabled = true;
                        GameMessgeUI.DoLoading(true);
                        MainPlayer.Instance.ExtractBless(CurrentIndex_);
                    }
                });
            }
            else
            {
                waitco_.enabled = true;
                GameMessgeUI.DoLoading(true);
                MainPlayer.Instance.ExtractBless(CurrentIndex_);
            }
        }
        
    }
    private void OKBtnClick()
    {
        gameObject.SetActive(false);
    }
    /// <summary>
    /// One id selects the single layout; any other count selects the ten layout.
    /// </summary>
    public void BlessTempleResult(int tempindex,List<int> refids)
    {
        CurrentIndex_ = tempindex;
        gameObject.SetActive(true);
        // The effect arrives later through OnEffectLoad, with EffectParent as its context.
        XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_022.go", OnEffectLoad, EffectParent, false);

        // Passing refids.Count as purchaseCount makes the item-name line show how many were drawn.
        BlessTempleEnterCount(tempindex,MainPlayer.Instance.GetBlessTempleCount(tempindex), refids.Count);
        // The buttons stay hidden here; nothing in this class shows them again except Finish.
        BtnParent.SetActive(false);
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[tempindex];
        if (refids.Count == 1)
        {
            MoreBtn.text = ErrorCodes.GetText(ErrorCodes.BUY_JI_HUN1LABEL_MORE);
            price.text = info.CostAmount.ToString();
            OneParent.SetActive(true);
            TenParent.SetActive(false);
            // 造型图
            ItemReference ir = Global.item_mgr.GetReference(refids[0]);
            // On a missing item reference the method returns before setting the icon or resetting
            // its tweens.
            if (null == ir)
            {
                return;
            }
            One_icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(ir.IconFile));
            One_icon.spriteName = UIManager.GetUISprintname(ir.IconFile);
            TweenReset(One_tp, One_tr);
        }
        else
        {
            MoreBtn.text = ErrorCodes.GetText(ErrorCodes.BUY_JI_HUN10LABEL_MORE);
            price.text = info.TenEvenPumpCost.ToString();
            OneParent.SetActive(false);
            TenParent.SetActive(true);
            // 造型图
            for (int i = 0; i < Ten_tps.Length; ++i)
            {
                TweenReset(Ten_tps[i], Ten_trs[i]);
            }
            // Icons are filled by position, so refids.Count must not exceed Ten_Icons.Length; a
            // missing reference stops filling the rest.
            for (int i = 0; i < refids.Count; ++i)
            {
                ItemReference ir = Global.item_mgr.GetReference(refids[i]);
                if (null == ir)
                {
                    return;
                }
                Ten_Icons[i].atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(ir.IconFile));
                Ten_Icons[i].spriteName = UIManager.GetUISprintname(ir.IconFile);
            }
        }

    }
    /// <summary>
    /// Reveals the icon objects hidden by TweenReset, which starts their tweens.
    /// </summary>
    void StartDoEffect()
    {
        if (OneParent.activeInHierarchy)
        {
            One_tp.gameObject.SetActive(true);
        }
        else
        {
            for (int i = 0; i < Ten_tps.Length; i++)
            {
                Ten_tps[i].gameObject.SetActive(true);
            }
        }
        // Drops any other pending invoke of this method, such as one scheduled by a second effect
        // load.
        CancelInvoke("StartDoEffect");
    }
    /// <summary>
    /// context is the EffectParent passed to AsyncLoad; a null result or parent leaves the old
    /// effect in place.
    /// </summary>
    private void OnEffectLoad(object context, UnityEngine.Object res)
    {
        GameObject obj = context as GameObject;
        if (null == res || null == obj)
        {
            return;
        }

        //先移除旧爆炸效果
        if (effect)
        {
            Destroy(effect);
            effect = null;
        }

        effect = res as GameObject;
        XYClientCommon.ChangeLayer(effect, 11);
        effect.transform.parent = obj.transform;
        effect.transform.localEulerAngles = Vector3.zero;
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localScale = Vector3.one;
        // Icons appear 0.5 seconds after the effect is placed.
        Invoke("StartDoEffect", 0.5f);
    }

    /// <summary>
    /// Enabled by MoreBtnClick when a single draw is sent; nothing in this class disables it.
    /// </summary>
    public Collider waitco_;
}
