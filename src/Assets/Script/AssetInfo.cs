/*
 * One entry of the asset table. ToString writes it as "name,source,revision" and FromString parses
 * that form back.
 */
using System;

// 资源表中的一项：名称（文件名，不含扩展名）、相对路径、修订号；版本文件中写作 "name,source,revision"
public class AssetInfo
{
    public string name;
    public string source;
    public int revision;

    public void FromString(string value)
    {
        // At least three comma fields are required: fewer throw an index error, and a non-integer
        // revision throws a format error.
        string[] fields = value.Split(',');
        name = fields[0];
        source = fields[1];
        revision = int.Parse(fields[2]);
    }

    public override string ToString()
    {
        return string.Format("{0},{1},{2}", name, source, revision);
    }
}
