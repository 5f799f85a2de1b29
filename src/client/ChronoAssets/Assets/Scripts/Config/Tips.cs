/// <summary>
/// 提示文字中的数值格式：{参数:格式}，percent为万分比转百分数
/// </summary>
public static class Tips
{
    /// <summary>
    /// "percent" reads value as ten-thousandths, so 1250 becomes "12.5%". Any other format, null
    /// included, gives the plain integer.
    /// </summary>
    public static string FormatValue(int value, string format)
    {
        if (format == "percent")
        {
            return string.Format("{0}%", value / 100f);
        }
        return value.ToString();
    }

    // BUFF 的提示：名字与各项持续效果（效果名 数值），state 为 1 增益、0 减益
    public static string GetBuff(BuffReference br, int level, bool withName, out int state)
    {
        // state is 1 when IsBuff is true and 0 otherwise.
        state = br.IsBuff ? 1 : 0;
        System.Text.StringBuilder sb = new System.Text.StringBuilder(withName ? br.Name : string.Empty);
        if (br.HoldEF != null)
        {
            foreach (BuffHoldEffectConfig ef in br.HoldEF)
            {
                sb.Append(' ').Append(HoldEffect.GetDisplayCaption(ef.effect)).Append(' ').Append(HoldEffect.GetFinalEffectValue(ef.effect, ef.p1));
            }
        }
        // Trim removes the leading space left when withName is false.
        return sb.ToString().Trim();
    }
}
