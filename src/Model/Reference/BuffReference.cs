/*
 * One row of the buff table, filled column by column from a resource reader. Text columns are
 * copied, flags are set from "1" strings, and the process type is parsed as an int. The hold and
 * direct effect columns are parsed from XML into arrays.
 */
using System;

/// <summary>
/// Buff表一行：增益或减益，持续效果与直接效果
/// </summary>
public class BuffReference : PropDefine
{
    public string Name;
    public string Icon;
    public string ClientEffect;
    public string Comment;
    public bool IsBuff;
    public bool CanOverride;
    public bool IsDeleteWhenDie;
    public int ProcessType;
    public BuffHoldEffectConfig[] HoldEF;
    public ItemDirectEffectConfig[] DirectEF;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.Name = resource_reader.GetValueByCol("Name");
        this.Icon = resource_reader.GetValueByCol("Icon");
        this.ClientEffect = resource_reader.GetValueByCol("ClientEffect");
        this.Comment = resource_reader.GetValueByCol("Comment");
        // A flag is true only for the exact text 1; empty, 0 or true all give false.
        this.IsBuff = resource_reader.GetValueByCol("IsBuff") == "1";
        this.CanOverride = resource_reader.GetValueByCol("CanOverride") == "1";
        this.IsDeleteWhenDie = resource_reader.GetValueByCol("IsDeleteWhenDie") == "1";
        // On unparsable text, TryParse writes 0.
        int.TryParse(resource_reader.GetValueByCol("ProcessType"), out this.ProcessType);
        this.HoldEF = (BuffHoldEffectConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("HoldEF"), StructListToXML.GetStructListType("BuffHoldEffectConfig[]"));
        this.DirectEF = (ItemDirectEffectConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("DirectEF"), StructListToXML.GetStructListType("ItemDirectEffectConfig[]"));
    }
}
