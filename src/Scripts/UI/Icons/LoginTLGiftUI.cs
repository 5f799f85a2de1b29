/*
 * Keeps a static reference to the live instance from Awake to OnDestroy, so CloseUI can hide the
 * window from anywhere. With no instance, CloseUI does nothing.
 */
using UnityEngine;

/// <summary>
/// 限时登录送礼界面
/// </summary>
public class LoginTLGiftUI : MonoBehaviour
{
    static LoginTLGiftUI instance_ = null;

    /// <summary>
    /// 活动结束时关掉打开着的界面
    /// </summary>
    public static void CloseUI()
    {
        if (instance_ != null)
        {
            instance_.gameObject.SetActive(false);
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
