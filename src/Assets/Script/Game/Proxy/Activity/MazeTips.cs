/*
 * Every live tip adds itself to a static list on Awake and removes itself on OnDestroy, so
 * ClearTips can destroy all tips at once.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 迷宫寻宝走到格子上飘出的奖励提示, 再掷骰子前清掉
/// </summary>
public class MazeTips : MonoBehaviour
{
    static List<MazeTips> tips_ = new List<MazeTips>();

    void Awake()
    {
        tips_.Add(this);
    }

    void OnDestroy()
    {
        tips_.Remove(this);
    }

    public static void ClearTips()
    {
        // Loops over a copy so the loop does not depend on the live list while tips are being
        // destroyed.
        foreach (MazeTips tip in tips_.ToArray())
        {
            Destroy(tip.gameObject);
        }
        // The list is emptied at once because Destroy takes effect later; the later OnDestroy
        // removals then find nothing.
        tips_.Clear();
    }
}
