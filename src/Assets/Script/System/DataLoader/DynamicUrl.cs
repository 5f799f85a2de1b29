// index.txt：动态地址（公告文件名、新包下载地址）
public class DynamicUrl
{
    public string announce_url;
    public string download_url;

    /// <summary>
    /// Both getters return their field unchanged with no default, so a null passes through.
    /// </summary>
    public string GetAnnounceUrl()
    {
        return announce_url;
    }

    public string GetDownloadUrl()
    {
        return download_url;
    }
}
