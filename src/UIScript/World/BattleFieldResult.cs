using UnityEngine;

/// <summary>
/// 沙场点兵奖励界面
/// </summary>
public class BattleFieldResult : MonoBehaviour
{
    /// <summary>
    /// 活动副本的类型 (MiscDungeon.IsActivityDungeon 给出)
    /// </summary>
    public static int actType;

    public static GameObject OnDetailEliteResult(int act_type)
    {
        actType = act_type;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.BATTLEFIELD_RESULT);
    }
}
