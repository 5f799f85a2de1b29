/*
 * Opens the territory rule window, passing false as the second show argument.
 */
using UnityEngine;

/// <summary>
/// 帮会领地战规则说明
/// </summary>
public class GroupTerritoryRule : MonoBehaviour
{
    public static void OpenGroupTerritoryRule()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_TERRITORY_RULE_UI, false);
    }
}
