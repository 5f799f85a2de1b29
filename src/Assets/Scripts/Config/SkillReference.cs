/*
 * Holds one skill definition row from a configuration table and fills it from that row by column
 * name, plus a helper that decides whether a skill hits an area. LoadReference turns each plain
 * column into a number or flag and turns the level_effect column into a SkillLevelConfig array
 * through StructListToXML. The Editor attributes carry the label and width each field is edited
 * under. IsAOE by id first resolves the row through Global.sr_mgr, then applies the same test as
 * IsAOE on an already loaded row.
 */
using System;

public class SkillReference : PropDefine
{
    /// <summary>
    /// ID
    /// </summary>
    [Editor("通用|ID,40")]
    public short ID;

    /// <summary>
    /// 名称
    /// </summary>
    [Editor("通用|技能名字,100")]
    public string Name;

    /// <summary>
    /// 版本
    /// </summary>
    [Editor("通用|版本,40")]
    public short Version;

    /// <summary>
    /// 版本类型
    /// </summary>
    [Editor("通用|版本类型,60", "EditionType")]
    public short EditionType;

    /// <summary>
    /// 技能触发类型
    /// </summary>
    [Editor("通用|触发类型,60", "ActionTypes")]
    public short TriggerType;

    /// <summary>
    /// 技能需求职业
    /// </summary>
    [Editor("职业要求, 60", "RoleOccupation")]
    public short RoleNeed;

    /// <summary>
    /// 技能类型
    /// </summary>
    [Editor("技能类型,90", "SkillType")]
    public short Type;

    /// <summary>
    /// 目标过滤
    /// </summary>
    [Editor("目标过滤,60", "TargetFilter")]
    public int Filter;

    /// <summary>
    /// 必然命中
    /// </summary>
    [Editor("必然命中,60")]
    public bool IgnoreFlee;

    /// <summary>
    /// 无视公共CD
    /// </summary>
    [Editor("无视公共CD,60")]
    public bool IgnorePublicCD;

    /// <summary>
    /// 技能目标类型
    /// </summary>
    [Editor("技能目标类型,100", "CastTargetType")]
    public short SkillTargetType;

    /// <summary>
    /// 目标类型
    /// </summary>
    [Editor("技能效果|影响目标类型,100", "EffectTargetType")]
    public short TargetType;

    /// <summary>
    /// 作用次数
    /// </summary>
    [Editor("技能效果|作用次数, 60")]
    public short ActionTime;

    /// <summary>
    /// 发射飞行轨迹
    /// </summary>
    [Editor("技能效果|飞行轨迹,80")]
    public bool HasDelay;

    /// <summary>
    /// 技能动作延时
    /// </summary>
    [Editor("技能效果|动作延时,80")]
    public int DelayTime;

    /// <summary>
    /// 技能等级
    /// </summary>
    [Editor("技能效果|每等级效果,150")]
    public SkillLevelConfig[] level_effect;

    /// <summary>
    /// 技能描述
    /// </summary>
    [Editor("技能描述,350")]
    public string SkillDesc;

    /// <summary>
    /// 效果描述
    /// </summary>
    [Editor("效果描述, 350")]
    public string EffectDesc;

    /// <summary>
    /// 图片ID
    /// </summary>
    [Editor("图标|图标ID,150")]
    public string Icon;

    /// <summary>
    /// 资源名
    /// </summary>
    [Editor("图标|图标路径,350")]
    public string IconFile;

    /// <summary>
    /// 吟唱资源路径
    /// </summary>
    [Editor("吟唱资源路径,350")]
    public string AssetPath1;

    /// <summary>
    /// 注释
    /// </summary>
    [Editor("注释,150")]
    public string Comment;

    /// <summary>
    /// Returns false when the manager has no row for the id, so an unknown id reads the same as a
    /// single-target skill.
    /// </summary>
    public static bool IsAOE(int skillid)
    {
        SkillReference skill = Global.sr_mgr.GetReference(skillid);

        if(skill != null)
        {
            return IsAOE(skill);
        }
        return false;
    }

    public static bool IsAOE(SkillReference skill)
    {
        // A skill with no per-level data cannot be judged, so a null row, a null array and an
        // empty array all give false instead of an index error.
        if(null == skill || null==skill.level_effect || skill.level_effect.Length == 0)
        {
            return false;
        }
        // Only the first level entry is consulted: an around value above zero makes the skill
        // area-of-effect, and 0 or a negative value means single target, whatever the higher
        // levels hold.
        return skill.level_effect[0].around > 0;
    }

    /// <summary>
    /// Fills the fields from the reader's current row; columns are looked up by name, so their
    /// order in the table does not matter.
    /// </summary>
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // ID is parsed first because the error message for a bad level_effect column reports it.
        // TryParse leaves a field at 0 when its cell is blank or not a number, so such cells load
        // silently as zero.
        short.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        short.TryParse(resource_reader.GetValueByCol("EditionType"), out this.EditionType);
        short.TryParse(resource_reader.GetValueByCol("TriggerType"), out this.TriggerType);
        short.TryParse(resource_reader.GetValueByCol("RoleNeed"), out this.RoleNeed);
        short.TryParse(resource_reader.GetValueByCol("Type"), out this.Type);
        int.TryParse(resource_reader.GetValueByCol("Filter"), out this.Filter);
		
        // Flags are true only for the exact text "1"; "true", "yes" or a blank cell all load as
        // false.
        this.IgnoreFlee = resource_reader.GetValueByCol("IgnoreFlee") == "1";
		this.IgnorePublicCD = resource_reader.GetValueByCol("IgnorePublicCD") == "1";
		
        short.TryParse(resource_reader.GetValueByCol("SkillTargetType"), out this.SkillTargetType);
        short.TryParse(resource_reader.GetValueByCol("TargetType"), out this.TargetType);
        short.TryParse(resource_reader.GetValueByCol("ActionTime"), out this.ActionTime);
        this.HasDelay = resource_reader.GetValueByCol("HasDelay")=="1";
        int.TryParse(resource_reader.GetValueByCol("DelayTime"), out this.DelayTime);

        try
        {
            System.Type StructListType = StructListToXML.GetStructListType("SkillLevelConfig[]");
            string xml = resource_reader.GetValueByCol("level_effect");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.level_effect = (SkillLevelConfig[])array;
        }
        catch(Exception ex)
        {
            // The cause is kept only as text inside a new exception prefixed with the skill ID, so
            // the failure points at the bad row; the columns after level_effect are then not read.
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        this.SkillDesc = resource_reader.GetValueByCol("SkillDesc");
        this.EffectDesc = resource_reader.GetValueByCol("EffectDesc");
        this.Icon = resource_reader.GetValueByCol("Icon");
        this.IconFile = resource_reader.GetValueByCol("IconFile");
        this.AssetPath1 = resource_reader.GetValueByCol("AssetPath1");
        this.Comment = resource_reader.GetValueByCol("Comment");
    }
}
