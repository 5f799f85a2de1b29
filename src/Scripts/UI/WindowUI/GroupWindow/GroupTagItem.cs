/*
 * Switches a tab's highlight object on or off as told.
 */
using UnityEngine;

/// <summary>
/// 分页按钮: 选中时高亮
/// </summary>
public class GroupTagItem : MonoBehaviour
{
    public GameObject highlight;

    public void SetHightlight(bool light)
    {
        highlight.SetActive(light);
    }
}
