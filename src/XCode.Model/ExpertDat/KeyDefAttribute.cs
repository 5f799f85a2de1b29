/*
 * Attaches parameter metadata to fields; AllowMultiple lets one field carry several of these.
 */
using System;

/// <summary>
/// 功能项的参数说明：参数字段，显示名，参数类型（表名或基本类型）
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class KeyDefAttribute : Attribute
{
    public string field;
    public string name;
    public string type;

    public KeyDefAttribute(string field, string name, string type)
    {
        this.field = field;
        this.name = name;
        this.type = type;
    }
}
