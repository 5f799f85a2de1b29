/*
 * Loads config tables from the repository's data/res folder through reflection, calling each
 * manager's ReloadDataFromMem with the file text, then checks rows, key lookups and reader errors.
 * It also covers the Misc table and the little-assistant entries built from it, GameConfig
 * sections passed to MiscHelper.Init, language files, and Describe captions. The managers are
 * Global's static fields, so the tests share and reload the same instances.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

namespace Tests.Tables
{
    // The config tables: res/resource/<Name>.txt read by ResourceUtilReader into the row classes, kept by the managers
    // that ResourceManager.PreloadAllReference hands each file to (ReloadDataFromMem), and the enum captions.
    public class TableReaderTests
    {
        static readonly Assembly Game = typeof(PropDefine).Assembly;

        /// <summary>
        /// Walks up from the test binary's folder until one contains data/res, then reads the file
        /// relative to it. With no such ancestor, the loop ends with dir null and reading FullName
        /// throws.
        /// </summary>
        static string Data(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
            {
                dir = dir.Parent;
            }
            return File.ReadAllText(Path.Combine(dir.FullName, "data", "res", relative));
        }

        /// <summary>
        /// Reads a static field of Global by name, whether public or not; an unknown name makes
        /// GetField return null, and the GetValue call then throws.
        /// </summary>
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
                // Invoke wraps whatever the method throws in TargetInvocationException; rethrowing
                // the inner exception lets tests assert the reader's own FormatException.
                throw ex.InnerException;
            }
        }

        // PreloadAllReference hands res/resource/<row class name without "Reference">.txt to each of Global's managers.
        [Fact]
        public void EveryGlobalTableManager_LoadsItsDataFile()
        {
            int managers = 0;
            foreach (FieldInfo field in typeof(Global).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Type type = field.FieldType;
                // Walks the field type's base chain looking for ReferenceManager<T>; fields whose
                // types never reach it are skipped.
                while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ReferenceManager<>)))
                {
                    type = type.BaseType;
                }
                if (type == null)
                {
                    continue;
                }
                // The file name is the row type's name with "Reference" removed, so SkillReference
                // gives resource/Skill.txt.
                string table = type.GetGenericArguments()[0].Name.Replace("Reference", string.Empty);
                object manager = field.GetValue(null);
                Reload(manager, Data("resource/" + table + ".txt"));
                // Count is read through the closed ReferenceManager<T> type found above; every
                // table needs at least two rows, and the table name is the failure message.
                Assert.True((int)type.GetProperty("Count").GetValue(manager) >= 2, table);
                managers++;
            }
            // At least 15 managers must match, so a base-type walk that skipped every field cannot
            // pass unnoticed.
            Assert.True(managers >= 15);
            Assert.Equal(300, Global.player_property[1, 2].nextlevelexp);
            Assert.Equal(2000, Global.deploy_property[0, 2].CostMoney);
        }

        [Fact]
        public void SkillTable_RowsReadByColumnAndXmlList_LookupByKey()
        {
            ReferenceManager<SkillReference> skills = (ReferenceManager<SkillReference>)GlobalManager("sr_mgr");
            Reload(skills, Data("resource/Skill.txt"));

            Assert.Equal(6, skills.Count);
            SkillReference sweep = skills.GetReference(1001);
            Assert.Equal("横扫", sweep.Name);
            Assert.Equal(2, sweep.level_effect.Length);
            Assert.Equal(2800, sweep.level_effect[1].cd);
            Assert.Equal(120, skills.GetReference(1002).level_effect[0].effect[0].p1);
            // IsAOE takes only a skill id, so its answer depends on the rows just loaded into the
            // shared manager.
            Assert.True(SkillReference.IsAOE(1002));
            Assert.False(SkillReference.IsAOE(1001));
        }

        [Fact]
        public void ItemTable_NameQualityAndKind()
        {
            ReferenceManager<ItemReference> items = (ReferenceManager<ItemReference>)GlobalManager("item_mgr");
            Reload(items, Data("resource/Item.txt"));

            ItemReference stone = items.GetReference(20001);
            Assert.Equal("强化石", stone.Name);
            Assert.Equal(2, stone.Quality);
            Assert.False(stone.isEquip);
            Assert.True(items.GetReference(30001).isEquip);
        }

        [Fact]
        public void MissingKey_GivesNoRow()
        {
            ReferenceManager<SkillReference> skills = (ReferenceManager<SkillReference>)GlobalManager("sr_mgr");
            Reload(skills, Data("resource/Skill.txt"));

            // An absent key gives null rather than throwing, and IsAOE treats the missing skill as
            // not AOE.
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
                // "topic" finds the Topic header, so column lookup here ignores case; the text
                // cell reads fine, but parsing "x1" as an int throws FormatException.
                Assert.Equal("问题", reader.GetValueByCol("topic"));
                Assert.Throws<FormatException>(() => reader.GetIntValueByCol("id"));
            }
        }

        [Fact]
        public void MiscTable_LookupThroughGlobalMiscManager()
        {
            // The manager is built through its non-public constructor, but the assertions read
            // Global.misc_mgr, so they pass only if loading this new instance reaches that shared
            // manager.
            object misc = Activator.CreateInstance(Game.GetType("MiscReferenceManager"), true);
            Reload(misc, Data("resource/Misc.txt"));

            MiscReference forge = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
            Assert.Equal(2, forge.misc_conf.Length);
            Assert.Equal(20001, forge.misc_conf[1].p4);
            Assert.Equal(2, forge.misc_conf[1].p5);
            Assert.Null(Global.misc_mgr.GetMiscReference(99));
        }

        // The little assistant's entries are the Misc table's LITTLE_ASSISTANT row: category, type, level, (item, stars) x4, name, summary.
        [Fact]
        public void LittleAssistant_EntriesFromMiscTable()
        {
            object misc = Activator.CreateInstance(Game.GetType("MiscReferenceManager"), true);
            Reload(misc, Data("resource/Misc.txt"));

            System.Collections.Generic.List<int> categories = new System.Collections.Generic.List<int>();
            // ForEachType and ForEachCategroy report through callbacks, so Lists collect the
            // results; the categories come out as 1 then 2.
            AssistConfigManager.ForEachType(categories.Add);
            Assert.Equal(new[] { 1, 2 }, categories.ToArray());

            System.Collections.Generic.List<AssistConfig> entries = new System.Collections.Generic.List<AssistConfig>();
            AssistConfigManager.ForEachCategroy(1, entries.Add);
            AssistConfig forge = entries[0];
            Assert.Equal("强化装备", forge.Name);
            Assert.Equal(20, forge.Level);
            // Assert.Single fails unless the entry has exactly one output, and it returns that
            // output.
            AssistConfig.Output output = Assert.Single(forge.outputs);
            Assert.Equal(20001, output.ItemId);
            Assert.Equal(3, output.stars);
        }

        // DataHandler.OnFixGameConfig: a GameConfig section from the server's JSON replaces Global.config's and goes to its proxy.
        [Fact]
        public void GameConfigSection_FromJson_ReachesItsMiscProxy()
        {
            object value = LitJson.JsonMapper.ToObject(typeof(LuckyWheelAwardConfig), "{\"amount_cast\": 20, \"mail_title\": \"幸运大转盘\"}");
            // The section is set on lucky_wheel_config by reflection, and the same object goes to
            // MiscHelper.Init; the proxy's values show that Init routed it to MiscLuckyWheelProxy.
            typeof(GameConfig).GetProperty("lucky_wheel_config").SetValue(Global.config, value, null);
            MiscHelper.Init(value);

            Assert.Same(value, Global.config.lucky_wheel_config);
            Assert.Equal(20, MiscLuckyWheelProxy.AmountCast);
            Assert.Equal("幸运大转盘", MiscLuckyWheelProxy.MailTitle);
        }

        // ResourceManager hands res/language/ErrorCodes.txt and StrDef.txt (FIELD<TAB>text) to LanguageManager.
        [Fact]
        public void LanguageFiles_GiveErrorCodeAndStrDefTexts()
        {
            LanguageManager.OnErrorCodesFile(Data("language/ErrorCodes.txt"));
            LanguageManager.OnStrDefFile(Data("language/StrDef.txt"));

            Type codes = Game.GetType("ErrorCodes");
            int money = (int)codes.GetField("COMMON_NOT_ENOUGH_MONEY").GetValue(null);
            Assert.Equal("铜钱不足", codes.GetMethod("GetText").Invoke(null, new object[] { money }));
            Assert.Equal("参数不正确", StrDef.ErrorMsg(StrDef.INVALID_PARAMETER));
        }

        // A proxy's SetConfig registers its maps as activity dungeons: MiscDungeon then answers by map id.
        [Fact]
        public void GameConfigSection_RegistersItsDungeonType()
        {
            RoomEscapeConfig config = new RoomEscapeConfig();
            config.MapID = 7201;
            MiscHelper.Init(config);

            // Init is given a different config type here and reaches a different proxy. The
            // neighbouring id 7202 is rejected, so the dungeon match is by exact map id.
            Assert.Equal(7201, MiscRoomEscapeProxy.MapID());
            Assert.True(MiscRoomEscapeProxy.IsRoomEscapeDungeon(7201));
            Assert.False(MiscDungeon.IsWorldBoss(7201));
            Assert.False(MiscRoomEscapeProxy.IsRoomEscapeDungeon(7202));
        }

        [Fact]
        public void EnumCaption_FromDescribeAttributes()
        {
            Assert.Equal("尚未开启宠物功能", StrDef.ErrorMsg(StrDef.TOY_SYSTEM_ISNOT_OPEN));
            Assert.Equal("完成任务", EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.Ok).Name);
            // A value without a caption gives the shared DescribeAttribute.Empty, which is checked
            // by reference.
            Assert.Same(DescribeAttribute.Empty, EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.Empty));
        }

        [Fact]
        public void ErrorCodes_TextsComeFromSetTextElseTheTag()
        {
            Type codes = Game.GetType("ErrorCodes");
            int camp = (int)codes.GetField("CAMP_JOIN_CAMP_TEXT").GetValue(null);
            MethodInfo getText = codes.GetMethod("GetText");
            // Before SetText, an id's text is its number as a string; after SetText it is the
            // stored text, and an unknown id such as -5 gives text starting with "Undefined".
            Assert.Equal("16004", getText.Invoke(null, new object[] { camp }));

            codes.GetMethod("SetText").Invoke(null, new object[] { camp, "加入阵营" });
            Assert.Equal("加入阵营", getText.Invoke(null, new object[] { camp }));
            Assert.StartsWith("Undefined", (string)getText.Invoke(null, new object[] { -5 }));
            Assert.True((bool)codes.GetMethod("IsOK").Invoke(null, new object[] { codes.GetField("NONE").GetValue(null) }));
        }
    }
}
