// 配置表数据：预加载的全部配置表读完时由 ResourceManager 通知
public static class GameDataHelper
{
    public static void OnReloadFinished()
    {
        // Only writes a green trace line once every preloaded table has been read.
        LOG.TraceGreen("GameDataHelper: all reference tables loaded");
    }
}
