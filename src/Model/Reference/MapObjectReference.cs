/*
 * One static map object row. Trigge and EF1 are stored as ints that the ObjTrigger and
 * MapObjectEffect enums name, and Data is parsed from XML into item configs.
 */
using System;

/// <summary>
/// 地图静态物件表一行：名字、触发方式、效果、所需等级与物品、对应物品
/// </summary>
public class MapObjectReference : PropDefine
{
    public int ID;
    public string Name;
    public int Trigge;
    public int EF1;
    public int RoleLevel;
    public int NeedItemRef;
    public ItemConfig[] Data;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        // A bad or empty cell leaves 0, which matches neither PickUp nor Treasure, since both are
        // 1.
        int.TryParse(resource_reader.GetValueByCol("Trigge"), out this.Trigge);
        int.TryParse(resource_reader.GetValueByCol("EF1"), out this.EF1);
        int.TryParse(resource_reader.GetValueByCol("RoleLevel"), out this.RoleLevel);
        int.TryParse(resource_reader.GetValueByCol("NeedItemRef"), out this.NeedItemRef);
        this.Data = (ItemConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("Data"), StructListToXML.GetStructListType("ItemConfig[]"));
    }
}
