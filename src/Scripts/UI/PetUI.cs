using UnityEngine;

/// <summary>
/// 坐骑界面
/// </summary>
public class PetUI : MonoBehaviour
{
    public enum PetMenu
    {
        PetInfo = 0,
        PetAdvance = 1,   //进阶
        PetEquip = 2,     //装备
    }

    /// <summary>
    /// 打开时显示的分页
    /// </summary>
    public static PetMenu Pm_state = PetMenu.PetInfo;

    public static void OpenPetUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.PET_UI);
    }
}
