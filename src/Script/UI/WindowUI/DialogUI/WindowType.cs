/// <summary>
/// 窗口类型：按GameUIDefine编号打开的窗口
/// </summary>
public class WindowType
{
    /// <summary>
    /// Each constant copies a GameUIDefine id, so these names and those ids can be used
    /// interchangeably as ints.
    /// </summary>
    public const int ReLiveAlter = GameUIDefine.RELIVE_DIALOG_TYPE;            //复活对话框
    public const int ReliveImmediate = GameUIDefine.RELIVE_DIALOG_IMMED_UI;    //原地复活
    public const int TASKPANEL = GameUIDefine.TASK_MAIN_FACE;                  //任务面板
}
