/*
 * One misc sub-table row. Its misc_conf column is parsed from XML into MiscConfig entries, and
 * empty text gives an empty array.
 */
using System;

/// <summary>
/// 杂项子表一行
/// </summary>
public class MiscSubReference : PropDefine
{
    public MiscConfig[] misc_conf;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.misc_conf = (MiscConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("misc_conf"), StructListToXML.GetStructListType("MiscConfig[]"));
    }
}
