// 宝藏箱（藏宝图）物品的三级类型
public enum PackageCaseDef
{
    /// <summary>
    /// Only member; its value 40 marks the treasure-case item subtype.
    /// </summary>
    Package_Item_IK3_ID = 40,
}
