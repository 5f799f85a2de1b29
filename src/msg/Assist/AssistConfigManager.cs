/*
 * Configs builds a new list of assistant entries from the LITTLE_ASSISTANT misc table each time it
 * is called, so each ForEach call reads the table again. If the table or its rows are missing, the
 * list is empty and no action runs. ForEachType calls its action once per distinct Categroy, in
 * first-seen order. ForEachCategroy calls its action for every entry of one category.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 小助手配置：由杂项表LITTLE_ASSISTANT（p1分类 p2类型 p3等级 p4~p11产出与星数 p12名称 p13摘要）构造
/// </summary>
public static class AssistConfigManager
{
    static List<AssistConfig> Configs()
    {
        List<AssistConfig> configs = new List<AssistConfig>();
        MiscReference misc = Global.misc_mgr.GetMiscReference(MiscConfig.LITTLE_ASSISTANT);
        if (misc == null || misc.misc_conf == null)
        {
            return configs;
        }
        foreach (MiscConfig conf in misc.misc_conf)
        {
            AssistConfig config = new AssistConfig();
            config.Categroy = conf.p1;
            config.AType = conf.p2;
            config.Level = conf.p3;
            int[] outputs = { conf.p4, conf.p5, conf.p6, conf.p7, conf.p8, conf.p9, conf.p10, conf.p11 };
            // p4..p11 are read as four (item, stars) pairs. For example, p4=1001, p5=3, p6=0 gives
            // output 1001 with 3 stars and skips the second pair; a pair whose item id is 0 or
            // less is skipped, but later pairs are still read.
            for (int i = 0; i < outputs.Length; i += 2)
            {
                if (outputs[i] > 0)
                {
                    config.outputs.Add(new AssistConfig.Output { ItemId = outputs[i], stars = outputs[i + 1] });
                }
            }
            config.Name = conf.p12;
            config.Comment = conf.p13;
            configs.Add(config);
        }
        return configs;
    }

    /// <summary>
    /// 每个分类一次
    /// </summary>
    public static void ForEachType(Action<int> action)
    {
        List<int> types = new List<int>();
        foreach (AssistConfig config in Configs())
        {
            if (!types.Contains(config.Categroy))
            {
                types.Add(config.Categroy);
                action(config.Categroy);
            }
        }
    }

    public static void ForEachCategroy(int categroy, Action<AssistConfig> action)
    {
        foreach (AssistConfig config in Configs())
        {
            if (config.Categroy == categroy)
            {
                action(config);
            }
        }
    }
}
