using UnityEngine;

/// <summary>
/// 天书格子上的强化特效挂点
/// </summary>
public class EnchanceItemEffect : MonoBehaviour
{
}
