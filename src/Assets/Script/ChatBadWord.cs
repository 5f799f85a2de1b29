/*
 * Holds banned words, stripped of surrounding whitespace and BOM characters as they are added, and
 * reports whether a text contains any of them as a substring.
 */
using System.Collections.Generic;

// 屏蔽字：res/TXT/badword.txt 中的词，聊天、起名等文本含有其中任何一个即视为不合法
public class ChatBadWord
{
    private readonly List<string> words_ = new List<string>();

    public void AddBadWordList(List<string> words)
    {
        foreach (string word in words)
        {
            string w = word.Trim().Replace("\uFEFF", string.Empty);
            // Empty entries are dropped, because an empty word would match every text.
            if (w.Length > 0)
            {
                words_.Add(w);
            }
        }
    }

    public bool Match(string text)
    {
        foreach (string word in words_)
        {
            // Contains is a case-sensitive ordinal substring test, so "ab" matches "cab".
            if (text.Contains(word))
            {
                return true;
            }
        }
        return false;
    }
}
