// 物品三级类型中施法使用的几类（ItemReference.IK3）
public enum ItemK3
{
    ITEMK3_BOX_KEY = 41,            //宝箱钥匙
    ITEMK3_DOUBLE_EXPERIENCE = 42,  //双倍经验
    ITEMK3_STRONGER_EFFECT = 43,    //强化效果
}
