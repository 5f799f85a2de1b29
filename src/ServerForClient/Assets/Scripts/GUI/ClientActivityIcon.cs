/// <summary>
/// 主界面精英副本图标：点击打开精英副本；新功能开放时图标飞到这里并播放开放特效
/// </summary>
public class ClientActivityIcon : FuncOpenIcon<ClientActivityIcon>
{
    /// <summary>
    /// ELITE_DUNGEON is both the click target and GetDefineID's result.
    /// </summary>
    protected override int WindowId { get { return GameUIDefine.ELITE_DUNGEON; } }
}
