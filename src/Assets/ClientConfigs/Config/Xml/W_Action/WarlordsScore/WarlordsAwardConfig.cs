/*
 * One reward bundle: money, honour, experience and three item ID and count pairs.
 */
using System.ComponentModel;
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsAwardConfig
{
    [Description("金钱数量")]
    public int Money { get; set; }

    [Description("荣誉值")]
    public int Honour { get; set; }

    [Description("经验值")]
    public int Exp { get; set; }

    /// <summary>
    /// Slots are fixed at three; each ID has a matching count and nothing here checks that they
    /// agree.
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
