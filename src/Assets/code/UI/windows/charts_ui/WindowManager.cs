/// <summary>
/// 窗口编号(同GameUIDefine)
/// </summary>
public class WindowManager
{
    public class WindowName
    {
        public const int RANKING_UI = GameUIDefine.CHARTS;   //排行榜
    }
}
