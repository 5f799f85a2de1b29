/*
 * Shared UI text colour; each channel is a 0–255 value divided by 255 to fit Unity's 0–1 range.
 */
using UnityEngine;

/// <summary>
/// 界面文字常用颜色
/// </summary>
public static class UISpriteColor
{
    public static Color Yellow = new Color(1.0f, 204.0f / 255.0f, 1.0f / 255.0f);
}
