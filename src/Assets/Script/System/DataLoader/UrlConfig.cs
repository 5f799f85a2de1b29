/*
 * Resolves the update address: a full URL passes through, and anything else becomes a file URL
 * under StreamingAssets.
 */
using UnityEngine;

// Resources/url_config：更新服务器地址。不含 "://" 的地址是相对 StreamingAssets（data/）的目录
public class UrlConfig
{
    public string update_url;

    public string GetUpdateUrl()
    {
        if (update_url.Contains("://"))
        {
            return update_url;
        }
        return "file://" + Application.streamingAssetsPath + "/" + update_url;
    }
}
