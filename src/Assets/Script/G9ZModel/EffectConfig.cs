/*
 * Data for one effect attached to a model: asset path, active flag, bone to bind to, and local
 * scale, position and rotation. Scale starts at one and the other vectors at zero.
 */
using UnityEngine;

namespace G9ZModel
{
    // 模型特效：资源路径、是否启用、挂点骨骼与局部变换
    public class EffectConfig
    {
        public string EffectAssetPath;
        public bool Active;
        public string BindBone;
        public Vector3 Scale = Vector3.one;
        public Vector3 Position;
        public Vector3 Rotation;
    }
}
