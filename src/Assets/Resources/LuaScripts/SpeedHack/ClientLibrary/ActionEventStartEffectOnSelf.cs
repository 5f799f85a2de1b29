/*
 * Multiplies the local scale of every particle renderer's transform under an effect by a factor. A
 * null or destroyed effect is ignored.
 */
using UnityEngine;

// 自身特效：按角色缩放调整挂在身上的粒子特效大小
public static class ActionEventStartEffectOnSelf
{
    public static void EffectScale(Transform effect, float scale)
    {
        if (!effect)
            return;
        foreach (ParticleSystemRenderer r in effect.GetComponentsInChildren<ParticleSystemRenderer>())
        {
            // The scale is multiplied, not set, so two calls with 2 leave the renderers at four
            // times their size.
            r.transform.localScale *= scale;
        }
    }
}
