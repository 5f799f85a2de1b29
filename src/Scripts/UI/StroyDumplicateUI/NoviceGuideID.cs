/// <summary>
/// 副本的新手引导步骤
/// </summary>
public enum NoviceGuideID
{
    None = NoviceGuideConst.NONE,
    DungonFirstGuide = 5,       //第一次进副本
}
