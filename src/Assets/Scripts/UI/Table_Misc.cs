/// <summary>
/// 杂项表(Misc)的行号
/// </summary>
public class Table_Misc
{
    public enum index
    {
        MISC_QUESTION = 11,   //答题奖励(按等级的经验p2和铜钱p3)
    }
}
