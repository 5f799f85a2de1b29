/// <summary>
/// 持续效果（属性）类型（EditorEnum描述为显示名与美术字）
/// </summary>
public class HoldEffectType
{
}
