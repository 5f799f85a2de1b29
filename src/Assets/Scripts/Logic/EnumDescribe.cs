/*
 * Works like EditorEnumDescribe but is keyed by T itself and holds DescribeAttribute. Get falls
 * back to the shared DescribeAttribute.Empty, and SetName ignores values that have no attribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 取枚举值的Describe描述（语言包可替换其文字）
/// </summary>
public static class EnumDescribe<T>
{
    static Dictionary<T, DescribeAttribute> describes_;

    static Dictionary<T, DescribeAttribute> Describes
    {
        get
        {
            if (describes_ == null)
            {
                describes_ = new Dictionary<T, DescribeAttribute>();
                foreach (FieldInfo info in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    DescribeAttribute attribute = Attribute.GetCustomAttribute(info, typeof(DescribeAttribute)) as DescribeAttribute;
                    if (attribute == null)
                    {
                        continue;
                    }
                    // Static-only binding skips an enum's instance value__ field, leaving just its
                    // members.
                    T value = (T)info.GetValue(null);
                    // When several members share a value, the first one wins.
                    if (!describes_.ContainsKey(value))
                    {
                        describes_.Add(value, attribute);
                    }
                }
            }
            return describes_;
        }
    }

    public static DescribeAttribute Get(T value)
    {
        DescribeAttribute attribute;
        if (Describes.TryGetValue(value, out attribute))
        {
            return attribute;
        }
        // Every unknown value returns the same Empty object, so writing its Name would change the
        // text for all of them.
        return DescribeAttribute.Empty;
    }

    public static void SetName(T value, string name)
    {
        DescribeAttribute attribute;
        if (Describes.TryGetValue(value, out attribute))
        {
            attribute.Name = name;
        }
    }
}
