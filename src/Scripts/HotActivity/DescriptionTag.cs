/*
 * Splits a configured string into description blocks and parses each one's quoted title and
 * trimmed body into the title and content fields; Print writes both to the trace log.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;

/// <summary>
/// [description title="配置标题" [{color}]]内容[{/color}][/description]
/// note: {}是可选参数
/// </summary>
public class DescriptionTag
{
    public string title;
    public string content;

    /// <summary>
    /// 保存在定义表里的字符串通过解析后是自定义的Description数组
    /// </summary>
    public static string[] ParseDescription(string s)
    {
        // Lazy matching ends each block at the nearest [/description], so adjacent blocks in one
        // string stay separate; no match yields an empty array.
        MatchCollection matchs = Regex.Matches(s, @"\[description\s+title=[\s\S]+?\][\s\S]*?\[/description\]", RegexOptions.Multiline);
        int index = 0;
        string[] arr = new string[matchs.Count];
        foreach (Match m in matchs)
        {
            arr[index++] = m.Value;
        }
        return arr;
    }

    public void ParseTag(string s)
    {
        // The +7 skips title= and its opening quote, so title="Rules" yields Rules, ending at the
        // next quote.
        int index = s.IndexOf("title=") + 7;
        int end = s.IndexOf("\"", index);
        title = s.Substring(index, end - index);

        int begin = s.IndexOf("]") + 1;
        int end2 = s.IndexOf("[/");
        content = s.Substring(begin, end2 - begin);
        content = content.Trim();
    }

    public void Print()
    {
        LOG.Trace("title=" + title);
        LOG.Trace("content=" + content);
    }
}
