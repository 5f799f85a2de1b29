/*
 * Model asset that names its skinned bones, mesh, textures and effects by path. The texture and
 * effect arrays start empty.
 */
using UnityEngine;

namespace G9ZModel
{
    // 模型配置资源：蒙皮骨骼、网格、贴图与特效
    public class Model : ScriptableObject
    {
        public string SkinnedMeshBonePath;
        public string MeshPath;
        public TextureConfig[] Textures = new TextureConfig[0];
        public EffectConfig[] Effects = new EffectConfig[0];
        public Vector3 Rotation;    // 模型的局部欧拉角
    }
}
