/// <summary>
/// 地图物件的触发方式（MapObjectReference.Trigge）
/// </summary>
public enum ObjTrigger
{
    PickUp = 1,
}
