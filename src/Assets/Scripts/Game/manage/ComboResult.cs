/// <summary>
/// 群雄逐鹿战局结果（WarlordsFinalResultConfig.Result）的取值范围
/// </summary>
public enum ComboResult
{
    RES_LOST = 1,
    RES_SUCCESS_RED = 3,
}
