/// <summary>
/// 主界面战神殿图标：点击打开战神殿；新功能开放时图标飞到这里并播放开放特效
/// </summary>
public class SoulTempleIcon : FuncOpenIcon<SoulTempleIcon>
{
    /// <summary>
    /// SOUL_FACTORY_UI is both the click target and GetDefineID's result.
    /// </summary>
    protected override int WindowId { get { return GameUIDefine.SOUL_FACTORY_UI; } }
}
