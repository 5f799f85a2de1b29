// 商店物品的主分类（StoreReference.MainType）
public enum MainItemType
{
    MATERIAL = 1,   //材料
    GIFT = 2,       //礼包
    HONOR = 3,      //荣誉
    OTHER = 4,      //其它
}
