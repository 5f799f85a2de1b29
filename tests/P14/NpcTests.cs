using GameServer;
using Tests.P10;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.P14
{
    // NPC 的对话项：点选替身服务器放在城里的 NPC，主角走过去，对话面板的对话项打开它的界面；客户端不处理的对话项由 NPC 答话
    public class NpcTests
    {
        // 服务器放在城里的 NPC (sn 600000 + refid)：走到它跟前时打开它的对话面板 (同 AutoMove 的 StopStrategy_TalkWithNpc)
        static NpcQuestUI Talk(int refid)
        {
            EngineLoop.RegisterPrefabScript("npcQuest", "NpcQuestUI");
            ClientRole npc = new ClientRole(1) { Sn = 600000 + refid, refid = refid };
            npc.UpdateRoleDefine();
            ClientRole.AddRole(npc);
            NpcQuestUI.OpenNpcQuestUI(npc);
            Assert.True(P10Server.Pump(() => NpcQuestUI.instance_ != null && NpcQuestUI.instance_.talkitem.info_.text.Length > 0));
            return NpcQuestUI.instance_;
        }

        [Fact]
        public void TalkItemsOpenTheWarehouseOrAreAnsweredByTheNpc()
        {
            Global.role_mgr.ReloadDataFromMem(Tests.P9.P9Net.Table("Role.txt"), 1, false);
            EngineLoop.RegisterPrefabScript("StoreHouse", "StoreHouseWndUI");
            using (new P10Server())
            {
                Talk(30102).talkitem.Click();
                Assert.True(StoreHouseWndUI.GetInstance().gameObject.activeInHierarchy);

                Talk(30106).talkitem.Click();
                Assert.True(P10Server.Pump(() => GameMessgeUI.instance_ != null && GameMessgeUI.instance_.Gameinfos.Info.text == "城中百姓：最近城外流寇作乱，出城要当心。"));
                ClientRole.Destroy(ClientRole.Find(630102));
                ClientRole.Destroy(ClientRole.Find(630106));
            }
        }

        // 在线挂机：低于 online_hook_conf 的最低等级客户端不发请求 (服务器也拒绝)；够了进挂机地图
        [Fact]
        public void OnlineHookTakesTheRoleToTheHookMapFromItsLevel()
        {
            using (P10Server server = new P10Server())
            {
                World.ShowPlayer();
                Assert.True(P10Server.Pump(() => MiscOnLineHook.config != null));
                Assert.False(MiscOnLineHook.CanEnterOnlineHook(1));
                MainPlayer.Instance.RequestOnlineHook();
                P10Server.Pump(() => false, 20);
                Assert.NotEqual(401, server.Role.Map);

                server.Role.Level = 2;
                Assert.True(MiscOnLineHook.CanEnterOnlineHook(2));
                MainPlayer.Instance.RequestOnlineHook();
                Assert.True(P10Server.Pump(() => server.Role.Map == 401));
            }
        }
    }
}
