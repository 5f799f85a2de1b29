/*
 * Holds one Store table row, parsed column by column from a ResourceUtilReader, plus three runtime
 * fields that LoadReference never sets. CheckCount decides whether a requested quantity is still
 * available by comparing current_count against need_count. A limited_count of 0 counts as no
 * limit.
 */
using System;

public class StoreReference : PropDefine
{
    /// <summary>
    /// begin_tick, end_tick and current_count are not read from the table; they keep whatever other
    /// code assigns to them.
    /// </summary>
    public uint begin_tick;
    public uint end_tick;
    public int current_count;
    
    [Editor("ID,40")]
    public int              ID;

    [Editor("名称,40")]
    public string Name;

    [Editor("版本,40")]
    public short Version;

    [Editor("版本类型,60", "EditionType")]
    public short EditionType;

    [Editor("道具,100", "Item")]
    public int Item;

    [Editor("数量(废弃), 100")]
    public int Count;
    
    [Editor("推荐, 60")]
    public bool Hot;

    [Editor("VIP, 60")]
    public bool Vip;

    [Editor("神秘商店, 60")]
    public bool Mystery;

    [Editor("分类,80", "StoreMainType")]
    public int MainType;

    [Editor("子类(废弃),80", "StoreSubType")]
    public int SubType;

    [Editor("消耗货币类型,80", "CurrencyType")]
    public int CostType;
    
    [Editor("价格,60")]
    public int Price;

    [Editor("打折价格,60")]
    public int DiscountPrice;

    [Editor("下架,50")]
    public bool Hide;

    [Editor("排序,50")]
    public int Sort;

    [Editor("神秘商店|出现概率, 100")]
    public int ShowRate;

    [Editor("神秘商店|出现分组, 100")]
    public int ShowTbl;

    [Editor("神秘商店|个人限量, 100")]
    public int PersonalLimitedCount;

    [Editor("开始时间|月,40")]
    public short BeginMonth;

    [Editor("开始时间|日,40")]
    public short BeginDay;

    [Editor("开始时间|周,40")]
    public short BeginWeekDay;

    [Editor("开始时间|时,40")]
    public short BeginHour;

    [Editor("开始时间|分,40")]
    public short BeginMinute;

    [Editor("关闭时间|月,40")]
    public short EndMonth;

    [Editor("关闭时间|日,40")]
    public short EndDay;

    [Editor("关闭时间|周,40")]
    public short EndWeekDay;

    [Editor("关闭时间|时,40")]
    public short EndHour;

    [Editor("关闭时间|分,40")]
    public short EndMinute;

    [Editor("限量,50")]
    public int limited_count;

    [Editor("介绍,180")]
    public string Comment;


    /// <summary>
    /// Returns true when limited_count is 0, or when current_count is at least need_count; for
    /// example, limited_count 5, current_count 2 and need_count 3 give false. current_count is not
    /// compared with limited_count here.
    /// </summary>
    public bool CheckCount(int need_count)
    {
        if (limited_count == 0)
            return true;

        if (current_count >= need_count)
            return true;

        return false;
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // Numeric columns use TryParse, so an empty or non-numeric cell leaves the field at 0; a
        // short column outside -32768 to 32767 also fails and gives 0.
        int.TryParse(resource_reader.GetValueByCol("ID"), out ID);

        Name = resource_reader.GetValueByCol("Name");

        short.TryParse(resource_reader.GetValueByCol("EditionType"), out EditionType);

        int.TryParse(resource_reader.GetValueByCol("Item"), out Item);

        int.TryParse(resource_reader.GetValueByCol("Count"), out Count);

        // A flag is true only for the exact text "1"; "true", " 1" or an empty cell all give
        // false.
        Hot = (resource_reader.GetValueByCol("Hot") == "1");

        Vip = (resource_reader.GetValueByCol("Vip") == "1");
        
        Mystery = (resource_reader.GetValueByCol("Mystery") == "1");        

        int.TryParse(resource_reader.GetValueByCol("MainType"), out MainType);

        int.TryParse(resource_reader.GetValueByCol("SubType"), out SubType);

        int.TryParse(resource_reader.GetValueByCol("CostType"), out CostType);
        
        int.TryParse(resource_reader.GetValueByCol("Price"), out Price);

        int.TryParse(resource_reader.GetValueByCol("DiscountPrice"), out DiscountPrice);

        Hide = (resource_reader.GetValueByCol("Hide") == "1");

        int.TryParse(resource_reader.GetValueByCol("Sort"), out Sort);

        int.TryParse(resource_reader.GetValueByCol("ShowRate"), out ShowRate);

        int.TryParse(resource_reader.GetValueByCol("ShowTbl"), out ShowTbl);

        int.TryParse(resource_reader.GetValueByCol("PersonalLimitedCount"), out PersonalLimitedCount);

        // The begin and end time parts are stored as read, and nothing in this class checks their
        // ranges.
        short.TryParse(resource_reader.GetValueByCol("BeginMonth"), out BeginMonth);

        short.TryParse(resource_reader.GetValueByCol("BeginDay"), out BeginDay);

        short.TryParse(resource_reader.GetValueByCol("BeginWeekDay"), out BeginWeekDay);

        short.TryParse(resource_reader.GetValueByCol("BeginHour"), out BeginHour);

        short.TryParse(resource_reader.GetValueByCol("BeginMinute"), out BeginMinute);

        short.TryParse(resource_reader.GetValueByCol("EndMonth"), out EndMonth);

        short.TryParse(resource_reader.GetValueByCol("EndDay"), out EndDay);

        short.TryParse(resource_reader.GetValueByCol("EndWeekDay"), out EndWeekDay);

        short.TryParse(resource_reader.GetValueByCol("EndHour"), out EndHour);

        short.TryParse(resource_reader.GetValueByCol("EndMinute"), out EndMinute);
        
        // A value of 0 here makes CheckCount treat the item as unlimited.
        int.TryParse(resource_reader.GetValueByCol("limited_count"), out limited_count);

        Comment = resource_reader.GetValueByCol("Comment");
    }
}
