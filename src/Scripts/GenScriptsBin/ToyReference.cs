/*
 * Holds one row of the pet table, filled column by column by LoadReference from a resource reader.
 * Scalar columns are parsed directly, and the two config columns are parsed from XML into typed
 * arrays.
 */
using System;

/// <summary>
/// 宠物表一行：品质、图标、说明、碎片合成、升级与升星配置
/// </summary>
public class ToyReference : PropDefine
{
    public int ID;
    public string Name;
    public int Quality;
    public string Icon;
    public string Description;
    public int NeedDebrisItemId;
    public int NeedDebrisItemCount;
    public ToyLevelUpConfig[] LevelConfig;
    public ToyStarLevelUpConfig[] StarLevelConfig;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // TryParse leaves the field at 0, without throwing, when the column text is not a number.
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        int.TryParse(resource_reader.GetValueByCol("Quality"), out this.Quality);
        this.Icon = resource_reader.GetValueByCol("Icon");
        this.Description = resource_reader.GetValueByCol("Description");
        int.TryParse(resource_reader.GetValueByCol("NeedDebrisItemId"), out this.NeedDebrisItemId);
        int.TryParse(resource_reader.GetValueByCol("NeedDebrisItemCount"), out this.NeedDebrisItemCount);
        // The array type is looked up by name, so the string must match the struct-list type name
        // exactly.
        this.LevelConfig = (ToyLevelUpConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("LevelConfig"), StructListToXML.GetStructListType("ToyLevelUpConfig[]"));
        this.StarLevelConfig = (ToyStarLevelUpConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("StarLevelConfig"), StructListToXML.GetStructListType("ToyStarLevelUpConfig[]"));
    }
}
