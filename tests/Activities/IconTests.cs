/*
 * For a fresh BagWorld role, the open-server gift is on day 1, the gift is open, and the day-1
 * gift can be claimed.
 */
using Xunit;

namespace Tests.Activities
{
    // 开服礼包: 第几天按服务器发来的建角时间 (DBPlayer create_time) 算, 新角色是第 1 天, 当天的礼包可领
    public class IconTests
    {
        [Fact]
        public void OpenServerGift_DayCountsFromTheRoleCreation()
        {
            using (new Tests.Growth.BagWorld())
            {
                Assert.Equal(1, MainPlayer.Instance.OSGPassDay);
                Assert.True(MainPlayer.Instance.OpenSrvGiftIsOpen);
                Assert.True(MainPlayer.Instance.CanGetOpenServerGift(1));
            }
        }
    }
}
