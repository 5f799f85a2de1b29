/*
 * World objects that can be found from their GameObject's instance ID. WorldObjectDict maps IDs to
 * objects, GetWorldObject reads that map (as XYSelectableBound does on a click), and Dispose
 * removes the entry. The class forwards action and movement events to its ActionPerformer and
 * IRoleController when they exist, and it adds a motion animator once the model has loaded. It can
 * also move itself without a character controller by casting a ray down to the ground.
 */
using System.Collections.Generic;
using UnityEngine;
using G9ZModel;

/// <summary>
/// 场景中的世界物体（角色、宠物、坐骑）：按 GameObject 实例 ID 登记，持有动作、特效与移动控制
/// </summary>
public class WorldObject : BaseObject
{
    // 世界物体字典：GameObject 实例 ID -> 物体
    public static class WorldObjectDict
    {
        /// <summary>
        /// Static, so entries stay across scenes until ClearAll. Each ID holds one object, and a
        /// second Add with the same ID replaces the first.
        /// </summary>
        static readonly Dictionary<int, WorldObject> Id2Wo = new Dictionary<int, WorldObject>();

        public static void Add(WorldObject wo)
        {
            // An object without a live GameObject is not registered and cannot be found by a
            // click.
            if (wo != null && wo.GameObject)
                Id2Wo[wo.GameObject.GetInstanceID()] = wo;
        }

        public static void Remove(int instanceId)
        {
            // Removing an ID that is not in the map does nothing.
            Id2Wo.Remove(instanceId);
        }

        public static WorldObject FindByInstanceId(int instanceId)
        {
            WorldObject wo;
            return Id2Wo.TryGetValue(instanceId, out wo) ? wo : null;
        }

        public static void ClearAll()
        {
            Id2Wo.Clear();
        }
    }

    public static WorldObject GetWorldObject(int instanceId)
    {
        return WorldObjectDict.FindByInstanceId(instanceId);
    }

    public WorldObject(Role roleConfig) : base(roleConfig)
    {
    }

    public WorldObject(int apprid) : base(ResourceManager.GetRoleConfig(apprid))
    {
    }

    // 坡度限制（怪物不受限）
    public float slopeLimit = 45f;

    // 角色控制器的台阶高度
    public float StepOffset = XYDefines.CharCtrlStepOffset.Player;

    public IRoleController RoleController { get; set; }
    public ActionPerformer mActionPerformer { get; protected set; }
    public XYRoleMotionAnimator xyRoleMotionAnimator { get; protected set; }
    public SkillController mSkillController { get; protected set; }
    public RideObject RideObject { get; protected set; }

    // 挂上移动控制、动作特效与技能控制（非 UI 显示的物体；主角的操控只在游戏场景里）
    protected void InitializeComponent()
    {
        if (!GameObject) return;
        mActionPerformer = GameObject.AddComponent<ActionPerformer>();
        if (IsMainPlayer() && GameManager.isInGame)
        {
            RoleController = GameObject.AddComponent<MainPlayControl>();
            mSkillController = GameObject.AddComponent<SkillController>();
        }
        else if (GameManager.isInGame)
            RoleController = GameObject.AddComponent<XYRoleController>();
    }

    // 模型载入后在模型上挂动作状态机
    public override void AssetLoadOver()
    {
        base.AssetLoadOver();
        // The animator is added at most once. It is skipped when the object is disposed, has no
        // role model or already has an animator, and for toys.
        if (!Disposed && RoleGameObject && !xyRoleMotionAnimator && !IsToy())
            xyRoleMotionAnimator = RoleGameObject.AddComponent<XYRoleMotionAnimator>();
    }

    public virtual bool IsPetMode() { return false; }

    public virtual bool IsBoss() { return false; }

    public virtual bool IsDead() { return false; }

    public bool IsMoving()
    {
        // An object without a controller never counts as moving.
        return RoleController != null && RoleController.MoveSpeed > 0f;
    }

    // 骑乘时角色跟随坐骑的位置
    public void KeepTransformWithPet()
    {
        // Copies this object's position and rotation onto the mount, only in pet mode and only
        // when both transforms exist.
        if (IsPetMode() && RideObject && RideObject.Transform && Transform)
        {
            RideObject.Transform.position = Transform.position;
            RideObject.Transform.rotation = Transform.rotation;
        }
    }

    public void StartAction(string action, int target = 0, Vector3 pos = default(Vector3), EventPart part = EventPart.End)
    {
        if (mActionPerformer)
            mActionPerformer.StartAction(action, target, pos, part);
    }

    // 不经角色控制器移动：水平移动 movement 再贴地，坡度超过 slopeLimit 时不动；返回是否移动了
    public bool MoveWithoutCharctrl(Vector3 movement, float distance, out Vector3 normalGround, bool ignoreSlope = false)
    {
        // Set first, so normalGround is up when the call returns early or no ground is hit.
        normalGround = Vector3.up;
        if (!Transform || distance <= 0f)
            return false;
        // Only the x and z of movement are used, and distance only gates the call. Example:
        // position (0,5,0) with movement (1,9,2) tries (1,5,2), then takes the height from the
        // ray.
        Vector3 pos = Transform.position + new Vector3(movement.x, 0f, movement.z);
        RaycastHit hit;
        // With no hit, the object still moves horizontally and keeps its old height.
        if (XYClientCommon.RaycastDown(pos, true, out hit))
        {
            normalGround = hit.normal;
            // A ground normal 60 degrees from up with slopeLimit 45 refuses the move and leaves
            // the position unchanged, although normalGround has already been set.
            if (!ignoreSlope && Vector3.Angle(hit.normal, Vector3.up) > slopeLimit)
                return false;
            pos.y = hit.point.y;
        }
        Transform.position = pos;
        return true;
    }

    public void OnEventMove(float currentMoveSpeed)
    {
        if (RoleController != null)
            RoleController.OnEventMove(currentMoveSpeed);
    }

    public void OnEventMoveDone(float x, float z)
    {
        if (RoleController != null)
            RoleController.OnEventMoveDone(x, z);
    }

    public void OnTeleport(float x, float z, Proto.SyncEvent.Position.TeleportType type)
    {
        if (RoleController != null)
            RoleController.OnTeleport(x, z, type);
    }

    protected override void Dispose(bool isDisposing)
    {
        // Removes the entry under the current GameObject's instance ID and disposes the mount
        // before the base cleanup runs.
        if (GameObject)
            WorldObjectDict.Remove(GameObject.GetInstanceID());
        if (RideObject)
            RideObject.Dispose();
        RideObject = null;
        base.Dispose(isDisposing);
    }
}
