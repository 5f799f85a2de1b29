/*
 * Static player settings filled by LoadSetting from PlayerPrefs; GetMaxActiveRole turns the
 * quality level into an on-screen role cap.
 */
using UnityEngine;

// 玩家设置：画质（0 高、1 中、2 低）、屏蔽其他玩家、暂停；启动时从 PlayerPrefs 读入
public static class Setting
{
    /// <summary>
    /// Indexed by QualityLevel: 0 gives 30, 1 gives 20, 2 gives 10.
    /// </summary>
    private static readonly int[] MaxActiveRole = { 30, 20, 10 };

    public static int QualityLevel;
    public static bool HideAllPlayer;
    public static bool Pause;

    public static void LoadSetting()
    {
        QualityLevel = PlayerPrefs.GetInt("QualityLevel", 0);
        HideAllPlayer = PlayerPrefs.GetInt("HideAllPlayer", 0) != 0;
        LOG.Trace("LoadSetting: QualityLevel={0} HideAllPlayer={1}", QualityLevel, HideAllPlayer);
    }

    /// <summary>
    /// 同屏显示的最多角色数，随画质降低而减少
    /// </summary>
    public static int GetMaxActiveRole()
    {
        // A stored quality outside 0 to 2 throws IndexOutOfRangeException here.
        return MaxActiveRole[QualityLevel];
    }
}
