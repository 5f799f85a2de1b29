using System;

/// <summary>
/// 地图静态物件表一行：名字与对应物品
/// </summary>
public class MapObjectReference : PropDefine
{
    public string Name;
    public ItemConfig[] Data;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.Name = resource_reader.GetValueByCol("Name");
        this.Data = (ItemConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("Data"), StructListToXML.GetStructListType("ItemConfig[]"));
    }
}
