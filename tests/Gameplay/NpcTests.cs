/*
 * Talk creates an NPC with sn 600000 + refid, loads its role row and opens its panel, waiting
 * until the talk item has text. One test clicks the warehouse NPC's talk item and sees the store
 * house window open. It then clicks another NPC's item and waits for that NPC's answer in the game
 * message window. The other test uses a bag item to reach level 2 and then enters hook map 401.
 */
using Tests.Growth;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // NPC 的对话项：点选替身服务器放在城里的 NPC，主角走过去，对话面板的对话项打开它的界面；客户端不处理的对话项由 NPC 答话
    public class NpcTests
    {
        // 服务器放在城里的 NPC (sn 600000 + refid)：走到它跟前时打开它的对话面板 (同 AutoMove 的 StopStrategy_TalkWithNpc)
        static NpcQuestUI Talk(int refid)
        {
            EngineLoop.RegisterPrefabScript("npcQuest", "NpcQuestUI");
            ClientRole npc = new ClientRole(1) { Sn = 600000 + refid, refid = refid };
            // UpdateRoleDefine fills the NPC's data from its refid, which the panel's talk item
            // reads.
            npc.UpdateRoleDefine();
            ClientRole.AddRole(npc);
            NpcQuestUI.OpenNpcQuestUI(npc);
            Assert.True(BagWorld.Frames(() => NpcQuestUI.instance_ != null && NpcQuestUI.instance_.talkitem.info_.text.Length > 0));
            return NpcQuestUI.instance_;
        }

        [Fact]
        public void TalkItemsOpenTheWarehouseOrAreAnsweredByTheNpc()
        {
            // Registering the StoreHouse prefab first lets the talk item open that window.
            EngineLoop.RegisterPrefabScript("StoreHouse", "StoreHouseWndUI");
            using (new BagWorld())
            {
                Talk(30102).talkitem.Click();
                Assert.True(StoreHouseWndUI.GetInstance().gameObject.activeInHierarchy);

                Talk(30106).talkitem.Click();
                Assert.True(BagWorld.Frames(() => GameMessgeUI.instance_ != null && GameMessgeUI.instance_.Gameinfos.Info.text == "城中百姓：最近城外流寇作乱，出城要当心。"));
                // Talk added both NPCs to the client role list, so they are removed for later
                // tests.
                ClientRole.Destroy(ClientRole.Find(630102));
                ClientRole.Destroy(ClientRole.Find(630106));
            }
        }

        // 在线挂机：低于 online_hook_conf 的最低等级 (2) 客户端不进；背包里的经验丹升到 2 级后，请求让替身服务器把主角送进挂机地图
        [Fact]
        public void OnlineHookTakesTheRoleToTheHookMapFromItsLevel()
        {
            using (new BagWorld())
            {
                Assert.False(MiscOnLineHook.CanEnterOnlineHook(MainPlayer.Instance.Level));
                // Double-clicking bag cell 4 uses the item there; the wait expects it to raise
                // level 1 to 2.
                BagWorld.Cell(MainPlayerUI.OpenBagUI(), "ItemIcons", 4).SendMessage("OnDoubleClick");
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Level == 2));
                Assert.True(MiscOnLineHook.CanEnterOnlineHook(MainPlayer.Instance.Level));
                MainPlayer.Instance.RequestOnlineHook();
                Assert.True(BagWorld.Frames(() => World.currentMapRefid == 401));
            }
        }
    }
}
