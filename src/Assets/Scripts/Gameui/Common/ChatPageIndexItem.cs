/*
 * A page-indicator dot whose Selected state is the active flag of its selectedMark object.
 */
using UnityEngine;

/// <summary>
/// 翻页的页码点: 当前页点亮
/// </summary>
public class ChatPageIndexItem : MonoBehaviour
{
    public GameObject selectedMark;

    public bool Selected
    {
        get { return selectedMark.activeSelf; }
        set { selectedMark.SetActive(value); }
    }
}
