// 世界物体的控制类型位（与 BaseObject.ObjectMaskType 相同的位）
public enum WORLD_OBJECT_MASK
{
    WOM_CTLTYPE_TOY = 0x200,
}
