using UnityEngine;

/// <summary>
/// 称号界面
/// </summary>
public class PlayerTitleUI : MonoBehaviour
{
    /// <summary>
    /// 打开时默认选中的称号(变强提示推荐的称号)
    /// </summary>
    public static int defaultSelectTitle = 0;
}
