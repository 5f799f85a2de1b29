public partial class Proto
{
    // 物品表 Attribute 的标志位(ItemReference.HasFlag)
    public enum FLAG
    {
        /// <summary>
        /// Each value is a distinct bit, so flags combine with |; for example, 1 | 16 is 17.
        /// </summary>
        HasLocLimit = 1,
        HasIQE = 2,
        WantEquipWhenGet = 4,
        RandomBind = 8,
        FixedBind = 16,
        CanNotBeStored = 32,
        CanNotBeP2Etraded = 64,
    }
}
