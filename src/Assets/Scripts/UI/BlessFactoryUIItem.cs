/*
 * One temple entry, keyed by index into Global.config.bless_temple.Btn. Start fills labels and the
 * initial count and subscribes to count changes and the bless-flag property, and OnDestroy
 * unsubscribes both; OnEnable and OnDisable pair the result subscription. OnClick and OnTenClick
 * check balance, bag space and reconfirmation, send ExtractBless (index or index + 10), and block
 * input with waitco_ and a loading indicator until BlessTempleResult unblocks it, shuffles the ids
 * and hands them to Effect_. Count updates are mirrored into Effect_ with purchaseCount -1.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine;

public class BlessFactoryUIItem : MonoBehaviour 
{
    public UILabel price;
    public UILabel freetext;
    public UILabel name;
    public GameObject money;
    public UILabel BtnLabel_;
    public UILabel BtnTenLabel;
    public GameObject BtnLabel;
    public int index;
    public GameObject ableBtn;
    /// <summary>
    /// Copied from config in Start; with Usecount, drives HaveFree.
    /// </summary>
    int FreeCount;
    /// <summary>
    /// Last count received for this index in BlessTempleEnterCount.
    /// </summary>
    int Usecount;
    public Camera Camera_;
    public GameObject closeBtn;
    public GameObject CountParent;
    public ThingItem item;
    public Transform modelParent;
    public UILabel Notice;
    public UILabel firstNotice;
    /// <summary>
    /// Model built by CreateBlessRoleboject and disposed in OnDestroy.
    /// </summary>
    RoleObject ro_ = null;
	public BlessFactoryEffectUI Effect_;
    public UILabel TenTimesMoney_;
    public Collider waitco_;
    // Use this for initialization
    void Start () 
    {
        if (null != BtnTenLabel)
        {
            BtnTenLabel.text = ErrorCodes.GetText(ErrorCodes.BUY_JI_HUN10LABEL);
        }
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[index];
        price.text = info.CostAmount.ToString();
        ItemReference ir = Global.item_mgr.GetReference(info.ItemID);
        if (null != ir)
        {
            name.text = string.Format(ErrorCodes.GetText(ErrorCodes.BLESS_TEMPLE),ir.Name);
        }
        // 圣光庙  抽取10次  消耗金额
        if (TenTimesMoney_ && info.TenEvenPumpCost > 0)
        {
            TenTimesMoney_.text = info.TenEvenPumpCost.ToString();
        }

        FreeCount = info.FreeCount;
        Notice.text = info.Tips;
        // Picks TenEvenPumpTips once the first-draw flag is set, else FirstTips;
        // BasePropertyChanged repeats this whenever the flag property changes.
        firstNotice.text = MainPlayer.Instance.IsSetFirstBlessTemplateFlag(index) ? info.TenEvenPumpTips : info.FirstTips;
        // Refreshes counts once before subscribing, so the labels are right without waiting for an
        // event.
        BlessTempleEnterCount(index, MainPlayer.Instance.GetBlessTempleCount(index));
        MainPlayer.OnEvent_BlessTempleEnterCount += BlessTempleEnterCount;
        // 圣光庙
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, (int)RoleProperty.EnumRoleBase.ROLE_BASE_BLESS_FLAG);
	}

    void OnDisable()
    {
        MainPlayer.OnBlessTempleResult -= BlessTempleResult;
    }

    /// <summary>
    /// Builds a new model only when none exists, the current one has not finished loading, or its
    /// appearance id differs; otherwise it reuses the model and just restarts the idle animation.
    /// </summary>
    void CreateBlessRoleboject(int ApprId)
    {
        if (!ro_ || !ro_.IsLoadOver || ro_.cr.Apprid != ApprId)
        {
            if (ro_)
            {
                ro_.Dispose();
                ro_ = null;
            }
            {
                ClientRole cr = new ClientRole((int)EnumGameUnitType.Player);
                cr.Apprid = ApprId;
                ro_ = RoleObject.CreateGameObject(cr, true);
                ro_.Setlayer(11);
                ro_.Transform.parent = modelParent;
                ro_.Transform.localScale = Vector3.one;
                ro_.Transform.localEulerAngles = Vector3.zero;
                ro_.Transform.localPosition = new Vector3(0, 0, 0);
            }
        }
        // Toggling the Animation component and stopping stand1 before CrossFade makes the clip
        // begin again instead of continuing.
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }
        
        ro_.Transform.localEulerAngles = Vector3.zero;
    }
	void OnDestroy()
	{
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
		MainPlayer.OnEvent_BlessTempleEnterCount -= BlessTempleEnterCount;
        // 圣光庙
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, (int)RoleProperty.EnumRoleBase.ROLE_BASE_BLESS_FLAG);
	}

    void BlessTempleResult(int tempindex,List<int> refids)
    {
        // Releases the input block set when the request was sent.
        waitco_.enabled = false;
        GameMessgeUI.DoLoading(false);

		// A null or empty id list shows the bag message box instead of the effect panel.
		if (null != refids && refids.Count > 0)
        {
			// Shuffles in place: random ids move to wicaqList until one is left, then are
			// appended. Tracing [a,b,c]: picking c, then a, leaves [b] and gives [b,c,a].
			if (refids.Count > 1)
			{
				List<int> wicaqList = new List<int>();
				while (refids.Count > 1)
				{
					int index = Random.Range(0, refids.Count);
					int refID = refids[index];
					wicaqList.Add(refID);
					refids.Remove(refID);
				}
				if (wicaqList.Count > 0)
				{
					refids.AddRange(wicaqList);
				}
			}
			Effect_.BlessTempleResult(tempindex, refids);
		}
		else
		{
            CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if(om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        Effect_.gameObject.SetActive(false);

                        MainPlayerUI.OpenBagUI();
                    }
                },
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                StrDef.ErrorMsg(202),
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
		}
    }
    /// <summary>
    /// Only enabled items receive results, and the handler does not check tempindex.
    /// </summary>
    void OnEnable()
    {
        MainPlayer.OnBlessTempleResult += BlessTempleResult;
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[index];
        ItemReference ir = Global.item_mgr.GetReference(info.ItemID);
        if (null != ir)
        {
            item.SetItemInfor(ir,1);
        }
    }
    /// <summary>
    /// Count events for other temple indexes are ignored.
    /// </summary>
    void BlessTempleEnterCount(int id,int count)
    {
        if (id == index)
        {
            Usecount = count;
            int remainFree = FreeCount - count > 0 ? FreeCount - count : 0;
            freetext.text = string.Format("{0}/{1}", remainFree, FreeCount);
            if (FreeCount - count > 0)
            {
                money.SetActive(false);
                BtnLabel.transform.localPosition = Vector3.zero;
            }
            else
            {
                money.SetActive(true);
                BtnLabel.transform.localPosition = new Vector3(15, 0, 0);
            }
            // Here the counter shows whenever the temple has any free uses, even with none left.
            CountParent.SetActive(FreeCount > 0);
			Effect_.BlessTempleEnterCount(id,count,-1);
        }
    }
    // 首次转换状态
    void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        BlessTempleBtnConfig info = Global.config.bless_temple.Btn[index];
        firstNotice.text = MainPlayer.Instance.IsSetFirstBlessTemplateFlag(index) ? info.TenEvenPumpTips : info.FirstTips;
    }
    /// <summary>
    /// True while uses stay below FreeCount; false for a temple with FreeCount 0.
    /// </summary>
    public bool HaveFree()
    {
        return FreeCount - Usecount > 0;
    }
    /// <summary>
    /// Sends a single draw as ExtractBless(index).
    /// </summary>
    void OnClick()
    {
        int consumeNum = Global.config.bless_temple.Btn[index].CostAmount;

        if (money.activeInHierarchy && !MainPlayer.Instance.AmountIsEnough(consumeNum))
        {
            GameMessgeUI.ShowAskRecharge();
            return;
        }
        // Needs at least two empty bag grids; one or none opens the bag prompt.
        if (MainPlayer.Instance.BagGetEmptyGrids() <= 1)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(
                delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        Effect_.gameObject.SetActive(false);

                        MainPlayerUI.OpenBagUI();
                    }
                },
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                ErrorCodes.GetText(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE),
                ErrorCodes.GetText(ErrorCodes.BAG_SORT),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
            return;
        }

        // Reconfirmation applies only when no free use is left, the cost is positive and
        // edition_type is 2.
        if (!HaveFree() && consumeNum > 0 && Global.edition_type == 2)// 要消费并且支持消费要再次确认
        {
            MainPlayer.Instance.CostAmountReconfirm(BtnLabel_.text,consumeNum,
                delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        MainPlayer.Instance.ExtractBless(index);
                        waitco_.enabled = true;
                        GameMessgeUI.DoLoading(true);
                    }
            });
        }
        else
        {
            MainPlayer.Instance.ExtractBless(index);
            waitco_.enabled = true;
            GameMessgeUI.DoLoading(true);
        }
    }
    /// <summary>
    /// Unlike OnClick there is no bag check, and with edition_type 2 it always reconfirms, even for
    /// a zero cost.
    /// </summary>
    void OnTenClick()
    {
        // 圣光庙  抽取10次  消耗金额
        int consumeNum = Global.config.bless_temple.Btn[index].TenEvenPumpCost;
        if (money.activeInHierarchy && !MainPlayer.Instance.AmountIsEnough(consumeNum))
        {
            GameMessgeUI.ShowAskRecharge();
            return;
        }

        if (Global.edition_type == 2)// 要消费并且支持消费要再次确认
        {
            MainPlayer.Instance.CostAmountReconfirm(BtnTenLabel.text, consumeNum,
                delegate(CommonMsgBoxUI.CommonMsg om)
                {
                    if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        waitco_.enabled = true;
                        MainPlayer.Instance.ExtractBless(index + 10);
                        GameMessgeUI.DoLoading(true);
                    }
                });
        }
        else
        {
            waitco_.enabled = true;
            MainPlayer.Instance.ExtractBless(index + 10);
            GameMessgeUI.DoLoading(true);
        }
    }
}
