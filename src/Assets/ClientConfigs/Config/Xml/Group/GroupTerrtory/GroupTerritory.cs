/*
 * Settings for a group territory battle. GroupTerritoryBattleConfig lists territories, rank-band
 * rewards, daily rewards for the strongest group's members and leader, mail texts, a buff ID and a
 * note. Each GroupTerritoryConfig ties an ID to a map, a flag NPC, daily rewards, a scoring rate
 * and flag healing settings. GroupTerritoryPerDayAwardConfig is shared by territory rewards and
 * both strongest-group rewards, so changing it affects all three.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTerritoryBattleConfig
{
    [Description("帮会领地")]
    public GroupTerritoryConfig[] Territories { get; set; }

    [Description("帮会领地战斗排名奖励")]
    public GroupTerritoryBattleAwardConfig[] BattleAward { get; set; }

    [Description("最强帮派成员的奖励(不包含帮主)")]
    public GroupTerritoryPerDayAwardConfig[] GroupMemberAward { get; set; }

    [Description("最强帮派帮主的奖励")]
    public GroupTerritoryPerDayAwardConfig[] GroupLeaderAward { get; set; }

    [Description("帮会领地战邮件标题")]
    public string MailTitle { get; set; }

    [Description("帮会领地战邮件内容--排名奖")]
    public string MailContentRank { get; set; }

    [Description("帮会领地战邮件内容--参与奖")]
    public string MailContentPartic { get; set; }

    [Description("帮会领地战邮件内容--最强帮派")]
    public string MailContentFirstGroup { get; set; }

    [Description("帮会领地战邮件内容--最强帮主")]
    public string MailContentFirstGroupLeader { get; set; }

    [Description("无敌buff_id")]
    public int BuffID { get; set; }

    [Description("说明")]
    public string Comment { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTerritoryConfig
{
    [Description("领地富饶度")]
    public int RichDegrees { get; set; }

    [Description("领地名称")]
    public string Name { get; set; }

    [Description("领地ID")]
    public int ID { get; set; }

    [Description("领地地图")]
    public int MapID { get; set; }

    [Description("领地旗帜ID(NPC ID)")]
    public int RoleID { get; set; }

    [Description("领地奖励")]
    public GroupTerritoryPerDayAwardConfig[] Award { get; set; }

    [Description("领地的帮会积分")]
    public int GroupScore { get; set; }

    /// <summary>
    /// Seconds between score gains: GroupScore 10 with AddGroupScoreTime 60 reads as 10 points each
    /// minute.
    /// </summary>
    [Description("积分累加的间隔时间(单位：秒)")]
    public int AddGroupScoreTime { get; set; }

    /// <summary>
    /// Parts per ten thousand per RecoverTime tick, so 500 means 5% each interval.
    /// </summary>
    [Description("旗帜的回血比例(万分比)")]
    public int RecoverRate { get; set; }

    [Description("旗帜的回血时间间隔(单位：秒)")]
    public int RecoverTime { get; set; }

    [Description("旗帜的回血特效路径")]
    public string RecoverEffectPath { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTerritoryPerDayAwardConfig
{
    [Description("奖励金钱")]
    public int Money { get; set; }

    [Description("奖励经验")]
    public int Exp { get; set; }

    [Description("奖励荣誉")]
    public int Honour { get; set; }

    [Description("奖励道具")]
    public ItemsConfig[] Items { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTerritoryBattleAwardConfig
{
    /// <summary>
    /// MinRank is inclusive and MaxRank exclusive, so MinRank 1 and MaxRank 4 cover ranks 1 to 3,
    /// and bands [1,4) and [4,11) meet without overlap or gap.
    /// </summary>
    [Description("玩家排名下限(包含)")]
    public int MinRank { get; set; }

    [Description("玩家排名上限(不包含)")]
    public int MaxRank { get; set; }

    /// <summary>
    /// Parts per ten thousand: 10000 is 100% and 2500 is 25%.
    /// </summary>
    [Description("奖励比例(万分比)")]
    public int Rate { get; set; }
}
