/// <summary>
/// 客户端pk模式
/// </summary>
public enum ClientPVPMode
{
    /// <summary>
    /// Zero is the default value of any enum, so an unset mode reads as Protected.
    /// </summary>
    [DescribeAttribute("新手保护模式")]
    Protected = 0,

    [DescribeAttribute("和平模式")]
    Peace = 1,

    [DescribeAttribute("屠杀模式")]
    Massacre = 2,
}
