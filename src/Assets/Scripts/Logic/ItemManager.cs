// 物品容器大小
public static class ItemManager
{
    /// <summary>
    /// Because this is a const, the value 32 is compiled into every use site.
    /// </summary>
    public const int MaxStoreNum = 32;  //仓库格数（MainPlayer.storeHouseItem_）
}
