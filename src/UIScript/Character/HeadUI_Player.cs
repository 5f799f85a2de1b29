/// <summary>
/// 玩家头顶UI：VIP图标用艺术字显示（"V"加等级）
/// </summary>
public class HeadUI_Player : HeadUI
{
    /// <summary>
    /// Example: level 7 gives "V7", and zero gives "V0".
    /// </summary>
    public static string GetVipIconStr(int vipLevel)
    {
        return string.Format("V{0}", vipLevel);
    }
}
