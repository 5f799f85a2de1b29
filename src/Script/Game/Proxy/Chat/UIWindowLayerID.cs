/// <summary>
/// 窗口层ID：按层打开的窗口所用的GameUIDefine编号
/// </summary>
public class UIWindowLayerID
{
    /// <summary>
    /// Both constants are GameUIDefine window ids fixed at compile time.
    /// </summary>
    public const int Floor6ElementsLayer0 = GameUIDefine.MAZEUI;
    public const int MianFaceChatLayer = GameUIDefine.MAIN_FACE_CHAT;
}
