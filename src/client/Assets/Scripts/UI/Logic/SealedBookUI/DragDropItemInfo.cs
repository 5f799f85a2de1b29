/// <summary>
/// 当前这次拖放: 从哪种格子的第几个拖到哪种格子的第几个
/// </summary>
public class DragDropItemInfo
{
    /// <summary>
    /// One shared instance, created at class load. Every drag writes its source and its target into
    /// these same four fields.
    /// </summary>
    static DragDropItemInfo instance_ = new DragDropItemInfo();

    public DragDropItemType drapItemType;
    public int drapItemIndex;
    public DragDropItemType dropItemType;
    public int dropItemIndex;

    public static DragDropItemInfo GetInstance()
    {
        return instance_;
    }
}
