using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Tests.Social;
using UnityEngine.StandIn;

namespace Tests.Growth
{
    // 成长窗口的测试: 进程内替身服务器 (ServerLink); 与宿主程序 (host/GameTables.cs) 相同的预制体行
    internal static class GrowthRole
    {
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            // Each row is path:script, split at the colon.
            foreach (string row in new[] { "skill/roleWind_/items_0:SkillSelectItem", "skill/roleWind_/items_1:SkillSelectItem",
                "skill/roleWind_:RoleSkillwindow", "skill/dialog:SkillRepointwindow", "skill:SkillUI", "SkillTips:SkillTipsUI",
                "MianPlayerProperty:MainPlayerUI", "MianPlayerProperty/propertyTab:MianPlayerProperty", "MianPlayerProperty/titleTab:PlayerTitleUI",
                "MianPlayerProperty/achieveTab/AchieveItemsList0:AchieveItem", "MianPlayerProperty/achieveTab:AchieveUI" })
                EngineLoop.RegisterPrefabScript(row.Split(':')[0], row.Split(':')[1]);
            // 战魂窗口: 转盘七格的前后环, 正中一格的缩放; 炼阵分页; 确认框
            EngineLoop.RegisterPrefabScript("Soul", "SoulUI");
            for (int i = 0; i < 7; i++)
            {
                // The seven wheel cells are linked in a ring: cell i's front is (i + 6) % 7 and
                // its back is (i + 1) % 7. So cell 0 has front 6 and back 1, and cell 6 has back
                // 0.
                EngineLoop.RegisterPrefabScript("Soul/Dragmodels" + i + "/front", "@Dragmodels" + (i + 6) % 7);
                EngineLoop.RegisterPrefabScript("Soul/Dragmodels" + i + "/back", "@Dragmodels" + (i + 1) % 7);
            }
            EngineLoop.RegisterPrefabScript("Soul/Dragmodels0/m_LocalScale", "=150,150,150");
            EngineLoop.RegisterPrefabScript("Soul/SoulDeployFace", "SoulTacticalMain");
            // Each of the six tactical steps gets a label, an icon texture and a box collider,
            // named steps0, icons0, colliders0 and so on.
            for (int i = 0; i < 6; i++)
                foreach (string row in new[] { "steps:UILabel", "icons:UITexture", "colliders:BoxCollider" })
                    EngineLoop.RegisterPrefabScript("Soul/SoulDeployFace/" + row.Split(':')[0] + i, row.Split(':')[1]);
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
        }

        internal static string Data(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Climbs parent directories from the build output until one holds data/res. If no such
            // folder exists, Parent becomes null and the loop throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            return File.ReadAllText(Path.Combine(dir.FullName, "data", "res", relative));
        }

        // 新角色的技能 (1001 普攻, 1002, 1003)、称号 1 2、技能点 1; 客户端同服务器 (进入地图时的属性)
        internal static ServerLink Start()
        {
            foreach (object manager in new object[] { Global.sr_mgr, Global.title_mgr, Global.achieve_mgr, Global.item_mgr, Global.toy_mgr, new MiscReferenceManager() })
                manager.GetType().GetMethod("ReloadDataFromMem").Invoke(manager, new object[] { Data("resource/" + manager.GetType().Name.Replace("ReferenceManager", "") + ".txt"), 1, false });
            LanguageManager.OnErrorCodesFile(Data("language/ErrorCodes.txt"));
            XYCoroutineEngine.Load();
            ServerLink net = new ServerLink();
            net.Role.Skills.AddRange(new[] { 1001, 1002, 1003 });
            net.Role.Titles.AddRange(new[] { 1, 2 });
            net.Role.Level = 1;
            ClientSkill[] skills = MainPlayer.Instance.GetSkillArray();
            // The client's first three skill slots are built from the server role's skills, so
            // slot 0 is 1001 and slot 1 is 1002.
            for (int i = 0; i < 3; i++)
                skills[i] = ClientSkill.Create(net.Role.Skills[i]);
            MainPlayer.Instance.title = 0;
            MainPlayer.Instance.achieve_flag.Reset();
            MainPlayer.Instance.last_achieve[0] = 0;
            foreach (int tid in net.Role.Titles)        // 主角数据里的称号
            {
                IntPtr title = Proto.Title.Create();
                Proto.Title.set_title_id(title, tid);
                // OnAddTitle runs only for titles the player does not have yet, so repeated Start
                // calls do not add a title twice.
                if (!MainPlayer.Instance.HasTitle(tid))
                    MainPlayer.Instance.OnAddTitle(title);
                Proto.Title.Free(title);
            }
            GameServer.GrowthService.SendProperty(net.Session, (int)Proto.PropertyType.PROP_LEVEL, net.Role.Level);
            GameServer.GrowthService.SendProperties(net.Session);
            // The result of the wait is not checked, so Start returns even if the properties never
            // arrive.
            ServerLink.Pump(() => MainPlayer.Instance.Level == 1 && MainPlayer.Instance.SkillPoint == 1 && MainPlayer.Instance.MaxHp == 100);
            return net;
        }
    }
}
