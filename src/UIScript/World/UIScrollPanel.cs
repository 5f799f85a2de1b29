/*
 * Stores page width, page count and current page index, all starting at 0.
 */
using UnityEngine;

/// <summary>
/// 按页拖动的面板：页宽、页数和当前页
/// </summary>
public class UIScrollPanel : MonoBehaviour
{
    public int PageWith = 0;
    public int PageCount = 0;
    public int CurPageIndex = 0;
}
