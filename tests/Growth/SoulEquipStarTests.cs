/*
 * Tests soul equipment star-up and recast, with the state built for each test in the constructor.
 * It sets up two souls, one deployed position, the equipment handed out by the service, 10 stones
 * and 3000 money on the server, sent on to the client. Deploying both souls makes the server send
 * their data with the equipment. The constructor waits for the second soul's equipment, the stones
 * and the money before any test runs.
 */
using GameServer;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 魂器升星和重铸 (战魂窗口装备分页的升星、分解按钮): soul_equip_config 的 LevelUpCost[星] 物品和银两, 星不过战魂等级;
    // 重铸拿走魂器, 给 RecastBack[星]
    [Collection("GameServer")]
    public class SoulEquipStarTests : System.IDisposable
    {
        readonly ServerLink net = GrowthRole.Start();

        // 青龙 (2 级) 戴青龙兵书, 白虎 (1 级) 戴白虎兵书; 背包强化石 x10, 银两 3000
        public SoulEquipStarTests()
        {
            Global.soul_mgr.ReloadDataFromMem(GrowthRole.Data("resource/Soul.txt"), 1, false);
            Tests.Activities.MiniGameScene.GameConfig("fight_value_config");
            Tests.Activities.MiniGameScene.GameConfig("soul_equip_config");
            // The bag is emptied first, so the stone counts start from a known state.
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Role.Souls.Add(new[] { 1, 2, -1 });
            net.Role.Souls.Add(new[] { 2, 1, -1 });
            net.Role.Deploys.Add(new[] { 0, 1, 0 });
            SoulEquipService.Give(net.Role);
            // The stones go into the server bag and are announced with SendAdd, so both bags
            // agree.
            int[] stones = ItemService.NewItem(1, 20001, 10);
            net.Role.Bag.Add(stones);
            ItemService.SendAdd(net.Session, 0, stones);
            ItemService.SendProps(net.Session, (int)Proto.PropertyType.PROP_MONEY, net.Role.Money = 3000);
            MainPlayer.Instance.SendDeploySoul(0, 0);           // 服务器回 set_soul: 客户端有了战魂和它们的装备
            MainPlayer.Instance.SendDeploySoul(0, 1);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1) != null && MainPlayer.Instance.GetSoul(1).GetEquip(2) != null
                && MainPlayer.Instance.BagGetAvailableCount(20001) == 10 && MainPlayer.Instance.Money == 3000));
        }

        public void Dispose()
        {
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Dispose();
        }

        // 升星花强化石x6、500 银两; 重铸 1 星的给回强化石x4, 魂器没了
        [Fact]
        public void StarUpPaysTheTableCost_RecastTakesThePieceAndGivesRecastBack()
        {
            MainPlayer.Instance.SendSoulEquipStar(0, 2);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0).GetEquip(2).stars == 1));
            // Star 0 → 1 takes the bag from 10 to 4 stones and the money from 3000 to 2500.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 4 && MainPlayer.Instance.Money == 2500));

            MainPlayer.Instance.SendSoulEquipRecast(0, 2);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(0).GetEquip(2) == null));
            // The recast returns 4 stones: 4 → 8.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20001) == 8));
            Assert.DoesNotContain(net.Role.Bag, it => it[1] == 20301);
        }

        // 材料不够、银两不够、星到了战魂等级: 服务器拒绝, 什么都不扣
        [Fact]
        public void StarUpIsRefusedWhenShortOrAtTheSoulsLevel()
        {
            MainPlayer.Instance.SendSoulEquipStar(1, 2);        // 白虎 1 级: 魂器 1 星为止
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetSoul(1).GetEquip(2).stars == 1));
            // The second star-up on the level-1 soul is refused by the level cap.
            MainPlayer.Instance.SendSoulEquipStar(1, 2);
            // 100 money is short, so the star-up on soul 0 is refused. The stones stay at 4, left
            // from the first star-up.
            net.Role.Money = 100;
            MainPlayer.Instance.SendSoulEquipStar(0, 2);        // 银两不够
            ServerLink.Pump(() => false, 100);
            Assert.Equal(1, MainPlayer.Instance.GetSoul(1).GetEquip(2).stars);
            Assert.Equal(0, MainPlayer.Instance.GetSoul(0).GetEquip(2).stars);
            Assert.Equal(4, net.Role.Bag.Find(it => it[1] == 20001)[2]);

            net.Role.Money = 3000;
            MainPlayer.Instance.SendSoulEquipStar(0, 2);        // 强化石只有 4
            ServerLink.Pump(() => false, 100);
            Assert.Equal(0, MainPlayer.Instance.GetSoul(0).GetEquip(2).stars);
            Assert.Equal(4, net.Role.Bag.Find(it => it[1] == 20001)[2]);
        }
    }
}
