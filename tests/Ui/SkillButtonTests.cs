/*
 * Checks the main-screen skill button against the real skill table. LoadSkillTable walks up from
 * the test output directory until it finds data/res, then loads resource/Skill.txt into Global's
 * sr_mgr by reflection. The test teaches skill 1001 through OnSkill, puts it on shortcut slot 0
 * and sets a 3000 ms skill cooldown through OnSetCD. It then samples the cooldown fill and the
 * seconds label right away, after 1.6 seconds and after 3.2 seconds.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 主界面技能按钮：快捷栏放上技能后显示图标；服务器设置冷却后，冷却遮罩按剩余比例缩小、显示剩余秒数，冷却结束清空
    public class SkillButtonTests
    {
        static SkillButtonTests()
        {
            EngineLoop.AddScriptAssembly(typeof(MianFaceSkillCtrl).Assembly);
        }

        static void LoadSkillTable()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // If no ancestor directory holds data/res, Parent eventually returns null and the next
            // FullName access throws a NullReferenceException.
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            string text = File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Skill.txt"));
            object skills = typeof(Global).GetField("sr_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            skills.GetType().GetMethod("ReloadDataFromMem").Invoke(skills, new object[] { text, 1, false });
        }

        static void Frames(float seconds)
        {
            // i counts whole frames while the bound is the float seconds / FrameSeconds, so a
            // fractional bound rounds up; a bound of 47.5, for example, runs 48 steps.
            for (int i = 0; i < seconds / EngineLoop.FrameSeconds; i++)
                EngineLoop.Step();
        }

        [Fact]
        public void TheCoolDownFillAndSecondsFollowTheSkillsCoolDown()
        {
            UiScene.Clean();
            LoadSkillTable();
            GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MianFaceSkillCtrl"));
            MianFaceSkillCtrl button = go.GetComponent<MianFaceSkillCtrl>();
            EngineLoop.Step();

            // 学会技能1001（横扫，冷却3秒），放到快捷栏第0格
            IntPtr skill = Proto.C2SSkill.Create();
            Proto.C2SSkill.set_subid(skill, 3);
            IntPtr info = Proto.C2SSkill.get_skill_info(skill);
            Proto.C2SSkill.SkillInfo.set_index(info, 0);
            Proto.C2SSkill.SkillInfo.set_success(info, true);
            Proto.Skill.set_refid(Proto.C2SSkill.SkillInfo.get_skill(info), 1001);
            Proto.Skill.set_level(Proto.C2SSkill.SkillInfo.get_skill(info), 1);
            MainPlayer.Instance.OnSkill(skill);
            Proto.C2SSkill.Free(skill);

            IntPtr sc = Proto.Misc.Shortcut.Create();
            Proto.Misc.Shortcut.set_index(sc, 0);
            Proto.Misc.Shortcut.set_id(sc, 1001);
            MainPlayer.Instance.OnShortCut(sc);
            Proto.Misc.Shortcut.Free(sc);
            EngineLoop.Step();
            Assert.True(button.ShortCutSkill());
            Assert.Equal(0f, button.cooldown.fillAmount);
            Assert.Equal(string.Empty, button.CD_time.text);

            IntPtr cd = Proto.Misc.SetCD.Create();
            Proto.Misc.SetCD.set_type(cd, (int)Proto.Misc.SetCD.CDTYPE.CD_TYPE_SKILL);
            Proto.Misc.SetCD.set_kind(cd, 1001);
            Proto.Misc.SetCD.set_cd(cd, 3000);
            MainPlayer.Instance.OnSetCD(cd);
            Proto.Misc.SetCD.Free(cd);

            EngineLoop.Step();
            // One frame after the 3000 ms cooldown is set, the fill is just under 1 and the label
            // reads 3. After 1.6 more seconds about 1.4 of 3 seconds remain, a fill near 0.47, yet
            // the label reads 2, so the seconds are rounded up.
            Assert.InRange(button.cooldown.fillAmount, 0.9f, 1f);
            Assert.Equal("3", button.CD_time.text);

            Frames(1.6f);
            Assert.InRange(button.cooldown.fillAmount, 0.4f, 0.5f);
            Assert.Equal("2", button.CD_time.text);

            Frames(1.6f);
            Assert.Equal(0f, button.cooldown.fillAmount);
            Assert.Equal(string.Empty, button.CD_time.text);
        }
    }
}
