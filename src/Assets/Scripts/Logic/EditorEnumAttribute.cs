/*
 * An attribute with a name, display text and ID. The one-argument constructor leaves ID at 0 and
 * Display null.
 */
using System;

/// <summary>
/// 编辑器枚举项描述：显示文字（Name），美术字或图标（Display），编号（ID）
/// </summary>
public class EditorEnumAttribute : Attribute
{
    public int ID;
    public string Name;
    public string Display;

    public EditorEnumAttribute(string name)
    {
        Name = name;
    }

    public EditorEnumAttribute(int id, string name, string display)
    {
        ID = id;
        Name = name;
        Display = display;
    }
}
