using UnityEngine;

public enum DamageDisplayType
{
    /// <summary>
    /// 伤害
    /// </summary>
    DamageDisplayType_Normal = 0,
    /// <summary>
    /// 暴击或MISS 显示BOSSUI上
    /// </summary>
    DamageDisplayType_Burst_Miss,
    /// <summary>
    /// buff类型
    /// </summary>
    DamageDisplayType_Buff,
    /// <summary>
    /// 经验
    /// </summary>
    DamageDisplayType_Exp,
    /// <summary>
    /// 回血加血
    /// </summary>
    DamageDisplayType_AddHp,
};
