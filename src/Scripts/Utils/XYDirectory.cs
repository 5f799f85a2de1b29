/*
 * Init sets Res to the streaming assets path plus a trailing slash.
 */
using UnityEngine;

// 资源目录：res/... 文件所在的根目录（以 / 结尾）
public static class XYDirectory
{
    public static string Res { get; private set; }

    public static void Init()
    {
        Res = Application.streamingAssetsPath + "/";
        LOG.Trace("XYDirectory.Res = {0}", Res);
    }
}
