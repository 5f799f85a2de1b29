/*
 * Makes the bag full by setting the role's BagSize to 0. It then checks that two actions which
 * must place an item in the bag are refused with the bag-full toast, and that the pet or the soul
 * equipment stays where it was. BagSize goes back to 60 in a finally block, so it is restored even
 * when an assertion fails.
 */
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 背包满了: 放生宠物 (返还的宠物精魄放不下) 和卸下战魂装备 (没有空格) 被拒绝, 提示背包空间不足 (PACKSPACE_NOT_ENOUGH),
    // 宠物和装备都还在
    [Collection("GameServer")]
    public class GrowthFullBagTests
    {
        [Fact]
        public void ReleasingAPetWithAFullBag_IsRefusedAndThePetStays()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Tests.Gameplay.FightTests.EmptyBag(net);
                // Two pets at level 1; replaying world entry sends them to the client.
                net.Role.Toys.Add(new[] { 1, 1, 0 });
                net.Role.Toys.Add(new[] { 2, 1, 0 });
                lock (net.Server.Lock)
                    net.Server.OnEnteredWorld(net.Session);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 2));
                // With a size of 0 no slot is free, even though the bag was just emptied.
                net.Role.BagSize = 0;
                try
                {
                    MainPlayer.Instance.ToyDestroy(1);                  // 放生确认框的确定
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包空间不足"));
                    // Toys[1] is still set on the server, and the client still shows two pets.
                    Assert.NotNull(net.Role.Toys[1]);
                    Assert.Equal(2, MainPlayer.Instance.DisplayToysCount);
                }
                finally
                {
                    net.Role.BagSize = 60;
                }
            }
        }

        [Fact]
        public void TakingOffASoulPieceWithAFullBag_IsToldTheBagIsFull()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
                Tests.Activities.MiniGameScene.GameConfig("soul_equip_config");
                net.Role.Souls.Add(new[] { 1, 1, -1 });
                net.Role.Deploys.Add(new[] { 0, 1, 0 });
                // Give sends the soul data to the client; after the deploy, soul 0 must carry
                // equipment in slot 2 before the bag is filled.
                GameServer.SoulEquipService.Give(net.Role);
                MainPlayer.Instance.SendDeploySoul(0, 0);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0) != null && MainPlayer.Instance.GetSoul(0).GetEquip(2) != null));
                net.Role.BagSize = 0;
                try
                {
                    MainPlayer.Instance.SendSoulUnEquipItem(0, 2);      // 装备分页的卸下 (SoulEquipItem.OnOperate)
                    Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "背包空间不足"));
                    Assert.NotNull(MainPlayer.Instance.GetSoul(0).GetEquip(2));
                }
                finally
                {
                    net.Role.BagSize = 60;
                }
            }
        }
    }
}
