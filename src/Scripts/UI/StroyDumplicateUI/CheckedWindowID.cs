/// <summary>
/// 需要检查共存性的窗口ID
/// </summary>
public enum CheckedWindowID
{
    /// <summary>
    /// Values equal the GameUIDefine ids, so an int cast gives the window id.
    /// </summary>
    STORY_DUPLICATE = GameUIDefine.STORY_DUNGEON,
    STOREHOUSE = GameUIDefine.STORE_HOUSE,
}
