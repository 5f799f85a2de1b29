/*
 * Attribute for fields that stores a UI name, a comment, a z-axis value and a depth in public
 * fields.
 */
using System;
using UnityEngine;

/// <summary>
/// 定义ui属性
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class UIDefineAttribute : Attribute
{
    public string Name;
    public string Comment;
    public int ZAxis;
    public int Depth;
    public UIDefineAttribute(string name, string comment, int z, int depth)
    {
        Name = name;
        Comment = comment;
        ZAxis = z;
        Depth = depth;
    }
}
