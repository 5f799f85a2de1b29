/// <summary>
/// 背包的新手引导步骤
/// </summary>
public enum PrimaryGuideType
{
    PGT_EQUIP = (int)NoviceGuideConditionType.OpenBagID,     //穿装备
    PGT_TREASURY = 18,                                  //使用宝箱
}
