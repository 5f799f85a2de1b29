/*
 * Shared fight setup that other test classes also call: InDungeon runs a body on a map of type 2,
 * Model registers an empty role model so role objects can be built, AcceptQuestOne brings quest
 * 1's enemy next to the player, and Forget and EmptyBag undo client and server state afterwards.
 * The two tests hit that enemy, once through the HUD button and once through direct skill calls.
 * They read ClientRole.Hp after each server reply. Each test restores the globals it changes
 * (appearance, isInGame, control state) because the next test reads them.
 */
using System;
using System.Linq;
using Tests.Growth;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Gameplay
{
    // 战斗: HUD 的攻击按钮 (MainFaceFuncBt) 打最近的敌人, 技能请求到替身服务器, 它按 Skill.txt 和主角攻击算伤害, 血量变化回到
    // 客户端 (ClientRole.Hp), 血量到 0 怪倒下, 任务的击杀进度跟着走
    public class FightTests
    {
        // 在副本地图 (Map.txt 类型 2) 上跑
        internal static void InDungeon(Action body)
        {
            Tests.Activities.ActivityIconTests.OnMap(2, body);
        }

        // 角色模型 (res/role/N.role)
        internal static void Model(int apprid)
        {
            // Registering under res/role/{apprid}.role with an empty asset bundle lets
            // RoleObject.CreateGameObject find a model for that appearance id; 9005 becomes
            // res/role/9005.role.
            G9ZModel.Role model = ScriptableObject.CreateInstance<G9ZModel.Role>();
            model.ApprId = apprid;
            ResourceManager.Add("res/role/" + apprid + ".role", model, AssetBundle.CreateFromMemoryImmediate(new byte[0]), false);
        }

        // 任务 1 (杀 1 只流寇 20002) 接下: 它的流寇作为敌人出现在主角身边 (sn 800100 + 主角 sn % 100)
        internal static ClientRole AcceptQuestOne(ServerLink net)
        {
            // Both tables are reloaded so the client knows quest 1 and the enemy's role row before
            // the accept request is answered.
            Global.quest_mgr.ReloadDataFromMem(ServerLink.Table("Quest.txt"), 1, false);
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            Model(20002);
            using (MsgPacket.Quest msg = new MsgPacket.Quest(Proto.C2SQuest.Action.Accept))
            {
                msg.SetNpcSN(GameServer.LoginService.GuardSn(net.Role));     // 接任务的 NPC: 守城兵
                msg.SetQuestId(1);
                msg.Send();
            }
            // The enemy's sn comes from the player's: a role sn of 1234 gives 800100 + 34 =
            // 800134.
            int sn = 800100 + net.Role.Sn % 100;
            Assert.True(ServerLink.Pump(() => ClientRole.Find(sn) != null));
            return ClientRole.Find(sn);
        }

        // 测试后: 客户端去掉任务 1 和它的流寇
        internal static void Forget(int sn)
        {
            // The remove message goes straight into the client's quest processor, not over the
            // network, so only the client's quest list changes; the native message is freed
            // afterwards.
            IntPtr msg = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(msg, (int)Proto.C2SQuest.Action.RemoveQuest);
            Proto.C2SQuest.set_quest_id(msg, 1);
            MainPlayer.ProtoProcessor_Quest.Execute(msg);
            Proto.C2SQuest.Free(msg);
            // The enemy may already be gone after dying, so it is destroyed only if still found.
            if (ClientRole.Find(sn) != null)
                ClientRole.Destroy(ClientRole.Find(sn));
        }

        // 客户端背包 (别的测试留下的) 和替身服务器的一起清空: 服务器放下的东西进的格子客户端也是空的
        internal static void EmptyBag(ServerLink net)
        {
            // Every one of the 60 client slots that the server bag lacks is first copied into the
            // server bag, so the takes below also send removals for those slots; then each server
            // slot is taken by its full count (slot[2]), and the wait ends when all 60 client
            // slots are empty.
            for (int i = 0; i < 60; i++)
                if (MainPlayer.Instance.BagGetByIndex(i) != null && !net.Role.Bag.Exists(s => s[0] == i))
                    net.Role.Bag.Add(GameServer.ItemService.NewItem(i, MainPlayer.Instance.BagGetByIndex(i).refid, MainPlayer.Instance.BagGetByIndex(i).count));
            foreach (int[] slot in net.Role.Bag.ToArray())
                GameServer.ItemService.Take(net.Session, slot, slot[2]);
            Assert.True(ServerLink.Pump(() => Enumerable.Range(0, 60).All(i => MainPlayer.Instance.BagGetByIndex(i) == null)));
        }

        [Fact]
        public void AttackButton_HitsTheNearestEnemy_UntilItFallsAndTheQuestCounts()
        {
            InDungeon(() =>
            {
            Model(9005);
            // The player's appearance is kept here and put back in finally, since later tests
            // expect the old one.
            int apprid = MainPlayer.Instance.Apprid;
            GameManager.isInGame = true;
            using (ServerLink net = GrowthRole.Start())
            {
                try
                {
                    MainPlayer.Instance.Apprid = 9005;
                    RoleObject.Clear();                     // 别的测试留下的角色物体 (场景换掉后已销毁)
                    ClientRole.AddRole(MainPlayer.Instance);
                    ClientRole monster = AcceptQuestOne(net);
                    // Placing the player 0.5 units from the enemy makes it the nearest enemy for
                    // the button to pick.
                    RoleObject.CreateGameObject(MainPlayer.Instance).Transform.position = RoleObject.Getrole(monster).Transform.position + new Vector3(0.5f, 0f, 0f);
                    Assert.Equal(100, monster.MaxHp);
                    // Advancing 9 seconds lets any earlier cooldown run out before the first
                    // click.
                    CoolDownTests.Advance(9f);
                    ControlState.Reset();
                    GameData.curSelected = null;            // 没选目标: 按钮打最近的敌人
                    GameObject button = new GameObject("MainFaceFuncBt");
                    button.AddComponent<MainFaceFuncBt>().SendMessage("OnClick");
                    // 普攻 横扫 1 级: 攻击 0 x 10000/10000 + 25; 再点三下 (每次等冷却过去), 它倒下
                    Assert.True(ServerLink.Pump(() => monster.Hp < 100, 600));
                    // One hit takes 25 from 100 HP; three more clicks bring 75 down to 50, 25 and
                    // 0.
                    Assert.Equal(75, monster.Hp);
                    for (int i = 0; i < 3; i++)
                    {
                        CoolDownTests.Advance(3f);
                        button.SendMessage("OnClick");
                        // The wait target is 50 - 25 * i, so 50, 25 and 0 for i = 0, 1, 2. Its
                        // result isn't asserted. The quest and removal checks below decide the
                        // test.
                        ServerLink.Pump(() => monster.Hp <= 50 - 25 * i, 300);
                    }
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.IsQuestCompleted(1)));
                    // The fallen enemy has to leave the client's role list.
                    Assert.True(ServerLink.Pump(() => ClientRole.Find(monster.Sn) == null));
                }
                finally
                {
                    // The sn is worked out again from the role sn because monster is declared
                    // inside the try block.
                    Forget(800100 + net.Role.Sn % 100);
                    ControlState.Reset();
                    RoleObject.ResetMainPlayer();
                    MainPlayer.Instance.Apprid = apprid;
                    GameManager.isInGame = false;
                }
            }
            });
        }

        // 旋风斩 (2 级, 没有目标): 打主角周围 around 之内的怪, 伤害按技能的等级; 目标 sn 不是身边的怪什么也不打
        [Fact]
        public void AroundSkillHitsByItsLevel_AnUnknownTargetNothing()
        {
            // isInGame is set outside InDungeon and cleared after it, so it covers the whole map
            // run.
            GameManager.isInGame = true;
            InDungeon(() =>
            {
            using (ServerLink net = GrowthRole.Start())
            {
                ClientRole monster = AcceptQuestOne(net);
                // Level 2 is set on the server's role, which computes the damage; the check below
                // expects 50 of 100 HP left, twice the normal attack's 25.
                net.Role.SkillLevels[1002] = 2;
                // Target sn 12345 is not a nearby enemy, so this request hits nothing; only the
                // around skill below lowers the HP.
                MainPlayer.Instance.UseSkillOnTarget(MainPlayer.Instance.GetSkillArray()[0], 12345);
                MainPlayer.Instance.UseAroundSkill(MainPlayer.Instance.GetSkillArray()[1]);
                Assert.True(ServerLink.Pump(() => monster.Hp < 100));
                Assert.Equal(50, monster.Hp);
                Forget(monster.Sn);
            }
            });
            GameManager.isInGame = false;
        }
    }
}
