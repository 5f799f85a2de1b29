/*
 * Part of MainPlayer covering bag and clothes-store queries, item and award requests to the
 * server, the recharge, consume and VIP award flags, the compensation cache, cooldowns and
 * king-candidate voting. Server data arrives through IntPtr handlers (Read*, On*, CDRead and
 * similar). These fill the Bag, ClothesStore, flag, list and cooldown fields and raise events. UI
 * code calls the query and request methods, which read those same fields. Requests send MsgPacket
 * messages and leave state changes to the reply handlers, except RcvSpecifyAward, which also
 * records its amount locally.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using static Proto;
using Quest;
using Blueprint;


partial class MainPlayer : ClientRole
{
    // 梦幻服装
    public bool ClothesStoreHasEngougGrids( int need )
    {
        // Zero or negative need is met at once. Otherwise each empty slot lowers need, and the
        // method returns true when need reaches 0. For example, need 2 with slots [item, null,
        // item, null] returns at the fourth slot.
        if ( need <= 0 )
            return true;
        for ( int i = 0; i < ClothesStore.Length; i++ )
        {
            if ( ClothesStore[i] == null )
            {
                if ( --need == 0 )
                    return true;
            }
        }
        return false;
    }

    public int BagGetFirstEmpty()
    {
        // Scans only the first bagSize slots, so unopened slots are never returned. -1 means every
        // opened slot is taken.
        for ( int i = 0; i < bagSize; ++i )
        {
            if ( this.Bag[i] == null )
                return i;
        }
        return -1;
    }

    /// <summary>
    /// Walks the whole Bag array and sums counts of items with this IK3. With bIgnoreLock false,
    /// items with IsUILocked set are left out. With true they count as well.
    /// </summary>
    public int BagGetAvailableCountByIK3( int IK3, bool bIgnoreLock )
    {
        int amount = 0;
        foreach ( ClientItem item in this.Bag )
        {
            if ( item == null )
                continue;

            if ( !bIgnoreLock && item.IsUILocked )
                continue;

            if ( item.reference.IK3 == IK3 )
                amount += item.count;
        }
        return amount;
    }

    /// <summary>
    /// Lowest opened slot holding this IK3, or -1. Locked items also match.
    /// </summary>
    public int BagGetFirstIndexByIK3( int ik3 )
    {
        for ( int i = 0; i < bagSize; i++ )
        {
            if ( Bag[i] != null &&
                Bag[i].reference.IK3 == ik3
            )
                return i;
        }
        return -1;
    }

    /// <summary>
    /// Same scan as BagGetFirstIndexByIK3, but collects every match in ascending slot order. An
    /// empty list means none.
    /// </summary>
    public List<int> BagGetIndexsByIK3( int ik3 )
    {
        List<int> indexs = new List<int>();
        for ( int i = 0; i < bagSize; i++ )
        {
            if ( Bag[i] != null &&
                Bag[i].reference.IK3 == ik3
            )
                indexs.Add( i );
        }
        return indexs;
    }

    /// <summary>
    /// All indexes go in one QuickSellItems message, and the using block disposes the packet after
    /// Send.
    /// </summary>
    public void BagQuickSellItems( int[] indexs )
    {
        using ( var msg = new MsgPacket.QuickSellItems() )
        {
            msg.SetIndex( indexs );
            msg.Send();
        }
    }

    /// <summary>
    /// Works out the grid count and price, checks money, then sends the request. The return is an
    /// ErrorCodes value.
    /// </summary>
    public int QuickBuyGrids( BagType type )
    {
        int needAmount = 0;
        int count = 0;
        int sumCount = 0;
        switch ( type )
        {
            case BagType.BAG:
                {
                    count = Global.config.quick_buygrids_config.BagBuyCount;
                    // Caps the bag at 60 slots. For example, with BagBuyCount 10 and bagSize 55,
                    // count becomes 5 and the price is BagBuyPrice × 5.
                    sumCount = 60 - Instance.bagSize;
                    count = count < sumCount ? count : sumCount;
                    needAmount = Global.config.quick_buygrids_config.BagBuyPrice * count;
                }
                break;
            case BagType.STOREHOUSE:
                {
                    count = Global.config.quick_buygrids_config.StoreBuyCount;
                    // The same cap applies to the storehouse, at 32 slots.
                    sumCount = 32 - Instance.storehouseSize;
                    count = count < sumCount ? count : sumCount;
                    needAmount = Global.config.quick_buygrids_config.StoreBuyPrice * count;
                }
                break;
        }
        // For any BagType other than BAG and STOREHOUSE, needAmount is still 0 when this check
        // runs.
        if ( !AmountIsEnough( needAmount ) )
        {
            return ErrorCodes.MONEY_NOT_ENOUGH_CANNOT_UNLUCKGRIDS;
        }
        else
        {
            // The message carries only the bag type, not the count or price worked out above.
            using ( var msg = new MsgPacket.QuickBuyGridsMsg( type ) )
            {
                msg.Send();
            }
        }

        return ErrorCodes.NONE;
    }

    /// <summary>
    /// Wraps one item id and count as a one-entry list for the overload below.
    /// </summary>
    public bool HasEmptyPosInBag( int itemID, int itemCnt )
    {
        List<ItemCheck> item_checks = new List<ItemCheck>();
        ItemCheck item_check;
        item_check.itemRef = itemID;
        item_check.itemCnt = itemCnt;
        item_checks.Add( item_check );

        return HasEmptyPosInBag( item_checks );
    }
    /// <summary>
    /// Counts the empty grids a set of incoming items would need, then asks BagHasEngouhGrids for
    /// that many.
    /// </summary>
    public bool HasEmptyPosInBag( List<ItemCheck> item_checks )
    {
        int request_empty_count = 0;
        int itemCnt = 0;
        for ( int i = 0; i < item_checks.Count; i++ )
        {
            itemCnt = item_checks[i].itemCnt;
            ItemReference item_ref = Global.item_mgr.GetReference( item_checks[i].itemRef );
            // Unknown item ids add no grids.
            if ( item_ref == null )
                continue;
            // Items whose IK1 is 2, 3 or 4 never add to the grid count.
            if ( item_ref.IK1 == 3 || item_ref.IK1 == 4 || item_ref.IK1 == 2 )
                continue;
            // 有可叠加的，先加到有不满的占位中去
            if ( item_ref.IK1 != 0 && item_ref.Count > 1 )  // 可叠加   
            {
                // Stackable items first fill free room in existing stacks of the same id, scanning
                // from the last opened slot down. A stack is used only when its 131072 flag
                // matches the reference's.
                for ( int bagpos = bagSize - 1; bagpos >= 0; bagpos-- )
                {
                    if ( Bag[bagpos] == null )
                        continue;
                    if ( Bag[bagpos].refid != item_checks[i].itemRef )
                        continue;
                    if ( item_ref.HasFlag( 131072 ) != Bag[bagpos].HasFlag( 131072 ) )
                        continue;
                    // Free room is the stack limit Count minus the stack's current count, so a
                    // full stack frees nothing.
                    itemCnt -= (short)( item_ref.Count - Bag[bagpos].count );
                    if ( itemCnt <= 0 )
                        break;
                }
            }
            // Each further Count units takes one grid, which is a ceiling division. With limit 20,
            // 45 wanted and one stack of 12, 37 remain, and the loop counts 2 grids (37 → 17 →
            // -3).
            while ( itemCnt > 0 )
            {
                itemCnt -= item_ref.Count;
                // 需要一个格子
                request_empty_count++;
            }
        }

        return BagHasEngouhGrids( request_empty_count );
    }

    /// <summary>
    /// Total count of this item id across the whole Bag array, including locked items. The result
    /// is 0 when none is held.
    /// </summary>
    public int FindItem( int itemTypeId )
    {
        int counts = 0;
        foreach ( ClientItem item in Bag )
        {
            if ( null != item && item.refid == itemTypeId )
            {
                counts += item.count;
            }
        }
        return counts;
    }

    /// <summary>
    /// First item in the Bag array whose IK1 is 0, or null.
    /// </summary>
    public ClientItem GetEquipItem()
    {
        for ( int index = 0; index < Instance.Bag.Length; ++index )
        {
            ClientItem item = Instance.Bag[index];
            if ( null == item )
            {
                continue;
            }
            if ( item.reference.IK1 == 0 )
            {
                return item;
            }
        }
        return null;
    }
    
    /// <summary>
    /// True only when the item maps to a product reference marked IsCompound that has both
    /// MaterialList and ProductItemRef. Empty arrays still pass.
    /// </summary>
    public bool CanCompound( ClientItem item )
	{
		int i = Global.product_mgr.GetProductReferenceIdByItemID ( item.reference.ID );
		ProductReference productMeta = Global.product_mgr.GetReference ( i );
		if ( productMeta == null )
			return false;
		if ( !productMeta.IsCompound )
			return false;

		MaterialListConfig[] compoundMats = productMeta.MaterialList;
		MaterialListConfig[] prodItems = productMeta.ProductItemRef;
		if ( compoundMats == null || prodItems == null )
			return false;

		return true;
	}
	
	/// <summary>
	/// Same lookup as CanCompound, but requires DecompoundRef instead of the material and product
	/// lists.
	/// </summary>
	public bool CanDeCompound( ClientItem item )
	{
		int id = Global.product_mgr.GetProductReferenceIdByItemID ( item.reference.ID );
		ProductReference productMeta = Global.product_mgr.GetReference ( id );
		if ( productMeta == null )
			return false;
		if ( !productMeta.IsCompound )
			return false;

		MaterialListConfig[] decompoundPos = productMeta.DecompoundRef;
		if ( decompoundPos == null )
			return false;

		return true;
	}
		
	
	
	/// <summary>
	/// Equipment slots are searched before the opened bag slots, and the first match wins, so an
	/// item both worn and carried reports its equipment slot. On a miss, bagType and pos keep the
	/// caller's values.
	/// </summary>
	public bool GetItemPosByRef( int refid, ref int bagType, ref int pos )
	{
		for ( short id = 0; id < Equip.Length; id++ )
		{
			if ( Equip[id] != null && Equip[id].refid == refid )
			{
				bagType = (int)BagType.EQUIP;
				pos = id;
				return true;
			}			
		}

		for ( short id = 0; id < bagSize; id++ )
		{
			if ( Bag[id] != null && Bag[id].refid == refid )
			{
				bagType = (int)BagType.BAG;
				pos = id;
				return true;
			}			
		}
		
		return false;
	}

    /// <summary>
    /// Counts only the opened bag slots and includes locked items. BagGetAvailableCount instead
    /// walks the whole array and skips locked items.
    /// </summary>
    public int BagGetItemCountsByRef( int refid )
    {
        int amount = 0;
        for ( short i = 0; i < bagSize; ++i )
        {
            if ( Bag[i] != null && Bag[i].refid == refid )
                amount += Bag[i].count;
        }
        return amount;
    }

    /// <summary>
    /// Sum for this item id across the whole Bag array, leaving out items with IsUILocked set.
    /// </summary>
    public int BagGetAvailableCount( int refid )
    {
        int amount = 0;
        foreach ( ClientItem item in this.Bag )
        {
            if ( item == null )
                continue;

            if ( item.refid != refid )
                continue;

            if ( item.IsUILocked )
                continue;

            amount += item.count;
        }
        return amount;
    }

    /// <summary>
    /// Same comparison as CheckItemEnough, but with no prompt and no purchase window.
    /// </summary>
    public bool CheckItemEnoughNormal( int refid, int needCount )
    {
        int useableAmount = BagGetAvailableCount( refid );
        if ( needCount <= useableAmount )
            return true;

        return false;
    }

    /// <summary>
    /// Picks opened bag slots holding this item until their counts cover needCount, and returns
    /// those indexes in ret. When they fall short, ret stays null and the shortage prompt runs.
    /// </summary>
    public bool BagGetIndexsByRefid( int refid, int needCount, out int[] ret )
    {
        // A stack of count 0 still lowers needCount by 1, so each match lowers it by at least one.
        // The number of picked slots therefore stays within ids before the return.
        int[] ids = new int[needCount];
        short ret_count = 0;
        ret = null;
        for ( short i = 0; i < bagSize; i++ )
        {
            if ( null != Bag[i]
                && Bag[i].refid == refid )
            {
                // Locked items are not skipped here. For example, needCount 5 with 3 in slot 2 and
                // 4 in slot 7 leaves 2, then -2, so ret is [2, 7].
                needCount -= Bag[i].count == 0 ? 1 : Bag[i].count;
                ids[ret_count++] = i;
                if ( needCount <= 0 )
                {
                    ret = new int[ret_count];
                    for ( int j = 0; j < ret_count; j++ )
                    {
                        ret[j] = ids[j];
                    }
                    return true;
                }
            }
        }

        // Prompts appear only when IsDoNoviceGuideOrFuncOpen is false, and the method returns
        // false either way. The count offered to QuickBuyItemUI is what is still missing after the
        // matched stacks.
        if ( !NoviceGuideUI.IsDoNoviceGuideOrFuncOpen() )
        {
            ItemReference item = Global.item_mgr.GetReference( refid );

            // Choice of response: ForbiddenQuickBuy items get the not-enough prompt. IK3 68 at
            // Quality 4 or lower, or IK3 82, opens QuickGetItemUI. IK3 68 above Quality 4 gets the
            // soul-stone prompt. Anything else opens QuickBuyItemUI.
            if ( item.ForbiddenQuickBuy )
            {
                GameMessgeUI.ShowPrompt( ErrorCodes.BAG_ITEM_NOT_ENOUGH, false, 0, maxlevelGift, 1.5f );
            }
            else if ( ( item.IK3 == 68
                && item.Quality <= 4 )
                || item.IK3 == 82
                )
            {
                QuickGetItemUI.CheckShow( item );
            }
            else if ( item.IK3 == 68 && item.Quality > 4 )
            {
                GameMessgeUI.ShowPrompt( ErrorCodes.QUICK_GET_SOUL_STONE_TIP, false, 0, maxlevelGift, 1.5f );
            }
            else
            {
                QuickBuyItemUI.CheckShow( item, needCount );
            }
        }

        return false;
    }

    /// <summary>
    /// Compares against unlocked stock only. On a shortage it makes the same prompt choice as
    /// BagGetIndexsByRefid and offers needCount minus the available amount; for example, need 10
    /// with 7 available offers 3.
    /// </summary>
    public bool CheckItemEnough( int refid, int needCount )
    {
        int useableAmount = BagGetAvailableCount( refid );
        if ( needCount <= useableAmount )
            return true;

        if ( !NoviceGuideUI.IsDoNoviceGuideOrFuncOpen() )
        {
            ItemReference item = Global.item_mgr.GetReference( refid );

            if ( item.ForbiddenQuickBuy )
            {
                GameMessgeUI.ShowPrompt( ErrorCodes.BAG_ITEM_NOT_ENOUGH, false, 0, maxlevelGift, 1.5f );
            }
            else if ( ( item.IK3 == 68
                && item.Quality <= 4 )
                || item.IK3 == 82
                )
            {
                QuickGetItemUI.CheckShow( item );
            }
            else if ( item.IK3 == 68 && item.Quality > 4 )
            {
                GameMessgeUI.ShowPrompt( ErrorCodes.QUICK_GET_SOUL_STONE_TIP, false, 0, maxlevelGift, 1.5f );
            }
            else
            {
                QuickBuyItemUI.CheckShow( item, ( needCount - useableAmount ) );
            }
        }

        return false;
    }

    /// <summary>
    /// Base handling runs first. Then the Level property change fires, then the OnEvent_LevelUp
    /// listeners, then the GamePL statistics call with the player name.
    /// </summary>
    public override void OnLevelUp(int level)
    {
        base.OnLevelUp(level);
        this.OnPlayerPropertyChanged(PlayerProperty.Level);
        if (OnEvent_LevelUp != null)
        {
            OnEvent_LevelUp(level);
        }

        GamePL.StatisticsLevelUp( instance_.Name, level );
    }

    // implement property
    public override int Camp
    {
        get
        {
            return base.Camp;
        }
        // Notifies PlayerProperty.Camp only on a real change, so setting the same camp raises
        // nothing.
        set
        {
            if (base.Camp != value)
            {
                base.Camp = value;
                this.OnPlayerPropertyChanged(PlayerProperty.Camp);
            }
        }
    }

    public override int GroupSn
    {
        get
        {
            return base.GroupSn;
        }
        // Same change-only notification, for GroupSn with PlayerProperty.Group.
        set
        {
            if (base.GroupSn != value)
            {
                base.GroupSn = value;
                OnPlayerPropertyChanged(PlayerProperty.Group);
            }
        }
    }

    /// <summary>
    /// Base handling runs first, then four state values are routed. 4096 is only logged. 16 raises
    /// the enter-fight event, 32 the dead-state event and 256 the turn-soul event, each told
    /// through added whether the state was set or cleared. Other values get no extra handling.
    /// </summary>
    protected override void OnStateChanged(int stateValue, bool added)
    {
        base.OnStateChanged(stateValue, added);
        switch (stateValue)
        {
            case 4096:
                {
                    LOG.Debug("StateChange,RESTRICT_MOVE:{0}", added);
                }
                break;

            case 16:      // 进入战斗
                {
                    this.OnStateFightChanged(added);
                }
                break;
            case 32:
                {
                    if (OnEvent_MainPlayerDeadStateChanged != null)
                    {
                        OnEvent_MainPlayerDeadStateChanged(added);
                    }
                }
                break;
            case 256:
                {
                    if (OnEvent_TurnSoul != null)
                    {
                        OnEvent_TurnSoul(added);
                    }
                }
                break;
        }
    }

    private void OnStateFightChanged(bool added)
    {
        this.RaiseEnterFightEvent(added);
    }

    /// <summary>
    /// Skips when the ext data has no pay amounts. Otherwise it appends each listed amount to
    /// rcvdChargeAwardList.
    /// </summary>
    private void ReadChargeAwards( IntPtr extDataPtr )
    {
        if ( !ExtData.has_pay_amount_data( extDataPtr ) )
            return;
        IntPtr chargeAmounts = ExtData.get_pay_amount_data( extDataPtr );
        int size = IntArray.value_size( chargeAmounts );
        for ( int i = 0; i < size; i++ )
        {
            int amount = IntArray.get_value( chargeAmounts, i );
            rcvdChargeAwardList.Add( amount );
        }
    }

    private void ReadFirstPay( IntPtr extDataPtr )
    {
        firstPayAward = ExtData.get_first_pay_gift( extDataPtr );
    }

    /// <summary>
    /// The pay threshold is checked before the received list, so an amount above AccumulatePay
    /// reports NOT_CHARGE_ENOUGH even when listed. For example, with AccumulatePay 500, amount 300
    /// is CAN_RECEIVE unless listed, and 1000 is NOT_CHARGE_ENOUGH.
    /// </summary>
    public ChargeAwardStatus GetChargeAwardStatus( int amount )
    {
        if ( Instance.AccumulatePay < amount )
            return ChargeAwardStatus.NOT_CHARGE_ENOUGH;
        if ( IsRcvdChargeAward( amount ) )
            return ChargeAwardStatus.RECEIVED;
        return ChargeAwardStatus.CAN_RECEIVE;
    }

    public bool IsRcvdChargeAward( int amount )
    {
        bool ret = rcvdChargeAwardList.Exists( sp => ( sp == amount ) );
        return ret;
    }

    /// <summary>
    /// True when at least one configured award can be claimed now.
    /// </summary>
    public bool HasChargeAward()
    {
        bool hasAward = false;
        MiscPayAwardsConfig.ForEachAward( ( award ) =>
          {
              if ( GetChargeAwardStatus( award.amount ) == ChargeAwardStatus.CAN_RECEIVE )
              {
                  hasAward = true;
              }
          } );
        return hasAward;
    }

    /// <summary>
    /// True when any configured award's threshold is reached, whether it has been claimed or not.
    /// </summary>
    public bool HasReceiveChargeAward()
    {
        bool hasAward = false;
        MiscPayAwardsConfig.ForEachAward( ( award ) =>
        {
            ChargeAwardStatus status = GetChargeAwardStatus( award.amount );
            if ( status == ChargeAwardStatus.CAN_RECEIVE || status == ChargeAwardStatus.RECEIVED )
            {
                hasAward = true;
            }
        } );
        return hasAward;
    }


    /// <summary>
    /// Ignored unless the award can be claimed. After sending, it records the amount at once, so
    /// the status turns RECEIVED before any reply, then raises OnEventRecChargeAward.
    /// </summary>
    public void RcvSpecifyAward( int amount )
    {
        if ( GetChargeAwardStatus( amount ) == ChargeAwardStatus.CAN_RECEIVE )
        {
            using ( var msg = new MsgPacket.ChargeAwardMsg() )
            {
                msg.SetAmount( amount );
                msg.Send();
            }
            rcvdChargeAwardList.Add( amount );

            if ( OnEventRecChargeAward != null )
                OnEventRecChargeAward();
        }
    }


    /// <summary>
    /// Reads the VIP level-up award flags from login ext data when they are present.
    /// </summary>
    private void ReadVipTLAward( IntPtr extDataPtr )
    {
        if ( !ExtData.has_tl_vip_lvup_falg( extDataPtr ) )
            return;
        IntPtr awardPtr = ExtData.get_tl_vip_lvup_falg( extDataPtr );
        rcvdVipTLAwardList.Read( awardPtr );
    }
    
    /// <summary>
    /// Reset clears all earlier flags before Read, so each server push replaces the whole flag set.
    /// </summary>
    public void OnRcvVipTLAwardFlag(IntPtr tlVipLvUpAwardPtr)
    {
        IntPtr flagInfoPtr = C2SActivity.TLVipLvUpAward.get_flag_info( tlVipLvUpAwardPtr );
        rcvdVipTLAwardList.Reset();
        rcvdVipTLAwardList.Read( flagInfoPtr );
        if(actionRcvVipUpTLAward!=null)
        {
            actionRcvVipUpTLAward();
        }
    }

    /// <summary>
    /// The received flag is checked before vipLevel, the reverse of the charge order. A claimed
    /// level reports RECEIVED even above vipLevel, and an unclaimed one above it reports
    /// PREMISSION_NOT_OK.
    /// </summary>
    public AwardStatus GetVipTLAwardStatus( int lv )
    {
        if ( IsRcvdVipTLAward( lv ) )
            return AwardStatus.RECEIVED;
        if ( Instance.vipLevel < lv )
            return AwardStatus.PREMISSION_NOT_OK;
        return AwardStatus.CAN_RECEIVE;
    }

    public bool IsRcvdVipTLAward( int lv )
    {
        return rcvdVipTLAwardList.IsSet( lv );
    }

    /// <summary>
    /// Counts configured levels whose status is CAN_RECEIVE.
    /// </summary>
    public int GetVipTLAwardCount()
    {
        int n = 0;
        MiscVipTLAwardConfig.ForEachAward( ( award ) =>
          {
              if ( GetVipTLAwardStatus( award.value ) == AwardStatus.CAN_RECEIVE )
              {
                  n++;
              }
          } );
        return n;
    }

    /// <summary>
    /// True when every configured level is flagged, and also when no awards are configured.
    /// </summary>
    public bool IsRecvdAllVipTLAward()
    {
        bool isRcvdAll = true;
        MiscVipTLAwardConfig.ForEachAward( ( award ) =>
        {
            if ( IsRcvdVipTLAward( award.value ) == false )
            {
                isRcvdAll = false;
            }
        } );
        return isRcvdAll;
    }

    /// <summary>
    /// Amount of the last configured award whose value equals lv, or 0 when none matches.
    /// </summary>
    public int GetVipTLAmountAwardCount(int lv)
    {
        int amount = 0;
        MiscVipTLAwardConfig.ForEachAward( ( award ) =>
        {
            if ( award.value == lv)
            {
                amount = award.amount;
            }
        } );
        return amount;
    }

    /// <summary>
    /// Sends the claim for level lv. The local flags are refreshed by OnRcvVipTLAwardFlag.
    /// </summary>
    public void RcvVipTLAward( int lv )
    {
        using ( var msg = new MsgPacket.VipTLAward() )
        {
            msg.SetLevel( lv );
            msg.Send();
        }
    }

    #region 梦幻服装

    private void RaiseClothesStoreChangedEvent( int index, ClientItem item )
    {
        if ( ClothesStoreChanged != null )
            ClothesStoreChanged( index, item );
    }

    /// <summary>
    /// Returns false as soon as any slot is empty, and true only when every slot is occupied.
    /// UnEquipAVItem treats true as no room.
    /// </summary>
    public bool CheckClothesStoreHasPos()
    {
        for ( int i = 0; i < this.ClothesStore.Length; ++i )
        {
            if ( null == ClothesStore[i] )
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads the whole store array and raises ClothesStoreChanged for each slot that ReadItemArray
    /// reports.
    /// </summary>
    private void ClothesStoreReadAll( IntPtr obj )
    {
        ClientItem.ReadItemArray( obj, ClothesStore, ( index, item ) =>
        {
            RaiseClothesStoreChangedEvent( index, item );
        } );
    }

    /// <summary>
    /// Visits the worn outfit in Equip slot 10 first, reported with BagType.EQUIP. Then it visits
    /// each non-empty store slot with its store index and BagType.CLOTHES.
    /// </summary>
    public void ForEachClothes( Action<int, BagType, ClientItem> callBack )
    {
        if ( this.Equip != null && this.Equip[10] != null )
        {
            callBack( 10, BagType.EQUIP, this.Equip[10] );
        }
        for ( int i = 0; i < this.ClothesStore.Length; i++ )
        {
            var item = this.ClothesStore[i];
            if ( item != null )
            {
                callBack( i, BagType.CLOTHES, item );
            }
        }
    }

    /// <summary>
    /// Stores the new item at the index the server gives, notifies listeners, then right away
    /// requests to wear it through EquipAVItem.
    /// </summary>
    private void ClothesStoreProcessOnItemAdd( IntPtr ptr )
    {
        IntPtr itemAddPtr = C2SItem.AddItem.get_item( ptr );
        ClientItem newItem = ClientItem.Create( itemAddPtr );

        int newIndex = C2SItem.AddItem.get_index( ptr );
        this.ClothesStore[newIndex] = newItem;

        this.RaiseClothesStoreChangedEvent( newIndex, newItem );

        this.EquipAVItem( newIndex );
    }

    /// <summary>
    /// Applies a data change to the slot's current item. Whatever ProcessItemDataChange returns,
    /// null included, is written back and announced.
    /// </summary>
    private void ClothesStoreProcessItemData( IntPtr ptr, int logType )
    {
        int index = C2SItem.ItemData.get_index( ptr );

        ClientItem item = this.ClothesStore[index];
        C2SItem.DataType dtype = C2SItem.ItemData.get_type( ptr );
        item = this.ProcessItemDataChange( item, ptr, logType, dtype );

        this.ClothesStore[index] = item;

        this.RaiseClothesStoreChangedEvent( index, item );
    }

    /// <summary>
    /// -1 is rejected before indexing. Otherwise CanEquipItem's code is returned unchanged, and
    /// only ErrorCodes.NONE leads to the equip message for that store index.
    /// </summary>
    public int EquipAVItem( int index )
    {
        if ( index == -1 )
            return ErrorCodes.EQUIP_NOTEXISTS;

        ClientItem item = this.ClothesStore[index];

        int canEquipErrorCode = this.CanEquipItem( item );

        if ( canEquipErrorCode != ErrorCodes.NONE )
            return canEquipErrorCode;

        using ( var msg = new MsgPacket.EquipAVItem() )
        {
            msg.AddEquipItem( index );
            msg.Send();
        }

        return ErrorCodes.NONE;
    }

    /// <summary>
    /// Checks run in order. A full store gives BAG_NOSPACE, an empty slot 10 gives ITEM_NOTEXISTS,
    /// and a false CanActionNow_Equip gives EQUIP_MUTEX. Only after all three pass is slot 10
    /// unequipped.
    /// </summary>
    public int UnEquipAVItem()
    {
        if ( CheckClothesStoreHasPos() )
            return ErrorCodes.BAG_NOSPACE;
        if ( this.Equip[10] == null )
            return ErrorCodes.ITEM_NOTEXISTS;

        if ( !this.CanActionNow_Equip() )
            return ErrorCodes.EQUIP_MUTEX;

        using ( var msg = new MsgPacket.UnEquipItemAV() )
        {
            msg.SetEquipIndex( 10 );
            msg.Send();
        }

        return ErrorCodes.NONE;
    }

    #endregion
    #region CompensateCache



    public MainPlayer.CompensateCacheList CompensateCache
    {
        get
        {
            return this.CompensateCache_;
        }
    }


    /// <summary>
    /// Does nothing without an Instance. Otherwise it clears the cache and adds 11 entries, t from
    /// 0 to 10, all with the same id and comment text.
    /// </summary>
    public void DebugCompensateCache()
    {
        if ( MainPlayer.Instance == null )
        {
            return;
        }

        instance_.CompensateCache_.Clear();
        for ( int t = 0; t <= 10; t++ )
        {
            CompensateData data = new CompensateData( "id", "comment", 0L, 0, t );
            instance_.CompensateCache_.Add( data );
        }

    }

    /// <summary>
    /// Each notify replaces the whole cache with the server's list, in the server's order.
    /// </summary>
    public void OnNotifyCompensate( IntPtr ptr )
    {
        if ( MainPlayer.Instance == null )
        {
            return;
        }

        Debug.Log( "MainPlayer.OnNotifyCompensate compensates_size=" + CompensateList.compensates_size( ptr ) );

        instance_.CompensateCache_.Clear();

        for ( int i = 0; i < CompensateList.compensates_size( ptr ); i++ )
        {
            Debug.Log( "MainPlayer.OnNotifyCompensate No. " + i + " : " );
            IntPtr v = CompensateList.get_compensates( ptr, i );
            CompensateData data = new CompensateData( v );
            instance_.CompensateCache_.Add( data );
        }
    }

    /// <summary>
    /// Removes the answered entry from the cache by id, then passes that id to
    /// ResponseCompensateResultEvent listeners.
    /// </summary>
    public void OnResponseCompensate( IntPtr ptr )
    {
        if ( MainPlayer.Instance == null )
        {
            return;
        }

        Debug.Log( "MainPlayer.OnResponseCompensate id=" + Compensate.get_id( ptr ) );
        string id = Compensate.get_id( ptr );
        CompensateCache_.Remove( id );

        if ( ResponseCompensateResultEvent != null )
        {
            ResponseCompensateResultEvent( id );
        }
    }



    #endregion



    /// <summary>
    /// Reads the consume award flags from login ext data when they are present.
    /// </summary>
    private void ReadConsumeAwards( IntPtr extDataPtr )
    {
        if ( !ExtData.has_cost_amount_data( extDataPtr ) )
            return;
        IntPtr ldataPtr = ExtData.get_cost_amount_data( extDataPtr );
        IntPtr flagInfoPtr = TLCostAmountData.get_cost_amount_data( ldataPtr );
        rcvdConsumeAwardFlag.Read( flagInfoPtr );
    }

    /// <summary>
    /// Subid 3 applies individual flag updates, and subid 4 clears every flag.
    /// OnConsumeAwardFlagChangedEvent fires after any subid, including unhandled ones.
    /// </summary>
    public void OnHandleConstAmount( IntPtr ptr )
    {
        int type = C2SActivity.CostAmount.get_subid( ptr );
        switch ( type )
        {
            case 3:
                {
                    IntPtr flagInfoPtr = C2SActivity.CostAmount.get_flag_info( ptr );
                    int size = C2SActivity.CostAmount.FlagInfo.flag_size( flagInfoPtr );
                    for ( int i = 0; i < size; i++ )
                    {
                        int index = C2SActivity.CostAmount.FlagInfo.get_index( flagInfoPtr, i );
                        bool flag = C2SActivity.CostAmount.FlagInfo.get_flag( flagInfoPtr, i );
                        // Flags are stored at index + 1, so server index 0 is flag 1.
                        // IsRcvdConsumeAward uses the same offset.
                        rcvdConsumeAwardFlag.Set( index + 1, flag );
                    }
                }
                break;
            case 4:
                rcvdConsumeAwardFlag.Reset();
                break;
        }
        if ( OnConsumeAwardFlagChangedEvent != null )
            OnConsumeAwardFlagChangedEvent();
    }

    /// <summary>
    /// Same order as the charge status: AccumulateConsume below amount wins over the received flag.
    /// </summary>
    public ChargeAwardStatus GetConsumeAwardStatus( int index, int amount )
    {
        if ( Instance.AccumulateConsume < amount )
            return ChargeAwardStatus.NOT_CHARGE_ENOUGH;
        if ( IsRcvdConsumeAward( index ) )
            return ChargeAwardStatus.RECEIVED;
        return ChargeAwardStatus.CAN_RECEIVE;
    }

    public bool IsRcvdConsumeAward( int index )
    {
        return rcvdConsumeAwardFlag.IsSet( index + 1 );
    }

    /// <summary>
    /// Sends only when the award can be claimed. Unlike RcvSpecifyAward it records nothing locally,
    /// and the flag comes back through OnHandleConstAmount.
    /// </summary>
    public void RcvConsumeAward( int index, int amount )
    {
        if ( GetConsumeAwardStatus( index, amount ) == ChargeAwardStatus.CAN_RECEIVE )
        {
            using ( var msg = new MsgPacket.ConsumeAwardMsg() )
            {
                msg.SetIndex( index );
                msg.Send();
            }
        }
    }

    #region CD
    /// <summary>
    /// Always stores the value, but raises PublicCDUpdated only for an end time still ahead of
    /// GameTimer.mtime, so a past time is stored silently.
    /// </summary>
    public int publicCDEndTime
    {
        get { return publicCDEndTime_; }
        set
        {
            if ( value > GameTimer.mtime )
            {
                if ( PublicCDUpdated != null )
                    PublicCDUpdated( value );
            }
            publicCDEndTime_ = value;
        }
    }

    /// <summary>
    /// Same pattern as publicCDEndTime, but in float time compared with GameTimer.time, and it
    /// raises PublicItemCDUpdated.
    /// </summary>
    public float publicItemCDEndTime
    {
        get { return publicItemCDEndTime_; }
        set
        {
            if ( value > GameTimer.time )
            {
                if ( PublicItemCDUpdated != null )
                    PublicItemCDUpdated( value );
            }
            publicItemCDEndTime_ = value;
        }
    }

    /// <summary>
    /// Starts cooldowns on the client when a skill is used. A normal attack's length is AtkSpeed,
    /// but the entry is set only when skill.cooldown is positive; for example, cooldown 1500 with
    /// AtkSpeed 1200 gives CDObject(1200). Unless the skill ignores it, the public cooldown ends
    /// 600 past GameTimer.mtime.
    /// </summary>
    public void PresetCD( ClientSkill skill )
    {
        if ( skill == null )
            return;
        int cdMilSec = skill.cooldown;
        if ( skill.IsNormalAttack )
        {
            cdMilSec = this.AtkSpeed;
        }
        if ( skill.cooldown > 0 )
        {
            int skillTypeId = skill.refid;
            int cd = cdMilSec;
            this.skillCD_[skillTypeId] = new CDObject( cd );
            RaiseSkillCDUpdatedEvent( skillTypeId );
        }
        if ( !skill.reference.IgnorePublicCD )
        {
            publicCDEndTime = GameTimer.mtime + 600;
        }
    }

    /// <summary>
    /// Resets the skill cooldown stored under cdValue, but leaves it alone when the lookup gives
    /// CoolDownManager.ZeroCD.
    /// </summary>
    public void ClearCD( int cdValue )
    {
        var cdObj = this.skillCD_[cdValue];
        if ( cdObj != CoolDownManager.ZeroCD )
        {
            cdObj.Reset();
        }
    }

    public void OnSetCD( IntPtr ptr )
    {
        ReadCDData( ptr );
    }

    /// <summary>
    /// Resets every skill cooldown or every item cooldown, by type. RefreshAllCD then runs for any
    /// type, including unmatched ones.
    /// </summary>
    public void OnClearCD( IntPtr ptr )
    {
        int cdtype = Misc.ClearCD.get_type( ptr );

        LOG.Debug( "OnClearCD,{0}", cdtype );

        if ( cdtype == ( int ) Misc.ClearCD.CDTYPE.CD_TYPE_SKILL )
        {
            foreach ( var pair in skillCD_ )
            {
                pair.Value.Reset();
            }
        }
        else if ( cdtype == ( int ) Misc.ClearCD.CDTYPE.CD_TYPE_ITEM )
        {
            foreach ( var pair in this.itemCD_ )
            {
                pair.Value.Reset();
            }
        }
        RefreshAllCD();

    }

    /// <summary>
    /// Login-time load: each cooldown entry in the ext data goes through CDRead.
    /// </summary>
    void CDReadAll( IntPtr obj )
    {
        int cdsize = ExtData.cd_size( obj );
        for ( int i = 0; i < cdsize; i++ )
        {
            IntPtr ptr = ExtData.get_cd( obj, i );
            CDRead( ptr );
        }
    }

    /// <summary>
    /// Fills the per-type dictionaries. Here only item and skill entries raise events, while
    /// ReadCDData also raises soul and activity events.
    /// </summary>
    void CDRead( IntPtr obj )
    {
        int cdType = Cooldown.get_type( obj );
        int cdRefid = Cooldown.get_kind( obj );
        int remain = Cooldown.get_remain( obj );
        if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_ITEM )
        {
            this.itemCD_[cdRefid] = new CDObject( remain );
            RaiseItemCDUpdatedEvent( cdRefid );
        }
        else if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_SKILL )
        {
            this.skillCD_[cdRefid] = new CDObject( remain );
            RaiseSkillCDUpdatedEvent( cdRefid );
        }
        else if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_SOUL )
        {
            this.soulCD_[cdRefid] = new CDObject( remain );
        }
        else if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_WIPE )
        {
            this.wipeDungeonCD_[cdRefid] = new CDObject( remain );
        }
        else if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_ACTIVITY )
        {
            // Activity cooldowns are kept only for the maze gem, slide bottle and online gift
            // kinds, and other kinds are dropped. The maze one is also registered with
            // CDScheduleManager.
            CDObject cdObj = new CDObject( remain );
            switch ( cdRefid )
            {
                case ( int ) Misc.SetCD.CDKind.CD_MZ_FINDGEM:
                    this.activityCD_[cdRefid] = cdObj;
                    CDScheduleManager.Add( CDScheduleType.MazeFindGem, cdObj );
                    break;

                case ( int ) Misc.SetCD.CDKind.CD_SILDE_BOTTLE:
                case ( int ) Misc.SetCD.CDKind.CD_TL_ONLINE_GIFT:
                    this.activityCD_[cdRefid] = cdObj;
                    break;
            }
        }

        else if ( cdType == ( int ) Misc.SetCD.CDTYPE.CD_TYPE_HP_BOTTLE )
        {
            this.HpBottleCD_[cdRefid] = new CDObject( remain );
        }
    }

    /// <summary>
    /// Handles one live SetCD message with the same per-type storage as CDRead. It also raises
    /// events for soul, maze, slide bottle and online gift, and those events carry the remaining
    /// time rather than the id. Unknown types are ignored.
    /// </summary>
    void ReadCDData( IntPtr ptr )
    {
        int cdType = Misc.SetCD.get_type( ptr );
        int cdRefid = Misc.SetCD.get_kind( ptr );
        int cdRemain = Misc.SetCD.get_cd( ptr );

        switch ( cdType )
        {
            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_ITEM:
                this.itemCD_[cdRefid] = new CDObject( cdRemain );
                RaiseItemCDUpdatedEvent( cdRefid );
                break;

            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_SKILL:
                this.skillCD_[cdRefid] = new CDObject( cdRemain );
                RaiseSkillCDUpdatedEvent( cdRefid );
                break;

            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_SOUL:
                this.soulCD_[cdRefid] = new CDObject( cdRemain );
                RaiseSoulCDUpdatedEvent( cdRemain );
                break;

            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_WIPE:
                this.wipeDungeonCD_[cdRefid] = new CDObject( cdRemain );
                break;

            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_ACTIVITY:
                switch ( cdRefid )
                {
                    case ( int ) Misc.SetCD.CDKind.CD_MZ_FINDGEM:
                        {
                            CDObject cdObj = new CDObject( cdRemain );
                            CDScheduleManager.Add( CDScheduleType.MazeFindGem, cdObj );
                            this.activityCD_[cdRefid] = cdObj;
                            RaiseMazeCDUpdatedEvent( cdRemain );
                        }
                        break;
                    case (int)Misc.SetCD.CDKind.CD_SILDE_BOTTLE:
                        this.activityCD_[cdRefid] = new CDObject( cdRemain );
                        RaiseSlideBottleCDUpdateEvent( cdRemain );
                        break;
                    case ( int ) Misc.SetCD.CDKind.CD_TL_ONLINE_GIFT:
                        this.activityCD_[cdRefid] = new CDObject( cdRemain );
                        RaiseOnlineGiftCDUpdateEvent( cdRemain );
                        break;
                }
                break;

            case ( int ) Misc.SetCD.CDTYPE.CD_TYPE_HP_BOTTLE:
                this.HpBottleCD_[cdRefid] = new CDObject( cdRemain );
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Re-announces every stored item and skill cooldown by key, then the soul cooldown's remaining
    /// time from key 0.
    /// </summary>
    public void RefreshAllCD()
    {
        foreach ( var pair in itemCD_ )
        {
            RaiseItemCDUpdatedEvent( pair.Key );
        }
        foreach ( var pair in skillCD_ )
        {
            RaiseSkillCDUpdatedEvent( pair.Key );
        }
        CDObject soulCD = this.soulCD_[0];
        RaiseSoulCDUpdatedEvent( soulCD.remain );
    }

    public CDObject CDGetSkill( int refid )
    {
        return this.skillCD_[refid];
    }

    public CDObject CDGetItem( int refid )
    {
        return this.itemCD_[refid];
    }

    /// <summary>
    /// Reads key 0, the same entry RefreshAllCD announces.
    /// </summary>
    public CDObject CDGetSoul()
    {
        return this.soulCD_[0];
    }

    public CDObject CDGetWipeDungeon( int refid )
    {
        return this.wipeDungeonCD_[refid];
    }

    public CDObject CDGetMaze()
    {
        return this.activityCD_[( int ) Misc.SetCD.CDKind.CD_MZ_FINDGEM];
    }
    
    public CDObject CDGetSlideBottle()
    {
        return this.activityCD_[(int)Misc.SetCD.CDKind.CD_SILDE_BOTTLE];
    }

    public CDObject CDGetOnlineGift()
    {
        return this.activityCD_[(int)Misc.SetCD.CDKind.CD_TL_ONLINE_GIFT];
    }

    public CDObject CDGetHpBottle( int refid )
    {
        return this.HpBottleCD_[refid];
    }

    private void RaiseSkillCDUpdatedEvent( int refid )
    {
        if ( SkillCDUpdated != null )
            SkillCDUpdated( refid );
    }

    private void RaiseItemCDUpdatedEvent( int ik3 )
    {
        if ( ItemCDUpdated != null )
            ItemCDUpdated( ik3 );
    }

    private void RaiseSoulCDUpdatedEvent( int cdRemain )
    {
        if ( SoulCDUpdated != null )
            SoulCDUpdated( cdRemain );
    }

    private void RaiseMazeCDUpdatedEvent( int cdRemain )
    {
        if ( MazeFindGemCDUpdated != null )
            MazeFindGemCDUpdated( cdRemain );
    }

    /// <summary>
    /// Besides SlideBottleCDUpdated, it also raises OnSlideBottleEvent with true.
    /// </summary>
    private void RaiseSlideBottleCDUpdateEvent(int cdRemain)
    {
        if ( SlideBottleCDUpdated != null )
            SlideBottleCDUpdated( cdRemain );

        if ( OnSlideBottleEvent != null )
            OnSlideBottleEvent( true );
    }

    private void RaiseOnlineGiftCDUpdateEvent( int cdRemain )
    {
        if ( OnlineGiftCDUpdate != null )
            OnlineGiftCDUpdate( cdRemain );
    }

    #endregion
    //投票界面
    #region
    public string VoteTimeTips { get; private set; }
    /// <summary>
    /// Rebuilds the candidate list from the message, stores the vote times, sets VoteTimeTips, then
    /// raises OnEventKingCandList.
    /// </summary>
    public void OnCandidateList( IntPtr obj )
    {
        candidate_list.Clear();
        int size = Proto.C2SCountry.CandidateList.candidates_size( obj );

        for ( int i = 0; i < size; ++i )
        {
            IntPtr ptr = Proto.C2SCountry.CandidateList.get_candidates( obj, i );
            KingCandidate k = new KingCandidate();
            k.Read( ptr );
            candidate_list.Add( k );
        }

        vote_begin_time = ( uint ) Proto.C2SCountry.CandidateList.get_vote_begin_time( obj );
        vote_end_time = ( uint ) Proto.C2SCountry.CandidateList.get_vote_end_time( obj );

        //按投票状态显示不显示投票时间
        if ( vote_begin_time <= 0 )
        {
            // vote_begin_time is unsigned, so this branch is the zero case, and no tip is shown.
            VoteTimeTips = string.Empty;
        }
        else
        {
            // A begin time already past ServerTick shows the end-time text, and a future one shows
            // the begin-time text. For example, begin 1000 and end 5000 at tick 2000 show the end
            // time.
            if ( vote_begin_time < XYTime.ServerTick )
            {
                VoteTimeTips = string.Format( ErrorCodes.GetText( ErrorCodes.COUNTRY_ELECTION_END_TIME ), XYTime.SecondsToFullString( vote_end_time ) );
            }
            else
            {
                VoteTimeTips = string.Format( ErrorCodes.GetText( ErrorCodes.COUNTRY_ELECTION_BEGIN_TIME ), XYTime.SecondsToFullString( vote_begin_time ) );
            }
        }

        if ( OnEventKingCandList != null )
            OnEventKingCandList();
    }

    /// <summary>
    /// Updates the first candidate with this player_sn and raises OnEventUpdateCandidate. An
    /// unknown player changes nothing and raises no event.
    /// </summary>
    public void OnUpdateCandidate( IntPtr obj )
    {
        int player_id = Proto.KingCandidate.get_player_sn( obj );
        int score = Proto.KingCandidate.get_score( obj );

        for ( int i = 0; i < candidate_list.Count; ++i )
        {
            if ( candidate_list[i].player_sn == player_id )
            {
                candidate_list[i].Update( score );
                if ( OnEventUpdateCandidate != null )
                    OnEventUpdateCandidate( player_id, score );
                break;
            }
        }
    }

    /// <summary>
    /// True only when a begin time is set and ServerTick lies from begin to end, both ends
    /// included.
    /// </summary>
    public bool InVoting
    {
        get
        {
            if ( vote_begin_time != 0 && vote_begin_time <= XYTime.ServerTick && vote_end_time >= XYTime.ServerTick )
                return true;
            return false;
        }
    }
    #endregion
}
