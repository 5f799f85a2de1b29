/*
 * Attaches column metadata to fields; type, enable and key default to null, true and false when
 * omitted.
 */
using System;

/// <summary>
/// 表结构字段定义：列名、列宽、编辑类型（表名或枚举名），是否可编辑，是否为功能键
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class FieldDefAttribute : Attribute
{
    public string name;
    public int width;
    public string type;
    public bool enable;
    public bool key;

    /// <summary>
    /// Only name and width are required positional arguments.
    /// </summary>
    public FieldDefAttribute(string name, int width, string type = null, bool enable = true, bool key = false)
    {
        this.name = name;
        this.width = width;
        this.type = type;
        this.enable = enable;
        this.key = key;
    }
}
