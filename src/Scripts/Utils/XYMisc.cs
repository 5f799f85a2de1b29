/*
 * Small static helpers for file URLs, coordinate parsing and short display of large numbers.
 */
using System;
using System.Globalization;

// 杂项工具
public static class XYMisc
{
    /// <summary>
    /// 本地文件路径转为 file:// 地址（转义空格等字符）
    /// </summary>
    public static string EncodeLocalFileURL(string path)
    {
        return new Uri(path).AbsoluteUri;
    }

    /// <summary>
    /// 解析 "x,y,z" 形式的坐标
    /// </summary>
    public static bool TryParsePosition(string position, out float x, out float y, out float z)
    {
        x = y = z = 0;
        if (string.IsNullOrEmpty(position))
        {
            return false;
        }
        string[] parts = position.Split(',');
        // Requires exactly three parts parsed with the invariant culture, so "1.5,0,-2" works
        // while "1,2" fails. On failure, any parts parsed before the bad one keep their values.
        return parts.Length == 3
            && float.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
            && float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out z);
    }

    /// <summary>
    /// 大数显示：过万以“万”、过亿以“亿”为单位
    /// </summary>
    public static string BigNumberToStr(int value)
    {
        if (value >= 100000000)
        {
            // Integer division truncates: 250000000 gives "2亿" and 15000 gives "1万"; negatives
            // fall through unchanged.
            return (value / 100000000) + "亿";
        }
        if (value >= 10000)
        {
            return (value / 10000) + "万";
        }
        return value.ToString();
    }
}
