/// <summary>
/// 提示文字中的数值格式：{参数:格式}，percent为万分比转百分数
/// </summary>
public static class Tips
{
    public static string FormatValue(int value, string format)
    {
        if (format == "percent")
        {
            return string.Format("{0}%", value / 100f);
        }
        return value.ToString();
    }
}
