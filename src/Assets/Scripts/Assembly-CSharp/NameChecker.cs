/// <summary>
/// 角色名检查: 只能是汉字、字母和数字, 长度按字节算(汉字2个, 其余1个)不超过上限
/// </summary>
public static class NameChecker
{
    public static bool IsValid(string name, int maxLength)
    {
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }
        int length = 0;
        foreach (char c in name)
        {
            // The CJK range U+4E00 to U+9FA5 counts 2 each; e.g. two such characters plus "ab"
            // total 6.
            if (c >= 0x4E00 && c <= 0x9FA5)
            {
                length += 2;
            }
            else if (char.IsLetterOrDigit(c) && c < 0x80)
            {
                length += 1;
            }
            else
            {
                // Any other character, including spaces and non-ASCII letters, rejects the whole
                // name.
                return false;
            }
        }
        return length <= maxLength;
    }
}
