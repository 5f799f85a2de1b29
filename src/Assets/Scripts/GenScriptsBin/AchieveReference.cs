/*
 * One achievement table row. LoadReference fills each field from the reader's column of the same
 * name, parses numbers with TryParse, and turns the Condition column's text into an
 * AchieveConditionConfig array through StructListToXML.
 */
using System;

/// <summary>
/// 成就表一行：分类、条件、成就点与奖励
/// </summary>
public class AchieveReference : PropDefine
{
    public int ID;
    public string Name;
    public string Comment;
    public short AchieveKind1;
    public short AchieveKind2;
    public int point;
    public int amount;
    public AchieveConditionConfig[] Condition;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // A failed TryParse leaves the field at 0. ID also selects this achievement's two bits in
        // MainPlayer's achieve_flag.
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        this.Comment = resource_reader.GetValueByCol("Comment");
        short.TryParse(resource_reader.GetValueByCol("AchieveKind1"), out this.AchieveKind1);
        short.TryParse(resource_reader.GetValueByCol("AchieveKind2"), out this.AchieveKind2);
        int.TryParse(resource_reader.GetValueByCol("point"), out this.point);
        int.TryParse(resource_reader.GetValueByCol("amount"), out this.amount);
        this.Condition = (AchieveConditionConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("Condition"), StructListToXML.GetStructListType("AchieveConditionConfig[]"));
    }
}
