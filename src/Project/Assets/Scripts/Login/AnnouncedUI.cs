using UnityEngine;

/// <summary>
/// 登录界面上的公告面板
/// </summary>
public class AnnouncedUI : MonoBehaviour
{
    public UILabel Content;
}
