/// <summary>
/// 杂项表功能id（同MiscConfig中的编号）
/// </summary>
public enum Misc_ID
{
    锻造 = 7,
    魂器 = 20,
}
