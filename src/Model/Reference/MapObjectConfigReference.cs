/*
 * One placement row: ints default to 0 when unparsable, flags are true only for "1", and position
 * stays the raw x,y,z text without being split into numbers here.
 */
using System;

/// <summary>
/// 地图物件摆放表一行：地图、角色表id、位置"x,y,z"
/// </summary>
public class MapObjectConfigReference : PropDefine
{
    public int ID;
    public int map;
    public int refid;
    public string position;
    public int index;
    public bool isRole;
    public bool available;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        int.TryParse(resource_reader.GetValueByCol("map"), out this.map);
        int.TryParse(resource_reader.GetValueByCol("refid"), out this.refid);
        this.position = resource_reader.GetValueByCol("position");
        int.TryParse(resource_reader.GetValueByCol("index"), out this.index);
        this.isRole = resource_reader.GetValueByCol("isRole") == "1";
        this.available = resource_reader.GetValueByCol("available") == "1";
    }
}
