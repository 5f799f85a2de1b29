/*
 * Drives the client's quest handling with no server connection. MainPlayer in the game assembly is
 * reached by reflection. FromServer creates a native C2SQuest message, lets a callback fill it,
 * passes it to the nested ProtoProcessor_Quest.Execute and then frees it. Each quest test calls
 * LoadQuestTable first, so that the quest definitions and the message-box prefab exist. Accept
 * then installs a quest with a single kill condition, and Killed reports one kill at a time. The
 * last test feeds an in-memory map-object table and checks which roles auto-move can find.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 任务：服务器的 C2SQuest（接受、杀怪进度）经 MainPlayer.ProtoProcessor_Quest 进入当前任务列表，条件计数到完成
    public class QuestTests
    {
        /// <summary>
        /// Any type from the game assembly would locate it; ClientBuff serves only as an anchor.
        /// </summary>
        static readonly Assembly Game = typeof(ClientBuff).Assembly;
        static readonly Type MainPlayerType = Game.GetType("MainPlayer", true);

        static object Player
        {
            // Instance is read with both public and non-public flags, so this works whatever the
            // property's visibility.
            get { return MainPlayerType.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null); }
        }

        static object Call(object target, string method, params object[] args)
        {
            // The overload is chosen by the runtime types of the arguments, so an int argument
            // matches only a method that takes an int, and a null argument throws at GetType.
            return MainPlayerType.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
        }

        static void LoadQuestTable()
        {
            // 宿主的那一份：游戏脚本与提示框预制体（GameMessge -> GameMessgeUI），任务进度的提示显示在上面
            EngineLoop.AddScriptAssembly(Game);
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output folder until it finds a folder that contains data/res;
            // if no such folder exists, dir ends as null and the read below fails.
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            string text = File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Quest.txt"));
            object mgr = typeof(Global).GetField("quest_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            // The quest table is replaced with the file's text on each call, so every test starts
            // from the same definitions.
            mgr.GetType().GetMethod("ReloadDataFromMem").Invoke(mgr, new object[] { text, 1, false });
        }

        // 服务器的任务消息交给 MainPlayer 登记的处理（DataHandler: P2C_Quest -> ProtoProcessor_Quest.Execute）
        static void FromServer(Action<IntPtr> fill)
        {
            // The native message is freed in finally, even if the fill callback or Execute throws.
            IntPtr msg = Proto.C2SQuest.Create();
            try
            {
                fill(msg);
                Type proc = MainPlayerType.GetNestedType("ProtoProcessor_Quest", BindingFlags.Public | BindingFlags.NonPublic);
                // Execute is static, since it is invoked with a null target, and it handles the
                // message as if it had come from the server.
                proc.GetMethod("Execute").Invoke(null, new object[] { msg });
            }
            finally
            {
                Proto.C2SQuest.Free(msg);
            }
        }

        static void Accept(int questId, int monster, int require)
        {
            FromServer(msg =>
            {
                Proto.C2SQuest.set_action(msg, (int)Proto.C2SQuest.Action.Accept);
                Proto.C2SQuest.set_error(msg, 0);
                Proto.C2SQuest.set_quest_id(msg, questId);
                Proto.C2SQuest.set_npc_sn(msg, 9);
                Proto.C2SQuest.set_param1(msg, 0);
                // pcq is the quest record inside the message. Its one KillMonster condition
                // carries data [require, 0, monster], so Accept(1, 5001, 2) means two kills of
                // monster 5001.
                IntPtr pcq = Proto.C2SQuest.get_pcq(msg);
                Proto.Quest.set_questid(pcq, questId);
                Proto.Quest.set_status(pcq, (int)Quest.Status.Unknown);
                IntPtr cond = Proto.Quest.add_condition(pcq);
                Proto.Quest.Condition.set_type(cond, (int)QuestCompleteConditionType.KillMonster);
                Proto.Quest.Condition.set_str(cond, "野狼");
                Proto.Quest.Condition.add_data(cond, require);
                Proto.Quest.Condition.add_data(cond, 0);
                Proto.Quest.Condition.add_data(cond, monster);
            });
        }

        static void Killed(int questId, int monster)
        {
            FromServer(msg =>
            {
                // A kill report carries only the quest id and the monster id in param1, and the
                // client matches param1 against the condition's monster.
                Proto.C2SQuest.set_action(msg, (int)Proto.C2SQuest.Action.MonsterKilled);
                Proto.C2SQuest.set_quest_id(msg, questId);
                Proto.C2SQuest.set_param1(msg, monster);
            });
        }

        [Fact]
        public void AcceptedQuestCountsKillsToCompletion()
        {
            LoadQuestTable();
            object player = Player;
            Accept(1, 5001, 2);

            // Right after Accept, the quest is held, but 0 of 2 kills leaves it incomplete.
            Assert.True((bool)Call(player, "IsQuestAlreadyAccepted", 1));
            Assert.False((bool)Call(player, "IsQuestCompleted", 1));

            Killed(1, 5001);
            Assert.False((bool)Call(player, "IsQuestCompleted", 1));
            // The second kill of 5001 reaches the required 2.
            Killed(1, 5001);
            Assert.True((bool)Call(player, "IsQuestCompleted", 1));
        }

        [Fact]
        public void KillOfAnotherMonsterDoesNotCount()
        {
            LoadQuestTable();
            object player = Player;
            Accept(2, 5001, 1);

            // 7777 is not the condition's monster, so quest 2 still needs the 5001 kill to reach
            // its 1.
            Killed(2, 7777);
            Assert.False((bool)Call(player, "IsQuestCompleted", 2));
            Killed(2, 5001);
            Assert.True((bool)Call(player, "IsQuestCompleted", 2));
        }

        // 自动寻路找接任务的 NPC：地图摆放表 (MapObjectConfig) 的角色行按地图进 MapRolePositionTable；
        // 只在一张地图上的角色有单一坐标，在两张地图上的走多地图查询，非角色行 (isRole 0) 不进表
        [Fact]
        public void MapObjectConfigPlacesRolesForAutoMove()
        {
            // 30001 is placed on map 1 only, 20001 on maps 1 and 2, and 40001 sits in a row with
            // isRole 0; the position text 3,0,4 gives X 3 and Z 4.
            Global.mapobj_config_mgr.ReloadDataFromMem("ID\tmap\trefid\tposition\tindex\tisRole\tavailable\n" +
                "1\t1\t30001\t3,0,4\t0\t1\t1\n2\t1\t20001\t1,0,1\t1\t1\t1\n3\t2\t20001\t5,0,6\t0\t1\t1\n4\t1\t40001\t7,0,8\t2\t0\t1\n", 1, false);
            MapAndPos pos;
            Assert.True(MapRolePositionTable.GetRolePositionIfInSingleMap(30001, out pos));
            Assert.Equal(1, pos.MapId);
            Assert.Equal(3, pos.Position.X);
            Assert.Equal(4, pos.Position.Z);
            // A role placed on two maps has no single position, and the multi-map query returns
            // both of its placements.
            Assert.False(MapRolePositionTable.GetRolePositionIfInSingleMap(20001, out _));
            Assert.Equal(2, new System.Collections.Generic.List<MapAndPos>(MapRolePositionTable.GetRolePositionIfInMultiMap(20001)).Count);
            Assert.False(MapRolePositionTable.GetRolePositionIfInSingleMap(40001, out _));
            // A non-role row appears in neither lookup, and the multi-map query gives null for it,
            // not an empty list.
            Assert.Null(MapRolePositionTable.GetRolePositionIfInMultiMap(40001));
        }
    }
}
