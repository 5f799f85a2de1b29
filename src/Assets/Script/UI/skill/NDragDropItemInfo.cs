/// <summary>
/// 一次拖放: 从哪种项的第几个拖到哪种项的第几个
/// </summary>
public class NDragDropItemInfo
{
    /// <summary>
    /// Describes the drag source; the two drop fields below describe the target.
    /// </summary>
    public NDragDropItemType drapItemType;
    public int drapItemIndex;
    public NDragDropItemType dropItemType;
    public int dropItemIndex;
}
