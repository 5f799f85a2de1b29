/*
 * Holds one SkyBook table row: scalar columns, two XML-encoded arrays of effect and level configs,
 * and an index of effects by level. LoadReference fills the fields from a ResourceUtilReader row.
 * LoadConfig must then be called to rebuild EffectDictConfig from Conf, as SkyBookReferenceManager
 * does for each row.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

public class SkyBookReference : PropDefine
{
    [Editor("ID, 40")]
    public Int16 ID;

    [Editor("名称,70")]
    public string Name;

    [Editor("版本,40")]
    public Int16 Version;

    [Editor("版本类型,60", "EditionType")]
    public Int16 EditionType;

    /// <summary>
    /// 品质
    /// </summary>
    [Editor("品质,40")]
    public Int16 Quality;

    /// <summary>
    /// 天书最大等级
    /// </summary>
    [Editor("等级上限,40")]
    public Int16 MaxLevel;

    /// <summary>
    /// 出售价格
    /// </summary>
    [Editor("出售价格,40")]
    public int Price;
    
    /// <summary>
    /// 融合时返回的保底经验
    /// </summary>
    [Editor("融合时的保底经验,40")]
    public int Exp;
    
    /// <summary>
    /// 天书属性Xml
    /// </summary>
    [Editor("配置信息,200")]
    public SkyBookEffectConfig[] Conf;

    /// <summary>
    /// 每次升级配置信息
    /// </summary>
    [Editor("升级配置信息,200")]
    public SkyBookLevelConfig[] LevelConf;

    [Editor("图标|图标ID,70")]
    public string	Icon;

    [Editor("图标|图标路径,70")]
    public string IconPath;

    [Editor("描述,100")]
    public string Descriptions;

    /// <summary>
    /// Effect configs grouped by level; filled only by LoadConfig.
    /// </summary>
    public Dictionary<int, List<SkyBookEffectConfig>> EffectDictConfig = new Dictionary<int, List<SkyBookEffectConfig>>();

    public override bool LoadConfig()
    {
        // Cleared first so that a row loaded again into the same object does not keep its old
        // groups.
        EffectDictConfig.Clear();

        if (Conf == null)
        {
            return true;
        }

        // Entries keep their Conf order within a level; for example, levels 1, 1, 2 give {1:
        // [first, second], 2: [third]}.
        for (int i=0; i<Conf.Length; i++)
        {
            if (EffectDictConfig.ContainsKey((int)Conf[i].level))
            {
                EffectDictConfig[(int)Conf[i].level].Add(Conf[i]);
            }else
            {
                EffectDictConfig.Add((int)Conf[i].level, new List<SkyBookEffectConfig>());
                EffectDictConfig[(int)Conf[i].level].Add(Conf[i]);
            }
        }
        return true;
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // A column that fails to parse leaves its field at 0, since TryParse writes the default on
        // failure. ID is read first so the exception messages below can name the row.
        Int16.TryParse(resource_reader.GetValueByCol("ID"), out ID);

        Name = resource_reader.GetValueByCol("Name");

        Int16.TryParse(resource_reader.GetValueByCol("EditionType"), out EditionType);

        Int16.TryParse(resource_reader.GetValueByCol("Quality"), out Quality);

        Int16.TryParse(resource_reader.GetValueByCol("MaxLevel"), out MaxLevel);

        Int32.TryParse(resource_reader.GetValueByCol("Price"), out Price);

        Int32.TryParse(resource_reader.GetValueByCol("Exp"), out Exp);

        try
        {
            // The column's XML text is turned into an array of the struct type, and any error is
            // rethrown with the row's ID prepended to the full original exception text.
            Type listType = StructListToXML.GetStructListType(typeof(SkyBookEffectConfig[]).Name);
            string str = resource_reader.GetValueByCol("Conf");
            Array arr = StructListToXML.XMLToArray(str, listType);
            Conf = (SkyBookEffectConfig[])arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
        }

        try
        {
            Type listType = StructListToXML.GetStructListType(typeof(SkyBookLevelConfig[]).Name);
            string str = resource_reader.GetValueByCol("LevelConf");
            Array arr = StructListToXML.XMLToArray(str, listType);
            LevelConf = (SkyBookLevelConfig[])arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
        }

        Icon = resource_reader.GetValueByCol("Icon");

        IconPath = resource_reader.GetValueByCol("IconPath");

        Descriptions = resource_reader.GetValueByCol("Descriptions");
    }
}
