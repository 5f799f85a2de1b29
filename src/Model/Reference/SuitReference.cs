/*
 * Reads one suit table row, converting the SuitEffect column from XML text into a
 * SuitHoldEffectConfig array.
 */
using System;

/// <summary>
/// 套装表一行：按件数的套装效果
/// </summary>
public class SuitReference : PropDefine
{
    public SuitHoldEffectConfig[] SuitEffect;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.SuitEffect = (SuitHoldEffectConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("SuitEffect"), StructListToXML.GetStructListType("SuitHoldEffectConfig[]"));
    }
}
