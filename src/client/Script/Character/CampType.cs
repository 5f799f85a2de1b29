// 阵营：玩家可加入的三个国家为 0 蜀、1 魏、2 吴（见 ClientRole.CampUIname；其余见 Proto.CampType）
public static class CampType
{
    /// <summary>
    /// Only 0, 1 and 2 pass. Negative values and anything above 2 fail.
    /// </summary>
    public static bool IsPlayerCamp(int camp)
    {
        return camp >= 0 && camp <= 2;
    }

    // 带阵营颜色的阵营名（NGUI 颜色标记）
    public static string GetCampColorName(int camp)
    {
        // Uses NGUI [rrggbb]…[-] colour tags. Any other camp gives an empty string.
        switch (camp)
        {
            case 0: return "[3ad34a]蜀[-]";
            case 1: return "[4f9cff]魏[-]";
            case 2: return "[ff4b4b]吴[-]";
        }
        return string.Empty;
    }
}
