/// <summary>
/// Cost to publish a clan quest at a given clan level: the duration in minutes, the clan money and
/// the activity points.
/// </summary>
public struct QuestGroupPutOut						// 宗族任务发布消耗
{
    [FieldDefAttribute("帮会等级", 80)]
    public int lvl;//宗族等级

    [FieldDefAttribute("发布时长(分钟)", 100)]
    public int ContinuedTime;//	持续时间

    [FieldDefAttribute("消耗帮会金钱", 100)]
    public int money;//	消耗宗族资金

    [FieldDefAttribute("消耗帮会活跃", 100)]
    public int point;//	消耗活跃
}
