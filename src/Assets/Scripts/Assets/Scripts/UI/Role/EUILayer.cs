/// <summary>
/// 界面所在的层（Unity层号）
/// </summary>
public enum EUILayer
{
    TOPLAYER = 11,      //最上层界面（提示、特效）
}
