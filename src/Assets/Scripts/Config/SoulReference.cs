/*
 * Holds one soul definition row and sorts its per-level cost and reward lists into tables indexed
 * by level for quick lookup. LoadReference fills the plain fields and parses six XML columns into
 * arrays of SoulSkillConfig, SoulItemConfig and SoulPracticeItemConfig. ProcessItemConfig must run
 * afterwards: it buckets four of those arrays into the private by-level lists and computes
 * max_property. Until it has run, every Get method returns its empty result, because all table
 * slots start as null. The Get methods read only those lists and return a default object or null
 * for a level outside the table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SoulReference : PropDefine
{
    /// <summary>
    /// 战魂 ID
    /// </summary>
    [Editor("ID,40")]
    public int ID;

    /// <summary>
    /// 战魂 名称
    /// </summary>
    [Editor("名称,40")]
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
    /// 战魂 品质
    /// </summary>
    [Editor("品质,60", "SoulQuality")]
    public int Quality;

    /// <summary>
    /// 战魂 外观ID
    /// </summary>
    [Editor("外观ID,60")]
    public int ApprId;

    /// <summary>
    /// 冷却 毫秒
    /// </summary>
    [Editor("冷却时间(毫秒), 60")]
    public int CD;

    /// <summary>
    /// 变身BUF
    /// </summary>
    [Editor("变身BUF, 80", "Buff")]
    public int BufRef;

    /// <summary>
    /// BUF等级
    /// </summary>
    [Editor("BUF等级, 60")]
    public int BufLevel;

    /// <summary>
    /// 星级
    /// </summary>
    [Editor("星级, 60")]
    public int Star;

    /// <summary>
    /// 变身时长
    /// </summary>
    [Editor("属性|变身时长, 60")]
    public int turn_time;

    /// <summary>
    /// 生命值上限
    /// </summary>
    [Editor("属性|生命值上限, 60")]
    public int max_hp;

    /// <summary>
    /// 生命值回复值
    /// </summary>
    [Editor("属性|生命值回复值, 80")]
    public int hp_ret;

    /// <summary>
    /// 普通攻击
    /// </summary>
    [Editor("属性|普通攻击, 60")]
    public int normal_atk;

    /// <summary>
    /// 普通防御
    /// </summary>
    [Editor("属性|普通防御, 60")]
    public int normal_def;

    /// <summary>
    /// 移动速度
    /// </summary>
    [Editor("属性|移动速度, 60")]
    public int walk_speed;

    /// <summary>
    /// 攻击速度
    /// </summary>
    [Editor("属性|攻击速度, 60")]
    public int atk_apeed;

    /// <summary>
    /// 命中值
    /// </summary>
    [Editor("属性|命中值, 60")]
    public int hit_value;

    /// <summary>
    /// 闪避值
    /// </summary>
    [Editor("属性|闪避值, 60")]
    public int dodge_value;

    /// <summary>
    /// 暴击值
    /// </summary>
    [Editor("属性|暴击值, 60")]
    public int crit_value;

    /// <summary>
    /// 免暴值
    /// </summary>
    [Editor("属性|免暴值, 60")]
    public int critavoid_value;

    /// <summary>
    /// 暴击伤害倍率
    /// </summary>
    [Editor("属性|暴击伤害倍率, 80")]
    public int cirt_multi;

    /// <summary>
    /// 风系攻击
    /// </summary>
    [Editor("属性|风系攻击, 60")]
    public int wind_atk;

    /// <summary>
    /// 雷系攻击
    /// </summary>
    [Editor("属性|雷系攻击, 60")]
    public int thunder_atk;

    /// <summary>
    /// 火系攻击
    /// </summary>
    [Editor("属性|火系攻击, 60")]
    public int fire_atk;

    /// <summary>
    /// 风系抗性
    /// </summary>
    [Editor("属性|风系抗性, 60")]
    public int wind_def;

    /// <summary>
    /// 雷系抗性
    /// </summary>
    [Editor("属性|雷系抗性, 60")]
    public int thunder_def;

    /// <summary>
    /// 火系抗性
    /// </summary>
    [Editor("属性|火系抗性, 60")]
    public int fire_def;

    /// <summary>
    /// 战魂技能
    /// </summary>
    [Editor("技能,180")]
    public SoulSkillConfig[] Skill;

    /// <summary>
    /// 属性升级 消耗
    /// </summary>
    [Editor("属性升级消耗,100")]
    public SoulItemConfig[] LevelUpConsume;

    /// <summary>
    /// 属性修炼 消耗
    /// </summary>
    [Editor("属性修炼消耗,100")]
    public SoulPracticeItemConfig[] PracticeConsume;

    /// <summary>
    /// 战魂封灵 产出
    /// </summary>
    [Editor("战魂封灵产出,100")]
    public SoulItemConfig[] SealProduce;

    /// <summary>
    /// 已修炼战魂封灵 产出
    /// </summary>
    [Editor("已修炼战魂封灵产出,100")]
    public SoulPracticeItemConfig[] SealPracticeProduce;

    /// <summary>
    /// 修炼需要培养等级限制
    /// </summary>
    [Editor("修炼需要培养等级限制,60")]
    public int NeedLevel;

    /// <summary>
    /// 获得所需物品
    /// </summary>
    [Editor("获得所需物品,100")]
    public SoulItemConfig[] ObtainNeed;

    /// <summary>
    /// 图标 图标ID
    /// </summary>
    [Editor("图标|图标ID,100")]
    public string Icon;

    /// <summary>
    /// 图标 图标路径
    /// </summary>
    [Editor("图标|图标路径,100")]
    public string IconPath;

    /// <summary>
    /// 称号
    /// </summary>
    [Editor("其它|称号,100")]
    public string Title;

    /// <summary>
    /// 产出途径
    /// </summary>
    [Editor("其它|产出途径,120")]
    public string OutputWay;

    /// <summary>
    /// 预览索引
    /// </summary>
    [Editor("其它|预览索引,80")]
    public int PreviewIndex;

    /// <summary>
    /// Result of Formula.SoulLevelup for this soul, replaced on each ProcessItemConfig call; before
    /// the first call it is a default-constructed SoulPropertyConfig.
    /// </summary>
    public SoulPropertyConfig max_property = new SoulPropertyConfig();

    /// <summary>
    /// 按等级保存的升级所需物品 [level][index]
    /// </summary>
    private List<SoulItemConfig>[] LvlUpConsumeByLv = new List<SoulItemConfig>[201];

    /// <summary>
    /// 按等级保存的封灵产出 [level][index]
    /// </summary>
    private List<SoulItemConfig>[] SealProduceByLv = new List<SoulItemConfig>[201];

    /// <summary>
    /// 按等级保存的修炼所需物品 [level]
    /// </summary>
    private List<SoulPracticeItemConfig>[] LvlPracticeConsumeByLv = new List<SoulPracticeItemConfig>[7];

    /// <summary>
    /// 按等级保存的封灵产出 [level]
    /// </summary>
    private List<SoulPracticeItemConfig>[] SealPracticeProduceByLv = new List<SoulPracticeItemConfig>[8];

    /// <summary>
    /// 升级所需物品
    /// </summary>
    /// <param name="level"></param>
    /// <param name="step"></param>
    /// <returns></returns>
    public SoulItemConfig GetLevelUpConsume(int level, int step)
    {
        // Valid levels are 1 to 200. Slot 0 of the table can hold entries from a level-0 row, but
        // they are never returned here. An out-of-range level yields a new default item rather
        // than null, so callers need no null check.
        if(level<1 || level>=LvlUpConsumeByLv.Length)
        {
            return new SoulItemConfig();
        }

        // step indexes the entries of that level in the order they appear in LevelUpConsume. For
        // example, with three entries at level 5, step 2 returns the third entry and step 3
        // returns a default item.
        List<SoulItemConfig> configList = LvlUpConsumeByLv[level];
        if(null==configList || step<0 || step>=configList.Count)
        {
            return new SoulItemConfig();
        }

        return configList[step];
    }

    /// <summary>
    /// 修炼所需物品
    /// </summary>
    /// <param name="level"></param>
    /// <param name="step"></param>
    /// <returns></returns>
    public SoulPracticeItemConfig GetPracticeConsume(int level, int step)
    {
        // The practice table has seven slots, so only levels 1 to 6 are accepted.
        if(level < 1 || level >= LvlPracticeConsumeByLv.Length)
        {
            return new SoulPracticeItemConfig();
        }

        if(null == LvlPracticeConsumeByLv)
        {
            return new SoulPracticeItemConfig();
        }

        // A level with no practice entries still has a null slot, which lands in the default-item
        // branch below.
        List<SoulPracticeItemConfig> configList = LvlPracticeConsumeByLv[level];
        if(null == configList || step<0 || step>=configList.Count)
        {
            return new SoulPracticeItemConfig();
        }

        return configList[step];
    }

    /// <summary>
    /// 封灵战魂获得物品
    /// </summary>
    /// <param name="level"></param>
    /// <param name="step"></param>
    /// <returns></returns>
    public List<SoulItemConfig> GetSealedProduce(int level, int step)
    {
        // Returns null, not an empty list, when the level is outside 1 to 200 or has no entries,
        // so callers must check the result for null.
        if(level<1 || level>=SealProduceByLv.Length)
        {
            return null;
        }

        List<SoulItemConfig> configList = SealProduceByLv[level];
        // A level's entries are handed out in pages of three, one page per step. A page is
        // rejected only when it starts past the end of the list.
        if(null == configList || configList.Count < step*3)
        {
            return null;
        }

        // Worked through with 7 entries: step 0 gives items 0-2, step 1 gives 3-5, and step 2
        // gives 7-6=1 item at index 6. Step 3 is null because 7 < 9. With exactly 6 entries, step
        // 2 passes the check (6 is not below 6) and returns an empty list.
        int numOfItems = configList.Count >= (step+1)*3 ? 3 : (configList.Count-step*3);
        // GetRange builds a new list, so adding to or removing from the result leaves the by-level
        // table unchanged.
        return configList.GetRange(step*3, numOfItems);
    }

    /// <summary>
    /// 封灵战魂获得技能
    /// </summary>
    /// <param name="level"></param>
    /// <param name="step"></param>
    /// <returns></returns>
    public SoulPracticeItemConfig GetSealedPracticeProduce(int level, int step)
    {
        // Levels 1 to 7 are accepted here, one more than GetPracticeConsume allows, because this
        // table has eight slots. A level with no entries, or a step at or past the end of its
        // list, yields a default item.
        if(level < 1 || level >= SealPracticeProduceByLv.Length)
        {
            return new SoulPracticeItemConfig();
        }

        List<SoulPracticeItemConfig> configList = SealPracticeProduceByLv[level];
        if(null==configList || step>=configList.Count)
        {
            return new SoulPracticeItemConfig();
        }

        return configList[step];
    }

    /// <summary>
    /// 生成一些查询和计算时可能用到的临时数据
    /// </summary>
    public void ProcessItemConfig()
    {
        // All four tables are reset to null first, so calling this again after a reload rebuilds
        // the lists instead of appending duplicates to the ones left by the earlier call.
        ProcessItemConfig(null, ref LvlUpConsumeByLv);
        ProcessItemConfig(null, ref SealProduceByLv);
        ProcessItemConfig(null, ref LvlPracticeConsumeByLv);
        ProcessItemConfig(null, ref SealPracticeProduceByLv);

        // Each source array is then bucketed by its entries' level field. A null source array
        // leaves its table all null, which the getters report as empty.
        ProcessItemConfig(LevelUpConsume, ref LvlUpConsumeByLv);
        ProcessItemConfig(SealProduce, ref SealProduceByLv);
        ProcessItemConfig(PracticeConsume, ref LvlPracticeConsumeByLv);
        ProcessItemConfig(SealPracticeProduce, ref SealPracticeProduceByLv);

        // Runs after the tables are rebuilt and overwrites max_property with the formula's result
        // for this soul.
        max_property = Formula.SoulLevelup(this, 100, 0, 1, 0);
    }

    /// <summary>
    /// Groups the config entries into output by their level field, keeping source order within each
    /// level. Passing null clears every slot instead. Every level must lie between 0 and
    /// output.Length - 1, because an entry outside that range makes the indexing throw
    /// IndexOutOfRangeException; for example, a level 7 entry in PracticeConsume exceeds the
    /// seven-slot table.
    /// </summary>
    private static void ProcessItemConfig(SoulItemConfig[] config, ref List<SoulItemConfig>[] output)
    {
        if(null == config)
        {
            for(int i = 0; i < output.Length; i++)
            {
                output[i] = null;
            }
            return;
        }


        for(int i = 0; i < config.Length; i++)
        {
            // A level's list is created when its first entry arrives, so levels with no entries
            // stay null rather than holding an empty list.
            List<SoulItemConfig> list = output[config[i].level];
            if(null == list)
            {
                list = new List<SoulItemConfig>();
                output[config[i].level] = list;
            }

            list.Add(config[i]);
        }
    }

    /// <summary>
    /// Same bucketing and null-clearing as the overload above, differing only in the element type.
    /// </summary>
    private static void ProcessItemConfig(SoulPracticeItemConfig[] config, ref List<SoulPracticeItemConfig>[] output)
    {
        if(null == config)
        {
            for(int i = 0; i < output.Length; i++)
            {
                output[i] = null;
            }
            return;
        }


        for(int i = 0; i < config.Length; i++)
        {
            List<SoulPracticeItemConfig> list = output[config[i].level];
            if(null == list)
            {
                list = new List<SoulPracticeItemConfig>();
                output[config[i].level] = list;
            }

            list.Add(config[i]);
        }
    }

    /// <summary>
    /// Fills the fields from the current row by column name. ID is read first so that each XML
    /// error message can name the soul. Number cells that are blank or not numeric load as 0. The
    /// by-level tables are not touched here, so ProcessItemConfig has to follow before the Get
    /// methods see this row's data.
    /// </summary>
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        short.TryParse(resource_reader.GetValueByCol("EditionType"), out this.EditionType);
        int.TryParse(resource_reader.GetValueByCol("Quality"), out this.Quality);
        int.TryParse(resource_reader.GetValueByCol("ApprId"), out this.ApprId);
        int.TryParse(resource_reader.GetValueByCol("CD"), out this.CD);
        int.TryParse(resource_reader.GetValueByCol("BufRef"), out this.BufRef);
        int.TryParse(resource_reader.GetValueByCol("BufLevel"), out this.BufLevel);
        int.TryParse(resource_reader.GetValueByCol("Star"), out this.Star);
        int.TryParse(resource_reader.GetValueByCol("turn_time"), out this.turn_time);
        int.TryParse(resource_reader.GetValueByCol("max_hp"), out this.max_hp);
        int.TryParse(resource_reader.GetValueByCol("hp_ret"), out this.hp_ret);
        int.TryParse(resource_reader.GetValueByCol("normal_atk"), out this.normal_atk);
        int.TryParse(resource_reader.GetValueByCol("normal_def"), out this.normal_def);
        int.TryParse(resource_reader.GetValueByCol("walk_speed"), out this.walk_speed);
        int.TryParse(resource_reader.GetValueByCol("atk_apeed"), out this.atk_apeed);
        int.TryParse(resource_reader.GetValueByCol("hit_value"), out this.hit_value);
        int.TryParse(resource_reader.GetValueByCol("dodge_value"), out this.dodge_value);
        int.TryParse(resource_reader.GetValueByCol("crit_value"), out this.crit_value);
        int.TryParse(resource_reader.GetValueByCol("critavoid_value"), out this.critavoid_value);
        int.TryParse(resource_reader.GetValueByCol("cirt_multi"), out this.cirt_multi);
        int.TryParse(resource_reader.GetValueByCol("wind_atk"), out this.wind_atk);
        int.TryParse(resource_reader.GetValueByCol("thunder_atk"), out this.thunder_atk);
        int.TryParse(resource_reader.GetValueByCol("fire_atk"), out this.fire_atk);
        int.TryParse(resource_reader.GetValueByCol("wind_def"), out this.wind_def);
        int.TryParse(resource_reader.GetValueByCol("thunder_def"), out this.thunder_def);
        int.TryParse(resource_reader.GetValueByCol("fire_def"), out this.fire_def);

        // Each XML column is parsed in its own try block. A failure is rethrown with the ID
        // prefixed and the cause kept only as text, and the columns after the failing one are then
        // not read.
        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulSkillConfig[]");
            string xml = resource_reader.GetValueByCol("Skill");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.Skill = (SoulSkillConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulItemConfig[]");
            string xml = resource_reader.GetValueByCol("LevelUpConsume");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.LevelUpConsume = (SoulItemConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulPracticeItemConfig[]");
            string xml = resource_reader.GetValueByCol("PracticeConsume");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.PracticeConsume = (SoulPracticeItemConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulItemConfig[]");
            string xml = resource_reader.GetValueByCol("SealProduce");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.SealProduce = (SoulItemConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulPracticeItemConfig[]");
            string xml = resource_reader.GetValueByCol("SealPracticeProduce");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.SealPracticeProduce = (SoulPracticeItemConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        int.TryParse(resource_reader.GetValueByCol("NeedLevel"), out this.NeedLevel);

        try
        {
            Type StructListType = StructListToXML.GetStructListType("SoulItemConfig[]");
            string xml = resource_reader.GetValueByCol("ObtainNeed");
            Array array = StructListToXML.XMLToArray(xml, StructListType);
            this.ObtainNeed = (SoulItemConfig[])array;
        }
        catch(Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }
        this.Icon = resource_reader.GetValueByCol("Icon");
        this.IconPath = resource_reader.GetValueByCol("IconPath");
        this.Title = resource_reader.GetValueByCol("Title");
        this.OutputWay = resource_reader.GetValueByCol("OutputWay");
        int.TryParse(resource_reader.GetValueByCol("PreviewIndex"), out this.PreviewIndex);
    }
}
