/*
 * Turns the VIP nimbus object on or off; callers decide when each applies.
 */
using UnityEngine;

/// <summary>
/// 按钮上的VIP光环：在主城显示，出城隐藏
/// </summary>
public class VIPIcon : MonoBehaviour
{
    public GameObject Nimbus;

    public void ShowNimbus()
    {
        Nimbus.SetActive(true);
    }

    public void HideNimbus()
    {
        Nimbus.SetActive(false);
    }
}
