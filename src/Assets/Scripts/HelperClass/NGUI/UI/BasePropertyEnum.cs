/// <summary>
/// 灵脉界面关心的角色属性
/// </summary>
public enum BasePropertyEnum
{
    PE_spiritual_useful = 80,   //可用灵气(服务器没有单独下发这个属性, 随灵脉数据更新; 取 ClientRole 81 格属性表里 Proto.PropertyType 没用的空号)
}
