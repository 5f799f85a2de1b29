/// <summary>
/// Quest map object entry: a MapObject-tagged reference, a count, an interval in seconds and a
/// description.
/// </summary>
public struct QuestMapObjectConfig
{
    [FieldDefAttribute("地图物件", 150, "MapObject")]
    public short mapobj_ref;
    [FieldDefAttribute("数量", 80)]
    public short count;
    [FieldDefAttribute("时间间隔(秒)", 120)]
    public short tick;
    [FieldDefAttribute("描述", 120)]
    public string desc;
};
