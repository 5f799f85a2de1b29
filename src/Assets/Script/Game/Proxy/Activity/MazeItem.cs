/*
 * Cell view for the maze game. IconName reads and writes the icon sprite's name, and MarkDisplay
 * shows or hides the player marker; both fields must be assigned in the prefab.
 */
using UnityEngine;

/// <summary>
/// 迷宫寻宝的一个格子: 奖励图标, 玩家所在的标记
/// </summary>
public class MazeItem : MonoBehaviour
{
    public UISprite icon;
    public GameObject mark;

    public string IconName
    {
        get { return icon.spriteName; }
        set { icon.spriteName = value; }
    }

    public bool MarkDisplay
    {
        get { return mark.activeSelf; }
        set { mark.SetActive(value); }
    }
}
