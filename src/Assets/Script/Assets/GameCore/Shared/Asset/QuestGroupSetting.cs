/// <summary>
/// 兼容国家模式
/// </summary>
public struct QuestGroupSetting
{
    /// <summary>
    /// Level row shared by the clan and country modes, per the attribute label.
    /// </summary>
    [FieldDefAttribute("帮会/国家 等级", 120)]
    public int lvl;					//	宗族等级

    [FieldDefAttribute("每日接取次数", 100)]
    public int count;
    
    /// <summary>
    /// The duration is in minutes; count and public_count are per-day limits for taking and for
    /// publishing.
    /// </summary>
    [FieldDefAttribute("发布时长(分钟)", 100)]
    public int continued_time;		//	持续时间

    [FieldDefAttribute("帮会/国家金钱", 120)]
    public int money;				//	资金价值
    
    [FieldDefAttribute("帮会/国家活跃", 120)]
    public int vigour;				//	活跃价值
    
    [FieldDefAttribute("每日发布次数", 100)]
    public int public_count;		//每日发布次数
}
