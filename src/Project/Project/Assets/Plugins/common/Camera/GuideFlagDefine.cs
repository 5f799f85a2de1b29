/// <summary>
/// 引导标记编号
/// </summary>
public enum GuideFlagDefine
{
    PlayOpenAnimation = 0,      //开场镜头动画已播放
}
