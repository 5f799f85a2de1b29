using UnityEngine;

/// <summary>
/// 装备合成界面
/// </summary>
public class EquipComposeUI : MonoBehaviour
{
    public static GameObject OpenEquipComposeUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.EQUIP_COMPOSE_UI);
    }
}
