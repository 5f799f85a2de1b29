/// <summary>
/// Holds one AI event rule as a flat value type: an event id with rate and repeat values, a
/// condition code with two int parameters, an action code with five int parameters, and a chat
/// string. Each field carries FieldDefAttribute metadata, and event_id, condition and func also
/// name AIEvent, AIConditionType and AIActionType.
/// </summary>
public struct AIEventConfig
{
    // 事件
    [FieldDefAttribute("事件", 100, "AIEvent", true, true)]
    public short event_id;
    [FieldDefAttribute("机率", 60)]
    public short rate;
    [FieldDefAttribute("重复次数", 60)]
    public short repeat;
    //条件
    [FieldDefAttribute("条件", 80, "AIConditionType")]
    public short condition;
    //参数
    [FieldDefAttribute("参数一", 60)]
    public int cp1;

    //参数
    [FieldDefAttribute("参数二", 60)]
    public int cp2;
    
    //动作
    [FieldDefAttribute("动作", 80, "AIActionType")]
    public short func;

    //脚本参数

    [FieldDefAttribute("参数一", 60)]
    public int fp1;

    [FieldDefAttribute("参数二", 60)]
    public int fp2;

    [FieldDefAttribute("参数三", 60)]
    public int fp3;

    [FieldDefAttribute("参数四", 60)]
    public int fp4;

    [FieldDefAttribute("参数五", 60)]
    public int fp5;

    [FieldDefAttribute("对话", 100)]
    public string chat;
}
