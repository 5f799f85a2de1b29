using UnityEngine;

/// <summary>
/// 竞技场(切磋)结果界面
/// </summary>
public class PVPResultUI : MonoBehaviour
{
    /// <summary>
    /// 结果 (Proto.World.DungeonResult 的 result)
    /// </summary>
    public static int resultType;

    public static GameObject OnPVPResult(int result)
    {
        resultType = result;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.PVP_RESULT_UI);
    }
}
