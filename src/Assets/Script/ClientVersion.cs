/*
 * Holds a dotted version string and an asset list. GetSectionValue splits the version into up to
 * three signed-byte parts, and ToValue packs those parts into one integer.
 */
using System;
using System.Collections.Generic;

// 版本文件（Resources/version、persistentDataPath/version.txt、服务器 version.zip 中的 version.txt）
public class ClientVersion
{
    public string version = "0.0.0";
    public List<string> assetlist = new List<string>();

    public void GetSectionValue(out sbyte main, out sbyte sub, out sbyte re)
    {
        string[] sections = version.Split('.');
        main = sbyte.Parse(sections[0]);
        // Missing sections count as 0, so "2.1" gives 2, 1, 0. Each part must fit in -128 to 127,
        // or Parse throws.
        sub = sections.Length > 1 ? sbyte.Parse(sections[1]) : (sbyte)0;
        re = sections.Length > 2 ? sbyte.Parse(sections[2]) : (sbyte)0;
    }

    /// <summary>
    /// 版本号数值 main*10000 + sub*100 + re：百位以上不同时不能热更新
    /// </summary>
    public int ToValue()
    {
        sbyte main, sub, re;
        GetSectionValue(out main, out sub, out re);
        // Example: "1.2.3" gives 10000 + 200 + 3 = 10203. A sub or re of 100 or more would spill
        // into the next place.
        return main * 10000 + sub * 100 + re;
    }
}
