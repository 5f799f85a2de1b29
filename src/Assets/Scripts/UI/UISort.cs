/*
 * Lays transforms out in a row-major grid: index i goes to column i % count and row i / count.
 * With count 3, item 4 lands at column 1, row 1. count must be positive, because zero throws.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 把一组控件从起点开始按每行count个排列，列宽width，行高height（向下）
/// </summary>
public static class UISort
{
    public static void Sort(List<Transform> list, int count, Vector3 start, float width, float height)
    {
        for (int i = 0; i < list.Count; i++)
        {
            int row = i / count;
            int col = i % count;
            list[i].localPosition = new Vector3(start.x + col * width, start.y - row * height, start.z);
        }
    }
}
