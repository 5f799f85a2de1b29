/// <summary>
/// 属性面板上属性的顺序(PropertyLabel的下标)
/// </summary>
public class CommonProperty
{
    public enum PropertyType
    {
        /// <summary>
        /// Members count up from 0, so FireDef is 12; inserting one shifts every later label index.
        /// </summary>
        MaximumHP = 0,
        Attack,
        Defence,
        Hit,
        Dodge,
        Crit,
        CritAvoid,
        WindAttack,
        ThunderAttack,
        FireAttack,
        WindDef,
        ThunderDef,
        FireDef,
    }
}
