/*
 * Writes the required level into its label; height always returns 30.
 */
using UnityEngine;

/// <summary>
/// 热门活动说明页: 参加活动的等级要求
/// </summary>
public class LevelLimitArea : MonoBehaviour
{
    public UILabel levelLabel;

    public void SetLimitLevel(int level)
    {
        levelLabel.text = level.ToString();
    }

    public int height
    {
        get { return 30; }
    }
}
