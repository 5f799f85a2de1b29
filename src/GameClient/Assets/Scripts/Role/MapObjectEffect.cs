// 地图物件的效果类型（MapObjectReference.EF1）
public enum MapObjectEffect
{
    Treasure = 1,   //宝箱（皇宫夺宝）
}
