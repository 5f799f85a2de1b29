/*
 * Stores a column caption and an optional enum or table name for fields and properties; the enum
 * or table name defaults to null.
 */
using System;

/// <summary>
/// 配置表列的编辑定义："分组|列名,列宽"，以及编辑用的枚举或表名
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class EditorAttribute : Attribute
{
    public string Caption;
    public string EnumType;

    public EditorAttribute(string caption, string enumType = null)
    {
        Caption = caption;
        EnumType = enumType;
    }
}
