/*
 * Runs two hot-activity claims against WorldServer. The first counts a worn piece by its own
 * quality. The second uses the rank page's top ten, which also decides the reward. SelfRank
 * subscribes to OnRankDigestEvent, sends QueryRankDigest, pumps until its handler records a rank,
 * and unsubscribes in a finally block. The equipment test sets the client's claim flag back and
 * forgets entries for 51 in its own finally block.
 */
using System.Linq;
using Tests.Dungeons;
using Xunit;

namespace Tests.Activities
{
    // 热门活动: 限时装备按每件装备自己的品质 (身上和背包里); 排行页的名次摘要来自领奖用的那份排行
    public class HotRankTests
    {
        static int Count(WorldServer server, int refid)
        {
            lock (server.Server.Lock)
                return server.Role.Bag.Where(s => s[1] == refid).Sum(s => s[2]);
        }

        // 身上的青铜剑 (Item.txt 白色) 品质升到 3 (EquipService): 两档 (一件白色以上、一件蓝色以上) 都到, 背包里没有装备
        [Fact]
        public void EquipValCountsTheWornPieceByItsOwnQuality()
        {
            try
            {
                using (WorldServer server = new WorldServer())
                {
                    // The row's index 1 holds refid 30001, as in bag rows. The 3 at index 4 is the
                    // raised quality that the test comment describes.
                    server.Role.Equip.Add(new[] { 0, 30001, 1, 0, 3, 0, 0, 0 });
                    using (MsgPacket.EquipValAwardMsg msg = new MsgPacket.EquipValAwardMsg())
                    {
                        msg.Send();
                    }
                    Assert.True(WorldServer.Pump(() => ActivityData.Instance.IsEquipValAward(1) && ActivityData.Instance.IsEquipValAward(2)));
                    // Reaching both tiers gives 3 of 20001 and 1 of 30001 in total.
                    Assert.Equal(3, Count(server, 20001));
                    Assert.Equal(1, Count(server, 30001));
                }
            }
            finally
            {
                // 客户端的已领标记回到没领 (别的测试从没领开始)
                System.IntPtr msg = Proto.C2SActivity.Create();
                Proto.IntArray.add_value(Proto.C2SActivity.LimitTimeCommon.get_result(Proto.C2SActivity.get_equipment_val(msg)), 0);
                ActivityData.Instance.OnActivity(msg);
                Proto.C2SActivity.Free(msg);
                EntryTests.ForgetEntries(51);
            }
        }

        static int SelfRank(Proto.RankInfo.Type type, out string[] names)
        {
            // −2 marks that no answer has arrived yet. It differs from −1, the not-ranked answer,
            // so the pump also stops when the role is outside the list.
            int self = -2;
            string[] got = null;
            // Only digests of the requested type are recorded, and the row names are kept in
            // order.
            System.Action<Proto.RankInfo.Type, RankDigest[], int> on = (t, list, rank) => { if (t == type) { self = rank; got = list.Select(d => d.Name).ToArray(); } };
            MainPlayer.OnRankDigestEvent += on;
            try
            {
                MainPlayer.Instance.QueryRankDigest(type, 10);
                Assert.True(WorldServer.Pump(() => self != -2));
            }
            finally
            {
                MainPlayer.OnRankDigestEvent -= on;
            }
            names = got;
            return self;
        }

        // 限时战斗力页问战斗力排行的前 10 名: 赵云 (战斗力 100) 第 5, 领第 5 项; 十个更强的角色之后他不在前 10 (页面的领奖按钮灰)
        [Fact]
        public void TheRankPageGetsTheTopTenOfTheClaimsRanking()
        {
            using (WorldServer server = new WorldServer())
            {
                server.Role.Fight = 100;
                string[] names;
                // The rank comes back zero-based: 赵云 is the 5th name and is reported as 4.
                Assert.Equal(4, SelfRank(Proto.RankInfo.Type.Equip, out names));
                Assert.Equal(new[] { "吕布", "关羽", "张飞", "貂蝉", "赵云", "小乔" }, names);
                using (MsgPacket.TRankGiftMsg msg = new MsgPacket.TRankGiftMsg())
                {
                    msg.Send();
                }
                // Claiming from rank 4 gives 4 of item 20001.
                Assert.True(WorldServer.Pump(() => Count(server, 20001) == 4));

                // The lock guards the accounts the server thread reads. The ten new roles have
                // fight 1001 to 1010, all above 100.
                lock (server.Server.Lock)
                    server.Server.Accounts["other"] = new GameServer.Account { Name = "other", Roles = Enumerable.Range(1, 10).Select(i => new GameServer.Role { Sn = 20000 + i, Name = "兵" + i, Fight = 1000 + i }).ToList() };
                // Ten stronger roles push 赵云 out of the list, so he is reported as −1 and exactly
                // 10 names come back.
                Assert.Equal(-1, SelfRank(Proto.RankInfo.Type.Equip, out names));
                Assert.Equal(10, names.Length);
            }
        }
    }
}
