/*
 * Settings for group worship. GroupFeteConfig holds tips, incense names, a level limit, mail text
 * and GroupIkonConfig icon entries. Each icon entry has its next-level experience, a blessing
 * buff, blessing costs and GroupIkonActionConfig actions. Each action lists its costs, free uses,
 * icon experience and player rewards. Costs use GroupIkonCostConfig, which pairs yuanbao with
 * contribution, and rewards use GroupIkonPlayerAwardConfig.
 */
using System;
using System.ComponentModel;
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupFeteConfig
{
    [Description("帮会祭神提示")]
    public string Tips { get; set; }

    /// <summary>
    /// Name is an array that can hold several incense names; nothing here ties its length to the
    /// number of Action entries.
    /// </summary>
    [Description("香名")]
    public string[] Name { get; set; }

    [Description("帮会祭神限制等级")]
    public int LimitLv { get; set; }

    [Description("帮会圣像配置")]
    public GroupIkonConfig[] Ikon { get; set; }

    [Description("帮会祭神奖励邮件标题")]
    public string Title { get; set; }

    [Description("帮会祭神奖励邮件内容")]
    public string Content { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupIkonConfig
{
    [Description("圣像等级")]
    public int Level { get; set; }
    [Description("圣像下一等级经验")]
    public int NextLvExp { get; set; }
    [Description("圣像祝福buffID")]
    public int BuffID { get; set; }
    [Description("圣像祝福消耗")]
    public GroupIkonCostConfig[] WishCost { get; set; }
    [Description("圣像图像ID")]
    public int IconID { get; set; }
    [Description("帮会圣像祭神操作")]
    public GroupIkonActionConfig[] Action { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupIkonActionConfig
{
    [Description("祭神消耗")]
    public GroupIkonCostConfig[] Cost { get; set; }
    /// <summary>
    /// An unset FreeCount reads as 0, the int default.
    /// </summary>
    [Description("免费祭神次数")]
    public int FreeCount { get; set; }
    [Description("圣象获得的经验")]
    public int IkonExp { get; set; }
    [Description("玩家获得的奖励")]
    public GroupIkonPlayerAwardConfig[] Award { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupIkonCostConfig
{
    [Description("消耗元宝")]
    public int Amount { get; set; }
    [Description("消耗帮贡")]
    public int Contribution { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupIkonPlayerAwardConfig
{
    [Description("金钱数量")]
    public int Money { get; set; }

    [Description("经验值")]
    public int Exp { get; set; }

    /// <summary>
    /// Rewards carry exactly three fixed item slots as ID and count pairs; a fourth item would need
    /// new properties.
    /// </summary>
    [Description("道具1_ID")]
    public int Item1_ID { get; set; }
    [Description("道具1_数量")]
    public int Item1_Count { get; set; }

    [Description("道具2_ID")]
    public int Item2_ID { get; set; }
    [Description("道具2_数量")]
    public int Item2_Count { get; set; }

    [Description("道具3_ID")]
    public int Item3_ID { get; set; }
    [Description("道具3_数量")]
    public int Item3_Count { get; set; }
}
