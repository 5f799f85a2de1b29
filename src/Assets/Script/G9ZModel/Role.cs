/*
 * Role model asset data. The arrays start empty and Scale starts at one, so a fresh asset has no
 * base looks or animations and unit size.
 */
using UnityEngine;

namespace G9ZModel
{
    // 角色模型配置资源：外观 ID、骨骼资源、基础外观（装备配置资源路径）、缩放、武器骨骼、碰撞盒、称号高度、动画
    public class Role : ScriptableObject
    {
        /// <summary>
        /// RideObject copies this id into its HorseApprid.
        /// </summary>
        public int ApprId;
        public string Bone;
        public string[] BaseLook = new string[0];
        public Vector3 Scale = Vector3.one;
        public string LeftWeaponBone = string.Empty;
        public string RightWeaponBone = string.Empty;
        public Vector3 ColliderBoxSize;
        public float TitleHeight;
        public AnimationConfig[] Animations = new AnimationConfig[0];
        public int RideId;          // 非玩家角色的坐骑外观，0 为无
        public string RootBone;
    }
}
