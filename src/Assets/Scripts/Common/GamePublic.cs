/*
 * Shared constants and result codes for mail, quests and player relations, grouped by namespace.
 * Mail.Def holds fixed limits as compile-time constants, so any other assembly that uses them
 * embeds the values at build time. Mail.ErrorCode numbers failures from 1000 upward with Ok at 0,
 * while Relation.ErrorCode uses small explicit values with Describe texts. Quest.FindPathType is a
 * short-backed [Flags] enum whose bits combine.
 */
using System;

namespace Mail
{
    internal static class Def
    {
        public const int POST_MAIL_REQUIRE_PLAYER_LEVEL = 10;
        /// <summary>
        /// Together with MAILS_PER_PAGE, a full box of 80 mails spans 80 / 20 = 4 pages.
        /// </summary>
        public const int MAX_MAIL_COUNT = 80;
        public const int MAX_ITEM_COUNT = 6;
        public const int MAILS_PER_PAGE = 20;

        /// <summary>
        /// One hundred million fits well under int.MaxValue, which is 2,147,483,647.
        /// </summary>
        public const int MAX_ATTACH_MONEY = 100000000;

        public const int TAX_PER_ATTACH = 40;

        public const int SECONDS_OF_POST_PERIOD = 60;
        public const int MAX_POST_PER_DAY = 40;
    }

    /// <summary>
    /// Ok is 0 and each failure is pinned explicitly from 1000 to 1018, so the numbers hold if
    /// members are reordered.
    /// </summary>
    internal enum ErrorCode
    {
        Ok = 0,
        InvalidReceiver = 1000,
        InvalidAttachment = 1001,
        InvalidAttachMoney = 1002,
        RequestMailNotExists = 1003,
        ReceiverMailBoxFull = 1004,
        SaveFail = 1005,
        IncorrectArguments = 1006,
        NoAttachment = 1007,
        BagFull = 1008,
        SenderLevelNotEnough = 1009,
        InvalidContent = 1010,
        PeriodTooSmall = 1011,
        OverflowPerDay = 1012,
        Cannot = 1013,
        MoneyOverflow = 1014,
        SenderIsNotVIP = 1015,
        RoleDead = 1016,
        InBlackList = 1017,
        InAntiAddiction = 1018,
    }
}
namespace Quest
{
    /// <summary>
    /// Bits combine, e.g. DisableEndNpc | AutoAttack is 0x09. Normal is 0, so HasFlag(Normal)
    /// returns true for any value.
    /// </summary>
    [Flags]
    public enum FindPathType : short
    {
        Normal = 0,
        [Describe("完成NPC不寻路")]
        DisableEndNpc = 0x01,
        [Describe("完成条件不寻路")]
        DisableCondition = 0x02,
        [Describe("任务面板上不显示完成次数")]
        NoPanelQuestCount = 0x04,
        [Describe("寻路后自动攻击")]
        AutoAttack = 0x08,
    }

    public enum PlayerProperty
    {
        All = 0,
        BagItem, Skill, MaxRage, Level, Camp, Group,
    }

    /// <summary>
    /// Starts at 1, so the default value 0 matches no member.
    /// </summary>
    public enum Status
    {
        //任务完成
        Completed = 1,
        //未知
        Unknown = 2,
        //任务失败
        Failed = 3,
        //时间消耗完毕（副本中用计时器表示的超时退出任务）
        Time = 4,
    }
}

namespace Quest.PromptIcon
{
    /// <summary>
    /// Inside Quest.PromptIcon, the simple name Color refers to this enum.
    /// </summary>
    internal enum Color
    {
        Gray,
        Yellow,
        White,
    }

    internal enum Kind
    {
        Mark,
        Quest,
    }
}


namespace Relation
{
    /// <summary>
    /// Shares its simple name with Mail.ErrorCode but numbers from 0 to 23, so code that sees both
    /// must qualify them by namespace.
    /// </summary>
    public enum ErrorCode
    {
        Ok = 0,
        [Describe("等级不满足条件")]
        IncorrectPlayerLevel = 1,
        [Describe("对方等级不满足条件")]
        NotEnoughYourLevel = 2,
        [Describe("缺少加关系需要的道具")]
        IHaveNotItem = 3,
        [Describe("对方缺少相关道具")]
        YouHaveNotItem = 4,
        [Describe("对方与自己不在同一地图")]
        NotInSameWorld = 5,
        [Describe("对方与自己不是同一阵营")]
        NotInSameCamp = 6,
        [Describe("情侣必须是异性之间的")]
        IncorrectSex = 7,
        [Describe("关系已经存在")]
        RelationAlreadyExist = 8,
        [Describe("关系不存在")]
        RelationNotExist = 9,
        [Describe("已存在其它互斥关系")]
        MutexRelationAlreadyExists = 10,
        [Describe("已被对方列入黑名单，无法加关系")]
        InYourBlackList = 11,
        [Describe("对方在您的黑名单中，无法加关系")]
        InMyBlackList = 12,
        [Describe("好友数已达上限，无法增加新的好友")]
        FriendCountOverflow = 13,
        [Describe("黑名单已满，无法增加新的黑名单")]
        BlackCountOverflow = 14,
        [Describe("对方徒弟数已达上限")]
        YourApprenticeOverflow = 15,
        [Describe("您的徒弟数已上限")]
        MyApprenticeOverflow = 16,
        [Describe("对方不在线")]
        YouAreNotOnLine = 17,
        [Describe("邀请已经发出，请耐心等待对方回应")]
        InviteAlreadySent = 18,
        [Describe("加关系失败")]
        Failed = 19,
        [Describe("对方已和其他人具有此种关系了")]
        PeerRelationAlreadyExists = 20,
        [Describe("未出师前不能收徒")]
        HasMaster = 21,
        [Describe("查询操作过于频繁，请稍后再试")]
        WaitFor = 22,
        [Describe("对方已经是你的好友")]
        IsFriendAleady = 23,
    };
}
