using System;
using System.Linq;
using Tests.Dungeons;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 自动战斗 (AutoKillMonster.Action): 空闲时按普攻选最近的敌人 (NearRoleList.GetCastTarget) 追上去用技能栏打, 技能请求
    // 到替身服务器, 它回冷却; 副本怪 (Role.txt isMonsterAI, 阵营 3) 是敌人, 和主角同阵营 (0) 的流寇不是敌人, 再近也不选
    public class AutoFightTests
    {
        /// <summary>
        /// An sn of 0 reuses the main player. Only new roles get sn, refid and camp. All roles get
        /// appearance 9005, whose model the first test registers, and each role is added to the
        /// role list before its GameObject is placed at (x, 0, z).
        /// </summary>
        internal static RoleObject Role(int sn, int refid, int camp, float x, float z)
        {
            ClientRole cr = sn == 0 ? MainPlayer.Instance : new ClientRole(1);
            if (sn != 0)
            {
                cr.Sn = sn;
                cr.refid = refid;
                cr.Camp = camp;
                cr.UpdateRoleDefine();
            }
            cr.Apprid = 9005;
            ClientRole.AddRole(cr);
            RoleObject ro = RoleObject.CreateGameObject(cr);
            ro.Transform.position = new Vector3(x, 0f, z);
            return ro;
        }

        [Fact]
        public void AutoFight_PicksTheNearestEnemy_NotTheFriendlyQuestMonster()
        {
            foreach (RoleObject ro in RoleObject.GetAll().ToList())     // 别的测试留下的角色: 场景载入已销毁它们的物体
                if (ro.GameObject == null)
                    RoleObject.DestroyByClientRole(ro.cr);
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            G9ZModel.Role model = ScriptableObject.CreateInstance<G9ZModel.Role>();
            model.ApprId = 9005;
            // A model for appearance 9005 is registered with an empty asset bundle, so
            // CreateGameObject can build roles without real assets.
            ResourceManager.Add("res/role/9005.role", model, AssetBundle.CreateFromMemoryImmediate(new byte[0]), false);
            int apprid = MainPlayer.Instance.Apprid;
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                RoleObject[] roles = new RoleObject[0];
                try
                {
                    // The player is at the origin. The camp-0 role is at distance 0.5, and the
                    // camp-3 roles are at 1.5 and 1.2. The nearer friendly role is skipped and 1.2
                    // beats 1.5, so roles[3] is chosen and dis is 1.44, which is 1.2 × 1.2.
                    roles = new[] { Role(0, 0, 0, 0f, 0f), Role(800301, 20002, 0, 0.5f, 0f), Role(710000, 20003, 3, 1.5f, 0f), Role(710001, 20003, 3, 0f, 1.2f) };
                    float dis;
                    RoleObject target = NearRoleList.GetCastTarget(MainPlayer.Instance.NormalAttack, out dis);
                    Assert.Same(roles[3], target);
                    Assert.Equal(1.44f, dis, 2);

                    // Advancing 9 s clears any cooldown on skills 1001 and 1002, so a nonzero
                    // remain afterwards can only come from a skill the auto fight just used.
                    CoolDownTests.Advance(9f);
                    Assert.Equal(0, MainPlayer.Instance.CDGetSkill(1001).remain + MainPlayer.Instance.CDGetSkill(1002).remain);
                    ControlState.Reset();
                    ControlState.cs = new AutoKillMonster.Action(-1);
                    Assert.True(MainPlayer.Instance.IsAutoFighting);
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.CDGetSkill(1002).remain > 0 || MainPlayer.Instance.CDGetSkill(1001).remain > 0, 300));
                    ControlState.Reset();
                    Assert.False(MainPlayer.Instance.IsAutoFighting);

                    // 没有敌人在近处: 找不到目标, 自动战斗就等着
                    roles[3].Transform.position = roles[2].Transform.position = new Vector3(20f, 0f, 0f);
                    Assert.Null(NearRoleList.GetCastTarget(MainPlayer.Instance.NormalAttack, out dis));
                }
                finally
                {
                    // Index 0 is the main player, so only the added roles are destroyed, and the
                    // main player's object is reset instead.
                    for (int i = 1; i < roles.Length; i++)
                        ClientRole.Destroy(roles[i].cr);
                    RoleObject.ResetMainPlayer();
                    MainPlayer.Instance.Apprid = apprid;
                    GameManager.isInGame = false;
                }
            }
        }

        // 打完的副本 (黄巾初起, 没有结算奖励) 有出口: 自动战斗走到出口等传送; 传送没来, 到了 1.5 秒回到空闲再找, 不卡在等传送里
        [Fact]
        public void AtTheLeavePointWithNoTransfer_AutoFightGoesBackToIdle()
        {
            WorldServer.LoadMaps();
            WorldServer.StartUp();
            MapReference map = Global.mapr_mgr.GetReference(201);
            // The map's drop and card awards are saved so finally can restore them after they are
            // set to null.
            DropTableConfig[] drops = map.DropAward;
            ScoreAwardItemConfig[] cards = map.CardAward;
            using (ServerLink net = new ServerLink())
            {
                try
                {
                    net.Role.Skills.Add(1001);
                    StandInRuleTests.StrikeDungeon201(net);
                    Assert.True(ServerLink.Pump(() => World.isFinished));
                    Vector3 pos = MainPlayControl.Instance.Position;
                    MapWarpPointTable.Add(201, 1, pos.x, pos.z, "洛阳", true);     // 脚下就是出口 (回主城), 替身服务器不传送
                    map.DropAward = null;                   // 没有结算奖励要等 (表里的空列读成空数组)
                    map.CardAward = null;
                    AutoKillMonster.Action action = new AutoKillMonster.Action(-1);
                    ControlState.cs = action;
                    Assert.True(ServerLink.Pump(() => action.cs.GetType().Name == "GotoLeaveState"));    // 先等打完最后一只的慢动作
                    Assert.True(ServerLink.Pump(() => action.cs.GetType().Name != "GotoLeaveState", 150), "still " + action.cs.GetType().Name);
                    // The map is unchanged, which shows the action left the wait by itself and not
                    // because of a transfer.
                    Assert.Same(map, World.currentMap);
                }
                finally
                {
                    ControlState.Reset();
                    MainPlayer.Instance.ExitDungeon();      // 回主城 (别的测试不在打完的副本里)
                    // Waits up to 2000 for map 1 and the Main scene so later tests start in the
                    // city. The result is not asserted.
                    ServerLink.Pump(() => World.currentMapRefid == 1 && EngineLoop.LoadedSceneName == "Main", 2000);
                    MapWarpPointTable.Clear();
                    map.DropAward = drops;
                    map.CardAward = cards;
                    GameManager.isInGame = false;
                    MainPlayer.Instance.Level = 1;
                }
            }
        }
    }
}
