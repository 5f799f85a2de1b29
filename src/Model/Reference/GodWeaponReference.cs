/*
 * One row of the god weapon table. Ints are parsed with TryParse, so a blank or bad cell gives 0;
 * strings are copied, and recast costs are parsed from XML.
 */
using System;

/// <summary>
/// 神兵表一行：职业、等级、图标、模型与重铸消耗
/// </summary>
public class GodWeaponReference : PropDefine
{
    public int ID;
    public string Name;
    public int Occupation;
    public int Level;
    public string IconFile;
    public string Resource;
    public string Note;
    public string Comment;
    public GodWeaponRecastConfig[] RecastCost;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        int.TryParse(resource_reader.GetValueByCol("Occupation"), out this.Occupation);
        // Level feeds Formula.GodWeaponLevelup as the whole-step part of Level*100+progress.
        int.TryParse(resource_reader.GetValueByCol("Level"), out this.Level);
        this.IconFile = resource_reader.GetValueByCol("IconFile");
        this.Resource = resource_reader.GetValueByCol("Resource");
        this.Note = resource_reader.GetValueByCol("Note");
        this.Comment = resource_reader.GetValueByCol("Comment");
        // The cast must match the array type named in the lookup string.
        this.RecastCost = (GodWeaponRecastConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("RecastCost"), StructListToXML.GetStructListType("GodWeaponRecastConfig[]"));
    }
}
