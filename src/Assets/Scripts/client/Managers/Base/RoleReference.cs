/*
 * Holds one row of the role table and reads it the same way the quest table is read. Numbers are
 * parsed with TryParse and become 0 on failure, flags are true only for "1", and list columns are
 * converted from XML into typed arrays. GetRole looks up a row by occupation and level in the
 * two-dimensional Global.player_property array. It returns null, rather than throwing, when either
 * index is outside its bounds.
 */
using System;

/// <summary>
/// 角色表一行：玩家各职业各级的基础属性、怪物与NPC
/// </summary>
public class RoleReference : PropDefine
{
    public short ID;
    public string Name;
    public int type;
    public short occupation;
    public short level;
    public int nextlevelexp;
    public int monster_type;
    public int apprid;
    public int apprscale;
    public float BodyRadius;
    public string BigIcon;
    public string chat_text;
    public bool isMonsterAI;
    public bool isNpcAI;
    public bool isObjectAI;
    public NPCChatConfig[] npc_chat;
    public DropTableConfig[] drop_item;

    /// <summary>
    /// 玩家职业、等级的基础属性行（RoleReferenceManager读入后填入Global.player_property）
    /// </summary>
    public static RoleReference GetRole(int occupation, int level)
    {
        // Bounds come from the array's own dimensions. For example, with 5 occupations and 100
        // levels, occupation 5 or level 100 returns null, while 4 and 99 are read. A negative
        // index also returns null.
        if (occupation < 0 || occupation >= Global.player_property.GetLength(0) || level < 0 || level >= Global.player_property.GetLength(1))
        {
            return null;
        }
        return Global.player_property[occupation, level];
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // ID, occupation and level are shorts, so values outside -32768 to 32767 fail to parse and
        // leave the field at 0.
        short.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        int.TryParse(resource_reader.GetValueByCol("type"), out this.type);
        short.TryParse(resource_reader.GetValueByCol("occupation"), out this.occupation);
        short.TryParse(resource_reader.GetValueByCol("level"), out this.level);
        int.TryParse(resource_reader.GetValueByCol("nextlevelexp"), out this.nextlevelexp);
        int.TryParse(resource_reader.GetValueByCol("monster_type"), out this.monster_type);
        int.TryParse(resource_reader.GetValueByCol("apprid"), out this.apprid);
        int.TryParse(resource_reader.GetValueByCol("apprscale"), out this.apprscale);
        float.TryParse(resource_reader.GetValueByCol("BodyRadius"), out this.BodyRadius);
        this.BigIcon = resource_reader.GetValueByCol("BigIcon");
        this.chat_text = resource_reader.GetValueByCol("chat_text");
        this.isMonsterAI = resource_reader.GetValueByCol("isMonsterAI") == "1";
        this.isNpcAI = resource_reader.GetValueByCol("isNpcAI") == "1";
        this.isObjectAI = resource_reader.GetValueByCol("isObjectAI") == "1";
        this.npc_chat = (NPCChatConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("npc_chat"), StructListToXML.GetStructListType("NPCChatConfig[]"));
        this.drop_item = (DropTableConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("drop_item"), StructListToXML.GetStructListType("DropTableConfig[]"));
    }
}
