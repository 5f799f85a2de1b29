/*
 * Opens the bless temple window and reports whether any configured bless button still has free
 * draws left for the main player.
 */
using UnityEngine;

/// <summary>
/// 祈福殿界面
/// </summary>
public class BlessFactoryUI : MonoBehaviour
{
    public static void OpenBlessFactoryUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.BLESS_FACTORY_UI);
    }

    /// <summary>
    /// 是否还有免费抽取的次数
    /// </summary>
    public static bool HaveCanFreeExtractBless()
    {
        BlessTempleBtnConfig[] btns = Global.config.bless_temple.Btn;
        for (int i = 0; i < btns.Length; i++)
        {
            // Button i has a free draw while its FreeCount exceeds the player's count for index i;
            // for example, FreeCount 1 and count 0 gives true.
            if (btns[i].FreeCount > MainPlayer.Instance.GetBlessTempleCount(i))
            {
                return true;
            }
        }
        return false;
    }
}
