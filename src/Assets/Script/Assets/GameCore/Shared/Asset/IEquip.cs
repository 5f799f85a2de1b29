internal interface IEquip
{
    /// <summary>
    /// 获取装备的道具引用
    /// </summary>
    /// <returns></returns>
    ItemReference GetItemReference();

    /// <summary>
    /// 获取装备的升星级别
    /// </summary>
    /// <returns></returns>
    int GetEquipStarByType();

    short GetQuality();
};
