/*
 * Finishes dungeon 201, then flips a result card with a zero-size bag, checks the refusal toast
 * and the still-empty bag, and flips the same card again with room to receive one item. It then
 * returns to the city and wipes 201 with a one-slot bag, which is refused with military orders
 * left at 5. The bag size is changed directly on the server role between steps.
 */
using Tests.Social;
using Xunit;

namespace Tests.Dungeons
{
    // 背包放不下: 剧情副本结算的翻牌 (抽到的掉落) 和扫荡 (副本的掉落) 被拒绝 (StrDef IB_NOT_ENOUGH_BAGPOS), 元宝、军令都不扣,
    // 牌没翻掉; 有了空格再翻, 物品进背包
    public class TeamDungeonFullBagTests
    {
        [Fact]
        public void ACardOrARaidTheBagCannotHold_IsRefusedAndSpendsNothing()
        {
            using (WorldServer server = RuleDungeonTests.EnterDungeon())
            {
                try
                {
                    RuleDungeonTests.Strike(710000, 4);
                    RuleDungeonTests.Strike(710001, 4);
                    Assert.True(WorldServer.Pump(() => WindowControl.CheckWindowShow(WindowID.WT_DungeonResult), 2000));
                    DungeonResult result = ServerLink.Find<DungeonResult>();
                    // Any item the server tries to add is now refused.
                    server.Role.BagSize = 0;                                // 背包没有空格
                    // Uses Cards[2] both times; a refused flip leaves it unturned.
                    result.OnTurnCard(result.Cards[2].gameObject);
                    Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "背包空间不足"));
                    Assert.Empty(server.Role.Bag);
                    server.Role.BagSize = 60;
                    result.OnTurnCard(result.Cards[2].gameObject);          // 还是第一张 (免费的) 牌
                    Assert.True(WorldServer.Pump(() => server.Role.Bag.Count == 1));

                    // 回城扫荡通过了的 201: 它的两种掉落, 背包只有放着一种的那一格
                    result.SendMessage("OnClose");
                    Assert.True(WorldServer.Pump(() => World.currentMapRefid == 1, 2000));
                    // One slot for a wipe that drops two item kinds.
                    server.Role.BagSize = 1;
                    // Clears the toast label so the check below sees only the wipe's message.
                    GameMessgeUI.instance_.Gameinfos.Info.text = string.Empty;
                    MainPlayer.Instance.WipeDungeon(201);
                    Assert.True(WorldServer.Pump(() => ServerLink.Toast() == "背包空间不足"));
                    // Orders stay at 5, so the refused wipe spent none.
                    Assert.Equal(5, MainPlayer.Instance.military_orders);
                }
                finally
                {
                    RuleDungeonTests.Forget();
                }
            }
        }
    }
}
