/*
 * Reads a config table's struct-array column, stored as XML, into a typed array by reflection.
 * XMLToArray parses the text and passes the root element to ToArray. ToArray builds one struct per
 * child element and fills only public instance fields marked with FieldDef. ToValue converts
 * attribute text to each field's type, and array fields recurse into a child element named after
 * the field.
 */
using System;
using System.Reflection;
using System.Xml;

/// <summary>
/// 配置表中结构数组列的XML：&lt;list&gt;&lt;item 字段名="值" .../&gt;...&lt;/list&gt;，
/// 读入结构中带FieldDef的字段；数组字段为同名子节点，其下每个子节点一项
/// </summary>
public static class StructListToXML
{
    public static Type GetStructListType(string name)
    {
        // Type.GetType resolves the name against the calling assembly and the core library unless
        // it is assembly-qualified, and it returns null when no type matches.
        return Type.GetType(name);
    }

    public static Array XMLToArray(string xml, Type arrayType)
    {
        if (string.IsNullOrEmpty(xml))
        {
            // Null or empty column text gives a zero-length array of the element type, not null,
            // so callers can read Length directly.
            return Array.CreateInstance(arrayType.GetElementType(), 0);
        }
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return ToArray(doc.DocumentElement, arrayType);
    }

    static Array ToArray(XmlNode list, Type arrayType)
    {
        Type itemType = arrayType.GetElementType();
        // Every child element is one item, whatever its tag name.
        XmlNodeList items = list.SelectNodes("*");
        Array array = Array.CreateInstance(itemType, items.Count);
        for (int i = 0; i < items.Count; i++)
        {
            // Items are made with their default constructor, so a field with no matching attribute
            // keeps its default value.
            object item = Activator.CreateInstance(itemType);
            foreach (FieldInfo field in itemType.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Fields without FieldDef are skipped, even if an attribute of the same name is
                // present.
                if (!field.IsDefined(typeof(FieldDefAttribute), false))
                {
                    continue;
                }
                if (field.FieldType.IsArray)
                {
                    XmlNode sub = items[i].SelectSingleNode(field.Name);
                    // A nested array is read from the child element named after the field. When
                    // that child is missing, the field gets an empty array instead of null.
                    field.SetValue(item, sub != null ? ToArray(sub, field.FieldType) : Array.CreateInstance(field.FieldType.GetElementType(), 0));
                    continue;
                }
                XmlAttribute value = items[i].Attributes[field.Name];
                if (value != null)
                {
                    field.SetValue(item, ToValue(value.Value, field.FieldType));
                }
            }
            array.SetValue(item, i);
        }
        return array;
    }

    static object ToValue(string value, Type type)
    {
        if (type.IsEnum)
        {
            // Enum text may be a member name or a number; Enum.Parse here is case-sensitive and
            // throws on an unknown name.
            return Enum.Parse(type, value);
        }
        if (type == typeof(bool))
        {
            // Only "1" or "true" in any letter case reads as true, so "0", "yes" or an empty value
            // all read as false.
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
        // The invariant culture makes "1.5" parse the same way on every system locale.
        return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }
}
