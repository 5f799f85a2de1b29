/*
 * Checks the client's rebate, recharge-reward, shop, rush-sale, recharge-option and VIP-gift logic
 * against properties and store or activity messages that the tests build themselves. Property
 * pushes one typed value through MainPlayer.SyncProperty. FromStore runs a store message through
 * MainPlayer's non-public OnStore by reflection, which is the same path server data takes. Windows
 * are opened after WindowControl.CloseAll and one EngineLoop.Step, and their rows are then found
 * with FindObjectOfType. Several tests set accumulated pay or VIP level back to 0 at the end so
 * later tests start from nothing paid.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 充值与返利：累计消费、累计充值来自服务器的属性，返利界面按档显示能领、已领；没付过钱的累计充值奖励不能领
    public class RechargeTests
    {
        // 同宿主的预制体表：消费返利界面和它的两行奖励、商城的商品格
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            // A module initializer runs once when the test assembly loads, before any test, so
            // each prefab path below is mapped to its script type before a window is instantiated.
            // The two Award rows give the rebate view its two reward rows to check.
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("ConsumeAward", "ConsumeView");
            EngineLoop.RegisterPrefabScript("ConsumeAward/Award0", "ConsumeRewardItem");
            EngineLoop.RegisterPrefabScript("ConsumeAward/Award1", "ConsumeRewardItem");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            EngineLoop.RegisterPrefabScript("Shop", "ShopUI");
            EngineLoop.RegisterPrefabScript("Shop/Item0", "ShopItem");
            EngineLoop.RegisterPrefabScript("Recharge", "RechargeView");
            EngineLoop.RegisterPrefabScript("Recharge/Option0", "RechargeItem");
        }

        static void Property(Proto.PropertyType type, int value)
        {
            // Property carries parallel type and value lists. One pair is added and synced, and
            // then the native message is freed.
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, (int)type);
            Proto.Property.add_value(prop, value);
            MainPlayer.Instance.SyncProperty(prop);
            Proto.Property.Free(prop);
        }

        static ConsumeRewardItem[] OpenConsumeView()
        {
            // Closing all windows first makes the view open again from current data, so the second
            // call sees the flag message and not the earlier rows.
            WindowControl.CloseAll();
            ConsumeView.OpenConsumeView();
            EngineLoop.Step();
            // Passing true also returns rows whose GameObjects are inactive, so the row array does
            // not depend on which rows are currently shown.
            return UnityEngine.Object.FindObjectOfType<ConsumeView>().GetComponentsInChildren<ConsumeRewardItem>(true);
        }

        // 累计消费 250 元宝够两档；服务器回的已领标记 (cost_amount flags) 使第一档显示已领取
        [Fact]
        public void ConsumptionRebate_ReachedTiersClaimable_ServerFlagMarksTaken()
        {
            AwardTests.Config("cost_amount");
            Property(Proto.PropertyType.PROP_ACCUMULATE_CONSUME, 250);
            ConsumeRewardItem[] rows = OpenConsumeView();
            Assert.True(rows[0].canReceiveObj.activeSelf && rows[1].canReceiveObj.activeSelf);

            IntPtr msg = Proto.C2SActivity.Create();
            IntPtr cost = Proto.C2SActivity.get_cost_amount(msg);
            Proto.C2SActivity.CostAmount.set_subid(cost, 3);
            // The flag list pairs index 0 with true, so only row 0 should change to received while
            // row 1 stays claimable.
            Proto.C2SActivity.CostAmount.FlagInfo.add_index(Proto.C2SActivity.CostAmount.get_flag_info(cost), 0);
            Proto.C2SActivity.CostAmount.FlagInfo.add_flag(Proto.C2SActivity.CostAmount.get_flag_info(cost), true);
            // The message goes straight to the client's activity data handler. It is freed right
            // after because it was created here.
            ActivityData.Instance.OnActivity(msg);
            Proto.C2SActivity.Free(msg);

            rows = OpenConsumeView();
            Assert.True(rows[0].receivedObj.activeSelf);
            Assert.False(rows[0].canReceiveObj.activeSelf);
            Assert.True(rows[1].canReceiveObj.activeSelf);
        }

        // 累计充值奖励：替身服务器的总额 0 时不够；测试自己给出已付 100 时这一档能领，领过后为已领取
        [Fact]
        public void RechargeReward_NeedsThePaidTotal()
        {
            AwardTests.Config("payawards_config");
            // With accumulated pay 0, the 100 tier is not reached, and RcvSpecifyAward for it must
            // not mark it received.
            Property(Proto.PropertyType.PROP_ACCUMULATE_PAY, 0);
            Assert.Equal(ChargeAwardStatus.NOT_CHARGE_ENOUGH, MainPlayer.Instance.GetChargeAwardStatus(100));
            MainPlayer.Instance.RcvSpecifyAward(100);
            Assert.False(MainPlayer.Instance.IsRcvdChargeAward(100));

            // A paid total of exactly 100 reaches the 100 tier but not the 500 one. Receiving then
            // moves the 100 tier from CAN_RECEIVE to RECEIVED.
            Property(Proto.PropertyType.PROP_ACCUMULATE_PAY, 100);
            Assert.Equal(ChargeAwardStatus.CAN_RECEIVE, MainPlayer.Instance.GetChargeAwardStatus(100));
            Assert.Equal(ChargeAwardStatus.NOT_CHARGE_ENOUGH, MainPlayer.Instance.GetChargeAwardStatus(500));
            MainPlayer.Instance.RcvSpecifyAward(100);
            Assert.Equal(ChargeAwardStatus.RECEIVED, MainPlayer.Instance.GetChargeAwardStatus(100));
            // Pay goes back to 0 so later tests see no paid total.
            Property(Proto.PropertyType.PROP_ACCUMULATE_PAY, 0);
        }

        /// <summary>
        /// Same reflection path as QuizTests.SyncAmount, but the caller fills any store
        /// sub-message. fill runs before dispatch, so the handler sees a complete message.
        /// </summary>
        static void FromStore(int subid, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.Store.Create();
            Proto.Store.set_subid(msg, subid);
            fill(msg);
            typeof(MainPlayer).GetMethod("OnStore", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(MainPlayer.Instance, new object[] { msg });
            Proto.Store.Free(msg);
        }

        // 商城：商品格的购买框带上服务器列表里的元宝价；身上元宝不够时客户端不下单，问要不要充值
        [Fact]
        public void ShopPurchase_ShortOfIngotsAsksToRecharge()
        {
            // Item.txt is loaded so the shop entry's item id 20001 resolves to an item.
            Global.item_mgr.ReloadDataFromMem(System.IO.File.ReadAllText(AwardTests.DataFile("res/resource/Item.txt")), 1, false);     // 商品的物品
            FromStore(Proto.Store.SubId.opStoreUpdate, msg =>
            {
                IntPtr update = Proto.Store.get_store_update(msg);
                Proto.Store.StoreUpdate.set_version(update, 77);
                IntPtr one = Proto.Store.StoreUpdate.add_stores(update);
                Proto.Store.StoreOne.set_id(one, 1);
                Proto.Store.StoreOne.set_item_id(one, 20001);
                Proto.Store.StoreOne.set_cost_type(one, 1);
                // The buy tip must show this price of 100.
                Proto.Store.StoreOne.set_price(one, 100);
            });
            // A balance of 50 is below the price of 100, so buying must open the recharge prompt
            // and leave the amount at 50.
            FromStore(Proto.Store.SubId.opStoreSyncAmount, msg => Proto.Store.Amount.set_amount(Proto.Store.get_sync_amount(msg), 50));
            WindowControl.CloseAll();
            // ReqShopData opens the shop, and one Step builds its item cells.
            MianFaceUI.ReqShopData();
            EngineLoop.Step();
            ShopItem item = UnityEngine.Object.FindObjectOfType<ShopUI>().GetComponentInChildren<ShopItem>();

            item.SendMessage("OnClick");
            Assert.True(item.buyPropTip.gameObject.activeSelf);
            Assert.Equal(100, item.buyPropTip.price);
            item.buyPropTip.SendMessage("OnBuy");
            EngineLoop.Step();

            CommonMsgBoxUI box = UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>();
            Assert.True(box != null && box.gameObject.activeInHierarchy);
            Assert.Equal(ErrorCodes.GetText(ErrorCodes.RECHARGE_ASK_RECHARGE), box.Content.text);
            Assert.Equal(50, MainPlayer.Instance.amount);
        }

        // 限时抢购：还没开卖的商品 (开始、结束都在将来) 倒计时显示离开卖的时间，不是离结束的时间
        [Fact]
        public void RushShopping_NotYetOnSale_CountsDownToTheStart()
        {
            Global.item_mgr.ReloadDataFromMem(System.IO.File.ReadAllText(AwardTests.DataFile("res/resource/Item.txt")), 1, false);
            LanguageManager.OnErrorCodesFile(System.IO.File.ReadAllText(AwardTests.DataFile("res/language/ErrorCodes.txt")));
            // Start is now + 630 s and end is now + 259200 s. A countdown to the end would read
            // about 3 days, while one to the start reads 10 minutes 30 seconds, which is why the
            // label must begin with "10分钟".
            uint now = XYTime.UtcSeconds;
            FromStore(Proto.Store.SubId.opStoreUpdate, msg =>
            {
                IntPtr update = Proto.Store.get_store_update(msg);
                Proto.Store.StoreUpdate.set_version(update, 78);
                IntPtr one = Proto.Store.StoreUpdate.add_stores(update);
                Proto.Store.StoreOne.set_id(one, 2);
                Proto.Store.StoreOne.set_item_id(one, 20001);
                Proto.Store.StoreOne.set_begin_time(one, now + 630);          // 10 分半后开卖
                Proto.Store.StoreOne.set_end_time(one, now + 3 * 86400);      // 3 天后结束
            });
            WindowControl.CloseAll();
            ShopUI.OpenRushShopping();
            EngineLoop.Step();
            ShopItem item = UnityEngine.Object.FindObjectOfType<ShopUI>().GetComponentInChildren<ShopItem>();

            Assert.True(item.CDLabel.gameObject.activeSelf);
            Assert.StartsWith("10分钟", item.CDLabel.text);
            WindowControl.CloseAll();
            // ShopUI.currentTab is static state, so it is emptied before another test opens a
            // shop.
            ShopUI.currentTab = string.Empty;
        }

        // 充值档位：人民币按汇率折成元宝，多给的显示为赠送；点它只向 GamePL 下单，替身服务器的累计充值仍是 0
        [Fact]
        public void RechargeOption_ShowsIngotsAndBonus_OrderStaysUnpaid()
        {
            AwardTests.Config("pay");
            Property(Proto.PropertyType.PROP_ACCUMULATE_PAY, 0);
            WindowControl.CloseAll();
            RechargeView.OpenRechargeView();
            EngineLoop.Step();
            RechargeItem item = UnityEngine.Object.FindObjectOfType<RechargeView>().GetComponentInChildren<RechargeItem>();

            // With the configured rate, entry 1 shows 30 yuan as 300 ingots plus a bonus of 30.
            // Entry 0 has no bonus, so the bonus object is hidden.
            item.SetRechargeItem(MiscPayConfig.config.zw[1]);
            Assert.Equal("30", item.RMBLabel.text);
            Assert.Equal("300", item.YuanbaoLabel.text);
            Assert.True(item.HandselObject.activeSelf);
            Assert.Equal("30", item.HandselLabel.text);
            item.SetRechargeItem(MiscPayConfig.config.zw[0]);
            Assert.False(item.HandselObject.activeSelf);

            // Clicking only places an order, so accumulated pay stays 0 and the 100 reward stays
            // out of reach.
            item.SendMessage("OnHandleClick");
            Assert.Equal(0, MainPlayer.Instance.AccumulatePay);
            Assert.Equal(ChargeAwardStatus.NOT_CHARGE_ENOUGH, MainPlayer.Instance.GetChargeAwardStatus(100));
        }

        // VIP 升级礼包：VIP 等级没到的礼包不能领 (VIP 0：一个也没有)；测试自己给出 VIP 3 时两档都能领
        [Fact]
        public void VipGifts_NeedTheVipLevel()
        {
            AwardTests.Config("tl_vip_lvup");
            Property(Proto.PropertyType.PROP_VIP_LEVEL, 0);
            // At VIP 0 no gift is counted and gift 1 lacks permission. At VIP 3 the count is 2, so
            // both configured gifts need a level no higher than 3.
            Assert.Equal(0, MainPlayer.Instance.GetVipTLAwardCount());
            Assert.Equal(AwardStatus.PREMISSION_NOT_OK, MainPlayer.Instance.GetVipTLAwardStatus(1));
            Property(Proto.PropertyType.PROP_VIP_LEVEL, 3);
            Assert.Equal(2, MainPlayer.Instance.GetVipTLAwardCount());
            // VIP goes back to 0 for later tests.
            Property(Proto.PropertyType.PROP_VIP_LEVEL, 0);
        }
    }
}
