using UnityEngine;

/// <summary>
/// 跨服战奖励界面
/// </summary>
public class CrossBattleResult : MonoBehaviour
{
    /// <summary>
    /// 活动副本的类型 (MiscDungeon.IsActivityDungeon 给出)
    /// </summary>
    public static int actType;

    public static GameObject OnDetailResult(int act_type)
    {
        actType = act_type;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CROSS_BATTLE_RESULT);
    }
}
