/*
 * Opens its window through WindowControl and keeps a static pointer to the live instance, set in
 * Awake and cleared in OnDestroy, so the static RepositionList can reach its grid.
 */
using UnityEngine;

/// <summary>
/// 限时累计充值返利界面
/// </summary>
public class TLPayBackAmountUI : MonoBehaviour
{
    public UIGrid grid;

    static TLPayBackAmountUI instance_ = null;

    public static void ShowTLPayBackAmountRecharge()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.TL_PAY_BACK_AMOUNT_UI);
    }

    /// <summary>
    /// 领取后隐藏了档位, 重新排列列表
    /// </summary>
    public static void RepositionList()
    {
        // With no live instance or no grid assigned, the call does nothing.
        if (instance_ != null && instance_.grid != null)
        {
            instance_.grid.repositionNow = true;
        }
    }

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }
}
