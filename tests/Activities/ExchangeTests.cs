using UnityEngine;
using Xunit;

namespace Tests.Activities
{
    // 限时兑换: 兑换窗口的兑换按钮发出的请求由替身服务器按 time_limit_item_exchange 配置扣材料、给物品; 材料不够不换
    public class ExchangeTests
    {
        [Fact]
        public void Exchange_TakesTheMaterials_RefusedWithoutThem()
        {
            using (new Tests.Growth.BagWorld())
            {
                LimitTimeExchangeItem.OpenLimitTimeExchangeItem();
                GameObject window = UnityEngine.Object.FindObjectOfType<LimitTimeExchangeItem>().gameObject;
                // Slot 0 starts with 10 stones, so after this exchange 10 − 5 = 5 stay there.
                window.SendMessage("OnExchange", 20005);        // 5 个强化石 (第 0 格, 10 个) 换号令竹简
                Assert.True(Tests.Growth.BagWorld.Frames(() => MainPlayer.Instance.Bag[8] != null && MainPlayer.Instance.Bag[8].refid == 20005));
                Assert.Equal(5, MainPlayer.Instance.Bag[0].count);
                // This request is refused because the bag has no 绢帛, so nothing arrives for it.
                window.SendMessage("OnExchange", 30002);        // 要 10 个号令绢帛, 背包里没有
                window.SendMessage("OnExchange", 30003);        // 号令竹简换精钢剑
                // The 号令竹简 in slot 8 is spent here, and the sword that replaces it takes the same
                // slot.
                Assert.True(Tests.Growth.BagWorld.Frames(() => MainPlayer.Instance.Bag[8] != null && MainPlayer.Instance.Bag[8].refid == 30003));
                Assert.Single(MainPlayer.Instance.Bag, i => i != null && i.refid == 30002);     // 只有开局的那件青铜甲
            }
        }

        // 离线经验: 服务器按上次下线算; 刚登录没有整小时, 图标不显示; 测试自己把下线时间放到 3 小时前, 双倍兑换 3x600x2 经验
        [Fact]
        public void OfflineExp_WholeHoursSinceTheLastLogout()
        {
            using (new Tests.Growth.BagWorld())
            {
                Assert.False(MainPlayer.Instance.isShowOfflineExpIcon);
                // The logout time is moved 3 hours back, so the next data request finds three
                // whole hours.
                GameServer.DailyAwardService.Logouts[MainPlayer.Instance.Sn] = System.DateTime.Now.AddHours(-3);
                MainPlayer.Instance.OnOfflineExpData();
                Assert.True(Tests.Growth.BagWorld.Frames(() => MainPlayer.Instance.isShowOfflineExpIcon));
                // These values are saved first, so the asserts below check differences rather than
                // absolute amounts.
                int exp = MainPlayer.Instance.Exp, ingots = MainPlayer.Instance.amount;
                MainPlayer.Instance.OnOfflineExpExchange(2);
                // The expected gain is 3 h × 600 × 2 = 3600, because the argument 2 chose the
                // doubled exchange.
                Assert.True(Tests.Growth.BagWorld.Frames(() => MainPlayer.Instance.Exp == exp + 3600));
                Assert.True(Tests.Growth.BagWorld.Frames(() => MainPlayer.Instance.amount == ingots - 20));
                Assert.False(MainPlayer.Instance.isShowOfflineExpIcon);
            }
        }
    }
}
