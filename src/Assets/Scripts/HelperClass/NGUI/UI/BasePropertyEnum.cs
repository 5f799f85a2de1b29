/// <summary>
/// 灵脉界面关心的角色属性
/// </summary>
public enum BasePropertyEnum
{
    PE_spiritual_useful = -3,   //可用灵气(服务器没有单独下发这个属性, 随灵脉数据更新)
}
