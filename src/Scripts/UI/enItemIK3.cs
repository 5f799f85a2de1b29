/// <summary>
/// 变强提示关心的物品三级类型(物品表IK3): 背包里得到这些材料时提示去对应的功能
/// </summary>
public class enItemIK3
{
    public const int equipForSale = 60;        //装备
    public const int upgradeQuality = 61;      //升品材料
    public const int star = 62;                //占星材料
    public const int soulEnhance = 63;         //战魂培养材料
    public const int soulReLearn = 64;         //战魂洗练材料
    public const int soulPractice = 65;        //战魂修炼材料
    public const int combineEquip = 66;        //装备进阶材料
    public const int petEquip = 67;            //坐骑装备
    public const int petAdvance = 68;          //坐骑进阶材料
    public const int wingAdvanceItem = 69;     //羽翼进阶材料
    public const int magicWeapon = 70;         //神兵升级材料
    public const int magicWeaponSoul = 71;     //神兵魂石
    public const int spiritualPulse = 72;      //灵脉丹药
    public const int toy = 73;                 //宠物口粮
}
