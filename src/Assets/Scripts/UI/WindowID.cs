/// <summary>
/// 窗口ID：各窗口打开时用的GameUIDefine编号
/// </summary>
public class WindowID
{
    /// <summary>
    /// Marks no window; it is the only constant here not taken from GameUIDefine.
    /// </summary>
    public const int WindowID_Null = -1;
    /// <summary>
    /// Each constant below is an alias of a GameUIDefine number, so it opens the same window as
    /// that number. Being const, the value is copied into calling code when that code is compiled,
    /// so callers pick up a changed GameUIDefine value only after they are rebuilt.
    /// </summary>
    public const int WncFuncUI = GameUIDefine.FUNC_UI;
    /// <summary>
    /// Several names here differ in style or spelling from their GameUIDefine names, so trace a
    /// window by its value rather than by its name.
    /// </summary>
    public const int WT_EliteDumplicate = GameUIDefine.ELITE_DUNGEON;
    public const int WindowID_CommonMsgBox = GameUIDefine.COMMON_MSG_BOX;
    public const int WT_DungeonResult = GameUIDefine.DUNGEON_REWARD;
    public const int WindowID_OfflineArena = GameUIDefine.OFFLINE_ARENA_VIEW;
    public const int WindowID_OfflineArenaRank = GameUIDefine.OFFLINE_ARENA_RANK_VIEW;
    public const int WindowID_ActivityDisplay = GameUIDefine.ACTIVITYS_UI;
    public const int WindowID_GameMessage = GameUIDefine.GAME_MESSAGE;
    public const int WINDOW_ID_H_TL_MUTIPLY = GameUIDefine.HOT_TLMUTIPLY_UI;
    public const int WINDOW_ID_H_TL_UPLEVEL40 = GameUIDefine.HOT_TLUPLEVEL40_UI;
    public const int WINDOW_ID_H_TL_UPLEVEL60 = GameUIDefine.HOT_TLUPLEVEL60_UI;
    public const int WINDOW_ID_PLAYERINFO_LIMITTIMELEVELRANK = GameUIDefine.HOT_TLLEVELRANK_UI;
    public const int WINDOW_ID_H_TL_NBGROUP = GameUIDefine.HOT_TLNBGROUP_UI;
    public const int WncStarUI = GameUIDefine.ASTROLOGY_UI;
    public const int WND_ID_QUESTION = GameUIDefine.QUESTION_UI;
    public const int WINDOW_ID_H_TL_LVUP = GameUIDefine.HOT_TL_LV_UP_UI;
    public const int WindowID_MonthSign = GameUIDefine.MONTH_SIGN;
    public const int WINDOW_ID_H_TL_SKYBOOKVAL = GameUIDefine.HOT_TL_SKYBOOK_VAL_UI;
    public const int WINDOW_ID_H_TL_STARPOSTVAL = GameUIDefine.HOT_TL_STARPOST_VAL_UI;
    public const int WINDOW_ID_H_TL_WINGVAL = GameUIDefine.HOT_TL_WING_VAL_UI;
    public const int WINDOW_ID_PLAYERINFO_MONTHCARD = GameUIDefine.HOT_TLMONTHCARD_UI;
    public const int WindowID_LuckRedEnvelope = GameUIDefine.LUCK_RED_ENVELOPE_UI;
    public const int WindowID_FreeTreasue = GameUIDefine.FREE_TREASURE_UI;
}
