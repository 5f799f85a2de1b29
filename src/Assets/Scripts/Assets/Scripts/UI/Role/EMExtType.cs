/// <summary>
/// 按需向服务器要的扩展数据(UpdateExtData.subid), 灵脉是2
/// </summary>
public enum EMExtType
{
    MET_WING = 1,   //羽翼
}
