/// <summary>
/// 答题结果: 一天20道题全部答对为完美
/// </summary>
public enum QuestionResultType
{
    QuestionResult_Perfect = 20,
}
