/*
 * An attribute holding a mutable Name. The shared Empty instance is what EnumDescribe returns for
 * values that have no description.
 */
using System;

/// <summary>
/// 枚举值的描述文字
/// </summary>
public class DescribeAttribute : Attribute
{
    public static readonly DescribeAttribute Empty = new DescribeAttribute(string.Empty);

    public string Name;

    public DescribeAttribute(string name)
    {
        Name = name;
    }
}
