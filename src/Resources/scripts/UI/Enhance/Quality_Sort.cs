/// <summary>
/// 装备品质(物品表ItemLevel): 0白 1绿 2蓝 3紫 4橙
/// </summary>
public enum Quality_Sort
{
    WHITE_EQUIPMENT = 0,
    GREEN_EQUIPMENT = 1,
    BLUE_EQUIPMENT = 2,
    PURPLE_EQUIPMENT = 3,
    ORANGE_EQUIPMENT = 4,
}
