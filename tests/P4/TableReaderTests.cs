using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

namespace Tests.P4
{
    // The config tables: res/resource/<Name>.txt read by ResourceUtilReader into the row classes, kept by the managers
    // that ResourceManager.PreloadAllReference hands each file to (ReloadDataFromMem), and the enum captions.
    public class TableReaderTests
    {
        static readonly Assembly Game = typeof(PropDefine).Assembly;

        static string Data(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
            {
                dir = dir.Parent;
            }
            return File.ReadAllText(Path.Combine(dir.FullName, "data", "res", relative));
        }

        static object GlobalManager(string name)
        {
            return typeof(Global).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        // ResourceManager binds each manager's ReloadDataFromMem(string, int, bool) by name and calls it with the file text.
        static void Reload(object manager, string text)
        {
            try
            {
                manager.GetType().GetMethod("ReloadDataFromMem").Invoke(manager, new object[] { text, 1, false });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        [Fact]
        public void SkillTable_RowsReadByColumnAndXmlList_LookupByKey()
        {
            ReferenceManager<SkillReference> skills = (ReferenceManager<SkillReference>)GlobalManager("sr_mgr");
            Reload(skills, Data("resource/Skill.txt"));

            Assert.Equal(2, skills.Count);
            SkillReference sweep = skills.GetReference(1001);
            Assert.Equal("横扫", sweep.Name);
            Assert.Equal(2, sweep.level_effect.Length);
            Assert.Equal(2800, sweep.level_effect[1].cd);
            Assert.Equal(120, skills.GetReference(1002).level_effect[0].effect[0].p1);
            Assert.True(SkillReference.IsAOE(1002));
            Assert.False(SkillReference.IsAOE(1001));
        }

        [Fact]
        public void MissingKey_GivesNoRow()
        {
            ReferenceManager<SkillReference> skills = (ReferenceManager<SkillReference>)GlobalManager("sr_mgr");
            Reload(skills, Data("resource/Skill.txt"));

            Assert.Null(skills.GetReference(4242));
            Assert.False(SkillReference.IsAOE(4242));
        }

        [Fact]
        public void MalformedRow_WrongCellCount_IsRejectedWithTableAndLine()
        {
            object questions = GlobalManager("question_mgr");
            string text = "ID\tTopic\tOptionA\n1\t问题一\t甲\n2\t问题二\n";

            FormatException ex = Assert.Throws<FormatException>(() => Reload(questions, text));
            Assert.Contains("Question line 3", ex.Message);
        }

        [Fact]
        public void MalformedRow_KeyNotANumber_IsRejected()
        {
            using (ResourceUtilReader reader = new ResourceUtilReader(Encoding.UTF8.GetBytes("ID\tTopic\nx1\t问题\n"), "Question", 1, false))
            {
                Assert.True(reader.GetNextLine());
                Assert.Equal("问题", reader.GetValueByCol("topic"));
                Assert.Throws<FormatException>(() => reader.GetIntValueByCol("id"));
            }
        }

        [Fact]
        public void MiscTable_LookupThroughGlobalMiscManager()
        {
            object misc = Activator.CreateInstance(Game.GetType("MiscReferenceManager"), true);
            Reload(misc, Data("resource/Misc.txt"));

            MiscReference forge = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
            Assert.Equal(2, forge.misc_conf.Length);
            Assert.Equal(20001, forge.misc_conf[1].p4);
            Assert.Equal(2, forge.misc_conf[1].p5);
            Assert.Null(Global.misc_mgr.GetMiscReference(99));
        }

        [Fact]
        public void EnumCaption_FromDescribeAttributes()
        {
            Assert.Equal("参数无效", StrDef.ErrorMsg(StrDef.INVALID_PARAMETER));
            Assert.Equal("完成任务", EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.Ok).Name);
            Assert.Same(DescribeAttribute.Empty, EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.Empty));
        }

        [Fact]
        public void ErrorCodes_TextsComeFromSetTextElseTheTag()
        {
            Type codes = Game.GetType("ErrorCodes");
            int camp = (int)codes.GetField("CAMP_SHU").GetValue(null);
            MethodInfo getText = codes.GetMethod("GetText");
            Assert.Equal("16001", getText.Invoke(null, new object[] { camp }));

            codes.GetMethod("SetText").Invoke(null, new object[] { camp, "蜀" });
            Assert.Equal("蜀", getText.Invoke(null, new object[] { camp }));
            Assert.StartsWith("Undefined", (string)getText.Invoke(null, new object[] { -5 }));
            Assert.True((bool)codes.GetMethod("IsOK").Invoke(null, new object[] { codes.GetField("NONE").GetValue(null) }));
        }
    }
}
