/*
 * Stateless helpers for text cleanup, counting and splitting, number and camp display strings,
 * Chinese step numerals, event-handler lookup, UTC conversion and reading this frame's press
 * position. Most are pure functions of their arguments. getHiddenChangedPrompt reads
 * Global.config, and GetInputPos reads Unity input for the current frame.
 */
using System;
using UnityEngine;

// 全局工具函数
public static class GlobalFun
{
    /// <summary>
    /// 解密资源文本。发布包里的加密算法在代码中无从得知：data/ 中的文件以明文存放，这里原样交出
    /// </summary>
    public static string Decrypto(string text)
    {
        return text;
    }

    /// <summary>
    /// 去掉文本开头的 BOM
    /// </summary>
    public static string TrimBOM(string text)
    {
        // TrimStart removes any number of leading BOM characters, not just one.
        return text.TrimStart('\uFEFF');
    }

    /// <summary>
    /// 去掉文本中的换行符
    /// </summary>
    public static string TrimWrapCharacter(string text)
    {
        // Both \r and \n are removed, so Windows and Unix line endings give the same result.
        return text.Replace("\r", string.Empty).Replace("\n", string.Empty);
    }

    /// <summary>
    /// 文本的行数
    /// </summary>
    public static int stringLineBreakCount(string text)
    {
        // Counts the pieces after splitting on \n: "a\nb" gives 2, an empty string gives 1, and a
        // trailing newline adds one.
        return text.Split('\n').Length;
    }

    /// <summary>
    /// 按 '|' 分段（活动说明：介绍|讨论|奖励）
    /// </summary>
    public static string[] SplitString(string text)
    {
        return text.Split('|');
    }

    public static int IndexOf(int[] array, int value)
    {
        // Returns -1 when the value is absent.
        return Array.IndexOf(array, value);
    }

    /// <summary>
    /// 事件上是否已挂有名为 functionName 的处理函数
    /// </summary>
    public static bool IsEventHandlerRegistered(Delegate handlers, string functionName)
    {
        if (handlers == null)
        {
            return false;
        }
        // Compares method names only, so a same-named method on another class also counts as
        // registered.
        foreach (Delegate d in handlers.GetInvocationList())
        {
            if (d.Method.Name == functionName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 本地时间转为 UTC 秒数（自 1970-01-01）
    /// </summary>
    public static long DateTimeToUTC(DateTime time)
    {
        // A DateTime of Unspecified kind is treated as local by ToUniversalTime, and fractions of
        // a second are truncated by the cast.
        return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }

    /// <summary>
    /// 物品数量显示：过万以“万”为单位
    /// </summary>
    public static string CountFormat(int count)
    {
        if (count >= 10000)
        {
            // Integer division truncates: 25999 shows as "2万".
            return (count / 10000) + "万";
        }
        return count.ToString();
    }

    /// <summary>
    /// 大额数量显示：过亿以“亿”为单位，否则同 CountFormat
    /// </summary>
    public static string CountFormatSupper(int count)
    {
        if (count >= 100000000)
        {
            // Example: 350000000 gives "3亿". Anything below one hundred million falls through to
            // CountFormat.
            return (count / 100000000) + "亿";
        }
        return CountFormat(count);
    }

    /// <summary>
    /// 本帧按下时的屏幕位置（触摸或鼠标），没有按下时为 Vector3.zero
    /// </summary>
    public static Vector3 GetInputPos()
    {
        // Touch takes precedence over the mouse, and only the first touch counts, only in its
        // Began phase.
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
        {
            return Input.GetTouch(0).position;
        }
        if (Input.GetMouseButtonDown(0))
        {
            return Input.mousePosition;
        }
        // A real press at the screen origin cannot be told apart from no press.
        return Vector3.zero;
    }

    /// <summary>
    /// 带阵营颜色的阵营名
    /// </summary>
    public static string GetCampColorName(int camp)
    {
        return CampType.GetCampColorName(camp);
    }

    /// <summary>
    /// 阵营的国名（蜀国、魏国、吴国）
    /// </summary>
    public static string GetSpecielCampName(int camp)
    {
        switch (camp)
        {
            case 0: return ErrorCodes.GetText(ErrorCodes.CAMP_SHU_GUO);
            case 1: return ErrorCodes.GetText(ErrorCodes.CAMP_WEI_GUO);
            case 2: return ErrorCodes.GetText(ErrorCodes.CAMP_WU_GUO);
        }
        // Any camp other than 0, 1 or 2 gives an empty string.
        return string.Empty;
    }

    private static readonly string[] ChineseDigits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

    /// <summary>
    /// 品质（阶）的中文写法：3 → "三阶"；withStep 为 false 时只有数字 "三"
    /// </summary>
    public static string getQualityLevelZh(int level, bool withStep = true)
    {
        string number;
        if (level < 10)
        {
            // Levels below 10 index the digit table directly, so a negative level throws.
            number = ChineseDigits[level];
        }
        else
        {
            // Examples: 12 gives 十二, 20 gives 二十, 35 gives 三十五. The tens digit is left out for 10
            // to 19. A level of 100 or more indexes past the table and throws.
            number = (level / 10 > 1 ? ChineseDigits[level / 10] : string.Empty) + "十" + (level % 10 > 0 ? ChineseDigits[level % 10] : string.Empty);
        }
        return withStep ? number + "阶" : number;
    }

    /// <summary>
    /// 隐藏属性变化时的提示：该隐藏属性的描述；index 无效（没有隐藏属性）时为空
    /// </summary>
    public static string getHiddenChangedPrompt(int index)
    {
        HiddenAttrsConfig config = Global.config.hidden_attr_config;
        if (config == null || config.attrs == null || index < 0 || index >= config.attrs.Length)
        {
            return string.Empty;
        }
        return config.attrs[index].Comment;
    }
}
