/*
 * Builds a Misc set_cd message for skill 1001 with 1500 ms, hands it to MiscProcessor.OnMisc as if
 * it came from the server, and reads the main player's cooldown objects through reflection. A
 * skill that the message did not name reports 0 remaining.
 */
using System;
using System.Reflection;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 技能冷却：服务器在技能释放后发来 Misc set_cd（类型 CD_TYPE_SKILL、技能编号、毫秒），
    // 经 MiscProcessor 进入主角的技能冷却表，技能的剩余冷却随游戏时钟减少到 0
    public class SkillCoolDownTests
    {
        static readonly Assembly Game = typeof(ClientBuff).Assembly;

        [Fact]
        public void SetCdFromServerStartsSkillCoolDown()
        {
            Type mp = Game.GetType("MainPlayer", true);
            object player = mp.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            MethodInfo cdGetSkill = mp.GetMethod("CDGetSkill");

            IntPtr msg = Proto.Misc.Create();
            try
            {
                Proto.Misc.set_subid(msg, Proto.Misc.set_cd);
                IntPtr cd = Proto.Misc.get_set_cd(msg);
                Proto.Misc.SetCD.set_type(cd, (int)Proto.Misc.SetCD.CDTYPE.CD_TYPE_SKILL);
                Proto.Misc.SetCD.set_kind(cd, 1001);
                Proto.Misc.SetCD.set_cd(cd, 1500);
                MiscProcessor.OnMisc(msg);
            }
            finally
            {
                Proto.Misc.Free(msg);
            }

            CDObject skillCd = (CDObject)cdGetSkill.Invoke(player, new object[] { 1001 });
            // A range is used because clock time can pass between OnMisc and this read.
            Assert.InRange(skillCd.remain, 1400, 1500);
            Assert.Equal(0, ((CDObject)cdGetSkill.Invoke(player, new object[] { 1002 })).remain);

            // Advancing the game clock 1.6 s, past the 1.5 s cooldown, leaves exactly 0 rather
            // than a negative value, and the CDObject that was read earlier shows the change.
            CoolDownTests.Advance(1.6f);
            Assert.Equal(0, skillCd.remain);
        }
    }
}
