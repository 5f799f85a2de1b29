/*
 * Maps the integer values of type T's public static fields, such as const ints, to their
 * EditorEnum attributes, and builds the map once on first use. Get returns null for unknown
 * values, while GetName and GetDisplay substitute an Undefined text. SetName and SetDisplay
 * rewrite the cached attribute in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 按值取类型T中常量字段的EditorEnum描述（语言包可替换其文字）
/// </summary>
public static class EditorEnumDescribe<T>
{
    static Dictionary<int, EditorEnumAttribute> describes_;

    static Dictionary<int, EditorEnumAttribute> Describes
    {
        get
        {
            if (describes_ == null)
            {
                describes_ = new Dictionary<int, EditorEnumAttribute>();
                foreach (FieldInfo info in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    EditorEnumAttribute attribute = Attribute.GetCustomAttribute(info, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
                    if (attribute == null)
                    {
                        continue;
                    }
                    // Convert.ToInt32 lets both const int fields and int-based enum members serve
                    // as keys.
                    int value = Convert.ToInt32(info.GetValue(null));
                    // When two fields share a value, the first one returned by GetFields keeps it.
                    if (!describes_.ContainsKey(value))
                    {
                        describes_.Add(value, attribute);
                    }
                }
            }
            return describes_;
        }
    }

    public static EditorEnumAttribute Get(int value)
    {
        EditorEnumAttribute attribute;
        Describes.TryGetValue(value, out attribute);
        return attribute;
    }

    public static string GetName(int value)
    {
        EditorEnumAttribute attribute = Get(value);
        if (attribute == null)
        {
            // For example, 99 gives "Undefined：#99".
            return string.Format("Undefined：#{0}", value);
        }
        return attribute.Name;
    }

    public static string GetDisplay(int value)
    {
        EditorEnumAttribute attribute = Get(value);
        if (attribute == null)
        {
            return string.Format("Undefined：#{0}", value);
        }
        // This can be null for attributes built with the name-only constructor.
        return attribute.Display;
    }

    public static void SetName(int value, string name)
    {
        EditorEnumAttribute attribute = Get(value);
        if (attribute != null)
        {
            // Only the cached instance changes. A new GetCustomAttribute call would build new
            // attribute objects that lack the change.
            attribute.Name = name;
        }
    }

    public static void SetDisplay(int value, string display)
    {
        EditorEnumAttribute attribute = Get(value);
        if (attribute != null)
        {
            attribute.Display = display;
        }
    }
}
