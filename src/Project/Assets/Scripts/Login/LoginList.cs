using System.Collections.Generic;

/// <summary>
/// 本地保存的登录记录 (persistentDataPath/Login.txt)
/// </summary>
public class LoginList
{
    public int lastIndex_;
    public List<LoginItem> Items = new List<LoginItem>();
}
