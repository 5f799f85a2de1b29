/*
 * Reads one star table row. LevelLimit is parsed as an integer and is 0 when unparsable, and the
 * StarSoul column is converted from XML text into a StarSoulConfig array.
 */
using System;

/// <summary>
/// 星宿表一行：开启等级与各级星魂
/// </summary>
public class StarReference : PropDefine
{
    public int LevelLimit;
    public StarSoulConfig[] StarSoul;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("LevelLimit"), out this.LevelLimit);
        this.StarSoul = (StarSoulConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("StarSoul"), StructListToXML.GetStructListType("StarSoulConfig[]"));
    }
}
