/// <summary>
/// 答题的选项编号(和服务器的answer_index一致, 100为元宝答题)
/// </summary>
public class QuestionOptionInfo
{
    /// <summary>
    /// Numbering starts at 1, so A to D are 1 to 4 and no member is zero.
    /// </summary>
    public enum QuestionOptionType
    {
        QuestionOption_A = 1,
        QuestionOption_B = 2,
        QuestionOption_C = 3,
        QuestionOption_D = 4,
    }
}
