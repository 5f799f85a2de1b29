/// <summary>
/// 窗口编号(同GameUIDefine)
/// </summary>
public enum WINDOW_ID
{
    /// <summary>
    /// Each value equals the GameUIDefine window id it names.
    /// </summary>
    FIELD_WINDOW = GameUIDefine.BOSS_SELECT_UI,
    CONTEST_RANK = GameUIDefine.CONTEST_RANK_VIEW,
}
