/*
 * Holds one title definition row, with its unlock conditions, quality, time limit and flat stat
 * bonuses, plus helpers that map a quality to a display colour. LoadReference fills the fields by
 * column name and parses the Condition column from XML. LoadConfig then copies each stat above
 * zero into a dictionary, keyed by the property name PropertyType2Name gives for that stat, and
 * getAttr hands that dictionary out. The two colour helpers give the same four colours, one as a
 * Unity Color and one as a bracketed hex text tag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TitleReference : PropDefine
{
    /// <summary>
    /// ID
    /// </summary>
    [Editor("ID,40")]
    public short ID;

    /// <summary>
    /// 称号名字
    /// </summary>
    [Editor("称号名称,80")]
    public string Name;

    /// <summary>
    /// 版本
    /// </summary>
    [Editor("版本,40")]
    public short Version;

    /// <summary>
    /// 版本类型
    /// </summary>
    [Editor("版本类型,60", "EditionType")]
    public short EditionType;

    /// <summary>
    /// 称号获取条件
    /// </summary>
    [Editor("获取条件,120")]
    public TitleConditionConfig[] Condition;

    /// <summary>
    /// 称号品质
    /// </summary>
    [Editor("称号品质,80", "TitleQuality")]
    public short Quality;

    /// <summary>
    /// 称号时限（小时）
    /// </summary>
    [Editor("称号时限(小时),100")]
    public int TimeLimit;

    /// <summary>
    /// 生命值上限
    /// </summary>
    [Editor("属性|生命最大值, 80")]
    public int Max_hp;

    /// <summary>
    /// 普通攻击
    /// </summary>
    [Editor("属性|普通攻击, 80")]
    public int Normal_atk;

    /// <summary>
    /// 普通防御
    /// </summary>
    [Editor("属性|普通防御, 80")]
    public int Normal_def;

    /// <summary>
    /// 命中值
    /// </summary>
    [Editor("属性|命中值, 80")]
    public int Hit_value;

    /// <summary>
    /// 闪避值
    /// </summary>
    [Editor("属性|闪避值, 80")]
    public int Dodge_value;

    /// <summary>
    /// 暴击值
    /// </summary>
    [Editor("属性|暴击值, 80")]
    public int Crit_value;

    /// <summary>
    /// 免暴值
    /// </summary>
    [Editor("属性|免暴值, 80")]
    public int Critavoid_value;

    /// <summary>
    /// 风系攻击
    /// </summary>
    [Editor("属性|风系攻击, 80")]
    public int Wind_atk;

    /// <summary>
    /// 雷系攻击
    /// </summary>
    [Editor("属性|雷系攻击, 80")]
    public int Thunder_atk;

    /// <summary>
    /// 火系攻击
    /// </summary>
    [Editor("属性|火系攻击, 80")]
    public int Fire_atk;

    /// <summary>
    /// 风系抗性
    /// </summary>
    [Editor("属性|风系抗性, 80")]
    public int Wind_def;

    /// <summary>
    /// 雷系抗性
    /// </summary>
    [Editor("属性|雷系抗性, 80")]
    public int Thunder_def;

    /// <summary>
    /// 火系抗性
    /// </summary>
    [Editor("属性|火系抗性, 80")]
    public int Fire_def;

    /// <summary>
    /// 属性加成比率
    /// </summary>
    [Editor("属性|加成比率（万分比）, 160")]
    public int Rate;

    /// <summary>
    /// 资源名
    /// </summary>
    [Editor("称号资源,80")]
    public string IconName;

    /// <summary>
    /// 称号描述：
    /// </summary>
    [Editor("称号描述,130")]
    public string Comment;

    /// <summary>
    /// 称号属性
    /// </summary>
    private Dictionary<string, int> attribute_ = new Dictionary<string, int>();

    /// <summary>
    /// 品质颜色对应
    /// </summary>
    /// <param name="quality"></param>    
    /// <returns></returns>
    public static Color GetColorByQuality(int quality)
    {
        // Qualities 0 to 3 have colours; any other value, negative ones included, falls back to
        // white. Each channel is divided by 255 to bring 0-255 values into Unity's 0-1 range, e.g.
        // 144 / 255 ≈ 0.565 for quality 1.
        Color color = Color.white;
        switch (quality)
        {
            case 0:
                color = new Color(46.0f / 255.0f, 217 / 255.0f, 94.0f / 255.0f);
                break;
            case 1:
                color = new Color(0, 144.0f / 255.0f, 1);
                break;
            case 2:
                color = new Color(210.0f / 255.0f, 0, 1);
                break;
            case 3:
                color = new Color(1, 204.0f / 255.0f, 1.0f / 255.0f);
                break;
        }
        return color;
    }

    /// <summary>
    /// Returns the same colours as GetColorByQuality written as hex channel pairs, so both methods
    /// must be changed together. For example, quality 0 is 46, 217, 94, which is 2e, d9, 5e in hex.
    /// Unknown qualities give white, [ffffff].
    /// </summary>
    public static string GetTextColorByQuality(int quality)
    {
        string color_text = "[ffffff]";
        switch (quality)
        {
            case 0:
                color_text = "[2ed95e]";
                break;
            case 1:
                color_text = "[0090ff]";
                break;
            case 2:
                color_text = "[d200ff]";
                break;
            case 3:
                color_text = "[ffcc01]";
                break;
        }
        return color_text;
    }

    /// <summary>
    /// Returns the live dictionary rather than a copy, so anything a caller adds or removes changes
    /// this title's stats for every other caller.
    /// </summary>
    public Dictionary<String, int> getAttr()
    {
        return attribute_;
    }

    /// <summary>
    /// 读表后执行加载表格相关处理
    /// </summary>    
    public override bool LoadConfig()
    {
        // Fills attribute_ from the stat fields set by LoadReference; while those fields are still
        // zero, it adds nothing. Zero and negative stats are skipped, so a title granting only
        // Rate or a time limit ends up with an empty dictionary.
        TitleReference tr = this;
        Dictionary<string, int> attr = this.attribute_;

        // Dictionary.Add throws ArgumentException for a key already present, and attribute_ is
        // never cleared here. A second LoadConfig call on the same object therefore throws as soon
        // as it meets a positive stat.
        if (tr.Max_hp > 0)
        {
            attr.Add(PropertyType2Name.Get(13), tr.Max_hp);
        }

        if (tr.Normal_atk > 0)
        {
            attr.Add(PropertyType2Name.Get(15), tr.Normal_atk);
        }

        if (tr.Normal_def > 0)
        {
            attr.Add(PropertyType2Name.Get(16), tr.Normal_def);
        }

        if (tr.Hit_value > 0)
        {
            attr.Add(PropertyType2Name.Get(19), tr.Hit_value);
        }
        if (tr.Dodge_value > 0)
        {
            attr.Add(PropertyType2Name.Get(20), tr.Dodge_value);
        }
        if (tr.Crit_value > 0)
        {
            attr.Add(PropertyType2Name.Get(21), tr.Crit_value);
        }
        if (tr.Critavoid_value > 0)
        {
            attr.Add(PropertyType2Name.Get(22), tr.Critavoid_value);
        }

        if (tr.Wind_atk > 0)
        {
            attr.Add(PropertyType2Name.Get(24), tr.Wind_atk);
        }
        if (tr.Thunder_atk > 0)
        {
            attr.Add(PropertyType2Name.Get(26), tr.Thunder_atk);
        }

        if (tr.Fire_atk > 0)
        {
            attr.Add(PropertyType2Name.Get(25), tr.Fire_atk);
        }

        if (tr.Wind_def > 0)
        {
            attr.Add(PropertyType2Name.Get(27), tr.Wind_def);
        }
        if (tr.Thunder_def > 0)
        {
            attr.Add(PropertyType2Name.Get(29), tr.Thunder_def);
        }

        if (tr.Fire_def > 0)
        {
            attr.Add(PropertyType2Name.Get(28), tr.Fire_def);
        }
        // Rate and TimeLimit are not copied into the dictionary; only the thirteen flat stats are.
        // The method always reports success.
        return true;
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // Number cells that are blank or not numeric load as 0, and columns are looked up by name,
        // so their order in the table does not matter.
        short.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        short.TryParse(resource_reader.GetValueByCol("EditionType"), out this.EditionType);

        try
        {
            Type StructListType = StructListToXML.GetStructListType("TitleConditionConfig[]");
            string xml = resource_reader.GetValueByCol("Condition");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.Condition = (TitleConditionConfig[])array;
        }
        catch (Exception ex)
        {
            // A malformed Condition column aborts the load with the title ID prefixed to the cause
            // text. ID is parsed before Condition, so the message names the right row, while
            // Quality and the stats after it stay unread.
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }
        short.TryParse(resource_reader.GetValueByCol("Quality"), out this.Quality);
        int.TryParse(resource_reader.GetValueByCol("TimeLimit"), out this.TimeLimit);
        int.TryParse(resource_reader.GetValueByCol("Max_hp"), out this.Max_hp);
        int.TryParse(resource_reader.GetValueByCol("Normal_atk"), out this.Normal_atk);
        int.TryParse(resource_reader.GetValueByCol("Normal_def"), out this.Normal_def);
        int.TryParse(resource_reader.GetValueByCol("Hit_value"), out this.Hit_value);
        int.TryParse(resource_reader.GetValueByCol("Dodge_value"), out this.Dodge_value);
        int.TryParse(resource_reader.GetValueByCol("Crit_value"), out this.Crit_value);
        int.TryParse(resource_reader.GetValueByCol("Critavoid_value"), out this.Critavoid_value);
        int.TryParse(resource_reader.GetValueByCol("Wind_atk"), out this.Wind_atk);
        int.TryParse(resource_reader.GetValueByCol("Thunder_atk"), out this.Thunder_atk);
        int.TryParse(resource_reader.GetValueByCol("Fire_atk"), out this.Fire_atk);
        int.TryParse(resource_reader.GetValueByCol("Wind_def"), out this.Wind_def);
        int.TryParse(resource_reader.GetValueByCol("Thunder_def"), out this.Thunder_def);
        int.TryParse(resource_reader.GetValueByCol("Fire_def"), out this.Fire_def);
        int.TryParse(resource_reader.GetValueByCol("Rate"), out this.Rate);
        this.IconName = resource_reader.GetValueByCol("IconName");
        this.Comment = resource_reader.GetValueByCol("Comment");
    }
}
