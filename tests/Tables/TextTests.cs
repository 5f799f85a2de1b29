/*
 * Checks texts that come from ErrorCodes.txt, which the constructor loads again before every test.
 * It covers the empty-account login prompt, formatted texts with their places filled, quest group
 * and property captions, and item kind names. A final scan requires every EditorEnum int member
 * read in src to have a text rather than a bare number.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Tables
{
    // 语言包: ErrorCodes.txt 经游戏自己的读入 (LanguageManager.OnErrorCodesFile) 给代码读到的每个错误码、任务组与属性类型文字
    public class TextTests
    {
        /// <summary>
        /// This is the parent of streamingAssetsPath; its src folder is the one scanned.
        /// </summary>
        static readonly string Root = Path.GetDirectoryName(Application.streamingAssetsPath);

        public TextTests()
        {
            LanguageManager.OnErrorCodesFile(File.ReadAllText(Application.streamingAssetsPath + "/res/language/ErrorCodes.txt"));
        }

        // 空账号登录: 提示框显示文字 (此前是 "14018")
        [Fact]
        public void EmptyAccount_LoginBoxShowsItsText()
        {
            // All windows are closed and the engine steps once, so the only CommonMsgBoxUI found
            // afterwards is the one the login raises.
            UIManager.DestroyAllWnd();
            EngineLoop.Step();

            Assert.False(GameLogin.LoginToServer("127.0.0.1", 1, "", "123456"));

            CommonMsgBoxUI box = UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>();
            Assert.Equal("请输入账号", box.Content.text);
        }

        // GetTextFormat 填上调用处给的各个位置; 布阵的阵位按 SOULDERPLOY_QL + 序号读
        [Fact]
        public void GetTextFormat_FillsThePlacesTheCallersPass()
        {
            Assert.Equal("剩余元宝：600", ErrorCodes.GetTextFormat(ErrorCodes.LUCK_RED_ENVELOPE_REMAIN, 600));
            Assert.Equal("1小时02分03秒", ErrorCodes.GetTextFormat(ErrorCodes.COMMON_H_M_S, 1, "02", "03"));
            // The base code plus an index selects one formation position's text, here index 5.
            Assert.Equal("凤凰", ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_QL + 5));
        }

        // 任务组 0 与装备的属性类型 (Proto.PropertyType 编号) 有显示名, 不再是 "Undefined：#N"
        [Fact]
        public void QuestGroupAndPropertyType_ShowTheirNames()
        {
            QuestReference qr = new QuestReference();
            Assert.Equal("主线", Quest.QuestGroupToString.Execute(qr));
            Assert.Equal("攻击", HoldEffect.GetDisplayCaption((int)Proto.PropertyType.PROP_NORMAL_ATK));
            Assert.Equal("生命", HoldEffect.GetDisplayCaption((int)Proto.PropertyType.PROP_MAXHP));
        }

        // 物品提示的三级分类名: 装备的 IK3 是部位 (武器), 神装图纸按它的类
        [Fact]
        public void ItemKind3_ShowsTheKindsTheDataUses()
        {
            Assert.Equal("武器", ItemKindDisplay.GetItemKind3Name(0));
            Assert.Equal("神装图纸", ItemKindDisplay.GetItemKind3Name(71));
        }

        // 代码里读到的每个 ErrorCodes 成员都有文字 (不是只剩编号)
        [Fact]
        public void EveryMemberTheCodeReads_HasAText()
        {
            // Collects every distinct name written as ErrorCodes.Name in src's .cs files, leaving
            // out ErrorCodes.cs itself.
            string[] read = Directory.GetFiles(Path.Combine(Root, "src"), "*.cs", SearchOption.AllDirectories)
                .Where(f => Path.GetFileName(f) != "ErrorCodes.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"ErrorCodes\.(\w+)").Select(m => m.Groups[1].Value))
                .Distinct().ToArray();
            // Keeps the EditorEnum int fields whose text is all digits, which is the number-only
            // fallback seen when no text is set. Names that are not fields give null from GetField
            // and are dropped.
            string[] bare = read.Select(n => typeof(ErrorCodes).GetField(n))
                .Where(f => f != null && f.FieldType == typeof(int) && f.IsDefined(typeof(EditorEnumAttribute), false))
                .Where(f => Regex.IsMatch(ErrorCodes.GetText((int)f.GetValue(null)), @"^\d+$"))
                .Select(f => f.Name).ToArray();
            Assert.Empty(bare);
        }
    }
}
