/*
 * Tests the monster head bar and the damage text against a ClientRole built in memory. Monster
 * loads a one-row role table into Global's role_mgr by reflection, fills the fields a role-appear
 * message sets, and registers a model for appearance 9001. SyncHp pushes a single HP property
 * through ClientRole.Sync, so the UI reacts as it would to a server sync. One test reads the blood
 * bar's x scale, and the other reads which damage label lights up and what it shows.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 头顶UI：怪物血条随血量属性同步缩放；伤害飘字随血量变化显示
    public class HeadBarTests
    {
        static HeadBarTests()
        {
            EngineLoop.AddScriptAssembly(typeof(HeadUI_Monster).Assembly);
        }

        // 怪物表：30001 山贼（怪物AI）
        static ClientRole Monster(int sn, int hp, int maxHp)
        {
            // role_mgr is read with both public and non-public static flags, so the lookup works
            // whatever its access. ReloadDataFromMem then gets the tab-separated header plus the
            // single 30001 row, with 1 and false as its other arguments.
            object roles = typeof(Global).GetField("role_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            roles.GetType().GetMethod("ReloadDataFromMem").Invoke(roles, new object[] { "ID\tName\ttype\tisMonsterAI\tmonster_type\n30001\t山贼\t1\t1\t0\n", 1, false });

            // 服务器RoleAppear读进来的字段
            ClientRole cr = new ClientRole(1);
            cr.refid = 30001;
            cr.Sn = sn;
            cr.Name = "山贼";
            cr.MaxHp = maxHp;
            cr.Hp = hp;
            cr.Camp = 3;        // 怪物阵营，与主角(0)敌对
            cr.UpdateRoleDefine();

            // 怪物的模型配置（资源加载后放进ResourceManager）
            G9ZModel.Role model = ScriptableObject.CreateInstance<G9ZModel.Role>();
            model.ApprId = 9001;
            // The model is added under res/role/9001.role with an empty in-memory asset bundle
            // before Apprid is set, so the appearance id refers to a model ResourceManager already
            // holds.
            ResourceManager.Add("res/role/9001.role", model, AssetBundle.CreateFromMemoryImmediate(new byte[0]), false);
            cr.Apprid = 9001;
            return cr;
        }

        static void SyncHp(ClientRole cr, int hp)
        {
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.add_value_type(sync, (int)Proto.PropertyType.PROP_HP);
            Proto.SyncEvent.add_value(sync, hp);
            cr.Sync(sync);
            Proto.SyncEvent.Free(sync);
        }

        [Fact]
        public void TheMonsterHeadBarFollowsItsHp()
        {
            UiScene.Clean();
            ClientRole cr = Monster(501, 1000, 1000);
            RoleObject ro = RoleObject.CreateGameObject(cr);
            GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("HeadUI_Monster"));
            HeadUI_Monster bar = go.GetComponent<HeadUI_Monster>();
            // With bloodlength 100 the bar's x scale is hp divided by maxHp, times 100. So 1000 of
            // 1000 gives 100, 250 gives 25, and 0 is held at 0.01 rather than 0.
            bar.bloodlength = 100;
            go.SendMessage("Init", ro);

            Assert.Equal("山贼", bar.RoleName_UI.text);
            Assert.Equal(100f, bar.Blood_.transform.localScale.x, 3);

            SyncHp(cr, 250);
            Assert.Equal(250, cr.Hp);
            Assert.Equal(25f, bar.Blood_.transform.localScale.x, 3);

            // 血量为0时血条保留最小宽度
            SyncHp(cr, 0);
            Assert.Equal(0.01f, bar.Blood_.transform.localScale.x, 3);
        }

        [Fact]
        public void DamageTextShowsOnAnHpChange()
        {
            UiScene.Clean();
            ClientRole cr = Monster(502, 1000, 1000);
            RoleObject ro = RoleObject.CreateGameObject(cr);
            GameObject go = new GameObject("DamageInfo");
            DamageInfo info = go.AddComponent<DamageInfo>();
            for (int i = 0; i < 3; i++)
            {
                GameObject word = new GameObject("word" + i);
                word.transform.parent = go.transform;
                ArtWordCombination art = word.AddComponent<ArtWordCombination>();
                art.ArtText = word.AddComponent<UILabel>();
                info.DamageList.Add(art);
            }
            info.setRoleInfo(ro);
            Assert.False(info.DamageList[0].gameObject.activeSelf);

            DamageWaitTime hit = new DamageWaitTime();
            hit.damage = -120;
            // A change of -120 lights the first label with the digits 1, 2 and 0, each prefixed
            // with R, in the normal display type. The following +35 lands on the second label as
            // G3G5, so each new change takes the next label in DamageList.
            cr.RaisePropertyUIChanged(0, hit, -1);
            Assert.True(info.DamageList[0].gameObject.activeSelf);
            Assert.Equal("R1R2R0", info.DamageList[0].ArtText.text);
            Assert.Equal(DamageDisplayType.DamageDisplayType_Normal, info.DamageList[0].mDamageType);

            DamageWaitTime heal = new DamageWaitTime();
            heal.damage = 35;
            cr.RaisePropertyUIChanged(0, heal, -1);
            Assert.Equal("G3G5", info.DamageList[1].ArtText.text);

            // 飘字显示一段时间后消失，可再用
            for (int i = 0; i < 40; i++)
                EngineLoop.Step();
            Assert.False(info.DamageList[0].gameObject.activeSelf);
        }
    }
}
