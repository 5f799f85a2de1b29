/// <summary>
/// 新手引导常量
/// </summary>
public class NoviceGuideConst
{
    public const int NONE = -1;         //没有引导
    public const int ATTACK_NOW = 1;    //引导立即攻击（点技能按钮）
}
