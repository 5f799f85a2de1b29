/*
 * Tests pet feeding against a role whose two pets, ingots and essence are set up in the
 * constructor. xUnit builds a new instance for each test, so each test gets a fresh ServerLink
 * from the field initializer, and Dispose empties the bag again before closing that link. Costs
 * and levels come from the server's tables; the tests check them through the ingots and items left
 * over.
 */
using System.Collections.Generic;
using GameServer;
using Tests.Social;
using Xunit;

namespace Tests.Growth
{
    // 宠物的元宝升级 (Toy.txt AmountLevelUpCost)、技能培养 (精魄或元宝, Skill.txt level_effect 的 cost, 到宠物等级为止) 和改名
    [Collection("GameServer")]
    public class PetFeedTests : System.IDisposable
    {
        /// <summary>
        /// Runs before the constructor body, so net already exists when the setup below uses it.
        /// </summary>
        readonly ServerLink net = GrowthRole.Start();

        // 小白龙、火麒麟 1 级, 技能 龙息、麒麟火 1 级 (toy_config skillConfig); 300 元宝; 背包第 0 格精魄 x5
        public PetFeedTests()
        {
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Role.Toys.Add(new[] { 1, 1, 0 });
            net.Role.Toys.Add(new[] { 2, 1, 0 });
            net.Role.Ingot = 300;
            // Ingots and the essence stack are sent to the client before world entry, and world
            // entry then sends the pets.
            ItemService.SendIngot(net.Session);
            int[] essence = ItemService.NewItem(0, 20102, 5);
            net.Role.Bag.Add(essence);
            ItemService.SendAdd(net.Session, 0, essence);
            lock (net.Server.Lock)
                net.Server.OnEnteredWorld(net.Session);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.DisplayToysCount == 2 && MainPlayer.Instance.GetToy(0).skils[1] != null
                && MainPlayer.Instance.amount == 300 && MainPlayer.Instance.BagGetAvailableCount(20102) == 5));
        }

        public void Dispose()
        {
            Tests.Gameplay.FightTests.EmptyBag(net);
            net.Dispose();
        }

        // 元宝升级 200 到 2 级; 技能: 精魄喂龙息 (吃 1 个, 60 经验), 元宝培养麒麟火 60; 改名
        [Fact]
        public void AmountFeed_SkillFeeds_Rename()
        {
            // Raising level 1 to 2 costs 200 ingots: 300 drops to 100.
            MainPlayer.Instance.AmountFeedToy(0);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetToy(0).level == 2 && MainPlayer.Instance.amount == 100));

            // Skill 0 of pet 0 eats essence from slot 0; one is used, so the count goes from 5 to
            // 4.
            MainPlayer.Instance.FeedToySkill(0, 0, new List<int> { 0 }, new List<int>());
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetToy(0).skils[0].level == 2));
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetAvailableCount(20102) == 4));
            // Ingot training of skill 1 costs 60: 100 drops to 40.
            MainPlayer.Instance.AmountFeedToySkill(0, 1);
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetToy(0).skils[1].level == 2 && MainPlayer.Instance.amount == 40));

            MainPlayer.Instance.ChangeToyName(0, "白龙");
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetToy(0).name == "白龙"));
        }

        // 元宝不够、到了最后一级: 不升; 技能不超过宠物的等级; 别的宠物用着的名字和空名字: 提示, 名字不变
        [Fact]
        public void RefusedWhenShortAtTheLastLevelOrAboveThePet_NameTakenOrEmpty()
        {
            // Changed on the server only; 100 ingots are below the 200 that the level-up needs.
            net.Role.Ingot = 100;
            MainPlayer.Instance.AmountFeedToy(0);
            // Refused because the skill is already at the pet's level of 1.
            MainPlayer.Instance.FeedToySkill(1, 0, new List<int> { 0 }, new List<int>());   // 技能 1 级 = 宠物 1 级
            MainPlayer.Instance.ChangeToyName(0, "火麒麟");
            Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "名字重复，改名失败"));
            MainPlayer.Instance.ChangeToyName(0, "");
            Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "宠物改名失败, 名字过长或非法"));
            Assert.Equal(1, MainPlayer.Instance.GetToy(0).level);
            Assert.Equal(1, MainPlayer.Instance.GetToy(1).skils[0].level);
            // All five essence stay in the role's bag.
            Assert.Equal(5, net.Role.Bag.Find(it => it[1] == 20102)[2]);
            Assert.Equal("小白龙", MainPlayer.Instance.GetToy(0).name);

            // The second field is the level, and 2 is the last level, so the feed is refused even
            // with 300 ingots.
            net.Role.Toys[1][1] = 2;                            // 最后一级
            net.Role.Ingot = 300;
            MainPlayer.Instance.AmountFeedToy(1);
            // A hundred pumps give time for any reply, which must not change the ingots.
            ServerLink.Pump(() => false, 100);
            Assert.Equal(300, net.Role.Ingot);
        }
    }
}
