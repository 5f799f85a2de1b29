/*
 * Opens the fight value window through WindowControl and returns its object.
 */
using UnityEngine;

/// <summary>
/// 战斗力界面
/// </summary>
public class FightValuesUI : MonoBehaviour
{
    public static GameObject OpenFightValuesUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.FIGHT_VALUEUI);
    }
}
