/*
 * Reads one row of the synthesis table. ID and itemID are parsed as integers, and IsCompound is
 * true only when its cell is exactly "1". The MaterialList, ProductItemRef and DecompoundRef
 * columns are turned from XML text into MaterialListConfig arrays by StructListToXML.
 */
using System;

/// <summary>
/// 合成表一行：产物、材料与分解所得
/// </summary>
public class ProductReference : PropDefine
{
    public int ID;
    public int itemID;
    public bool IsCompound;
    public MaterialListConfig[] MaterialList;
    public MaterialListConfig[] ProductItemRef;
    public MaterialListConfig[] DecompoundRef;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // int.TryParse leaves 0 in the field when the cell is empty, the column is absent or the
        // text is not a number, so a bad value loads as 0 without failing.
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        int.TryParse(resource_reader.GetValueByCol("itemID"), out this.itemID);
        this.IsCompound = resource_reader.GetValueByCol("IsCompound") == "1";
        this.MaterialList = (MaterialListConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("MaterialList"), StructListToXML.GetStructListType("MaterialListConfig[]"));
        this.ProductItemRef = (MaterialListConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("ProductItemRef"), StructListToXML.GetStructListType("MaterialListConfig[]"));
        this.DecompoundRef = (MaterialListConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("DecompoundRef"), StructListToXML.GetStructListType("MaterialListConfig[]"));
    }
}
