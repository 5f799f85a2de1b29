/// <summary>
/// 杂项表一行：功能id下的一组参数（MiscConfig的p1~p13）
/// </summary>
public class MiscReference : PropDefine
{
    /// <summary>
    /// 商店消耗货币类型
    /// </summary>
    public enum EnumStoreCostType
    {
        TYPE_STORE_COST_MONEY,
        TYPE_STORE_COST_BD,
        TYPE_STORE_COST_HONOR,
    }

    public MiscConfig[] misc_conf;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.misc_conf = (MiscConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("misc_conf"), StructListToXML.GetStructListType("MiscConfig[]"));
    }
}
