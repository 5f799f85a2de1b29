using System;
using Xunit;

namespace Tests.Activities
{
    // Activity pages and rankings: what the windows show comes from the first commit's own parsing of the
    // activity comment (DescriptionTag, used by HotTextInfoTpl) and of the server's rank list (ClientData.cs).
    public class HotActivityTests
    {
        // An activity's comment holds [description title="..."] blocks; the hot-activity text page shows each as a section.
        [Fact]
        public void ActivityComment_SplitsIntoTitledSections()
        {
            string comment = "开服活动\n[description title=\"活动时间\"]  每天 10:00-22:00 \n[/description]其他\n" +
                             "[description title=\"活动奖励\"][FF0000]元宝x100[-][/description]";

            string[] blocks = DescriptionTag.ParseDescription(comment);

            Assert.Equal(2, blocks.Length);
            DescriptionTag first = new DescriptionTag();
            first.ParseTag(blocks[0]);
            Assert.Equal("活动时间", first.title);
            Assert.Equal("每天 10:00-22:00", first.content);
            DescriptionTag second = new DescriptionTag();
            second.ParseTag(blocks[1]);
            Assert.Equal("活动奖励", second.title);
            Assert.Equal("[FF0000]元宝x100[-]", second.content);
        }

        // The free-treasure rank list replaces the previous one, rows kept in the server's order with all their fields.
        [Fact]
        public void FreeTreasureRanking_ReadsRowsInServerOrder()
        {
            FreeTreasureData data = new FreeTreasureData();
            data.rankList.Add(new FreeTreasureData.RankInfo { rank = 9, name = "old" });

            IntPtr list = Proto.C2SActivity.FreeTreasure.RankList.Create();
            string[] names = { "赵云", "Guan Yu", "张飞" };
            for (int i = 0; i < names.Length; i++)
            {
                IntPtr row = Proto.C2SActivity.FreeTreasure.RankList.add_info(list);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_rank(row, i + 1);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_player_name(row, names[i]);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_score(row, 300 - i * 100);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_kill_count(row, 3 - i);
                Proto.C2SActivity.FreeTreasure.RankInfo.set_box_count(row, i);
            }

            data.SyncRankInfo(list);
            Proto.C2SActivity.FreeTreasure.RankList.Free(list);

            Assert.Equal(3, data.rankList.Count);
            for (int i = 0; i < names.Length; i++)
            {
                Assert.Equal(i + 1, data.rankList[i].rank);
                Assert.Equal(names[i], data.rankList[i].name);
                Assert.Equal(300 - i * 100, data.rankList[i].score);
                Assert.Equal(3 - i, data.rankList[i].kill_count);
                Assert.Equal(i, data.rankList[i].box_count);
            }
        }

        // A lucky-wheel top-10 row is read from the server's LuckyWheelRankInfo: player sn, name and score.
        [Fact]
        public void LuckyWheelRankRow_ReadsPlayerAndScore()
        {
            IntPtr info = Proto.LuckyWheelRankInfo.Create();
            Proto.LuckyWheelRankInfo.set_player_sn(info, 10086);
            Proto.LuckyWheelRankInfo.set_name(info, "貂蝉");
            Proto.LuckyWheelRankInfo.set_score(info, 2400);

            LuckyWheelPlayerData row = LuckyWheelPlayerData.CreateFromProto(info);
            Proto.LuckyWheelRankInfo.Free(info);

            Assert.Equal(10086, row.Sn);
            Assert.Equal("貂蝉", row.Name);
            Assert.Equal(2400, row.Score);
        }
    }
}
