/*
 * Everything hangs on moveSpeed_: OnEventMove sets it, OnEventMoveDone and OnTeleport reset it to
 * zero, and Update moves the role only while it is positive and Awake found a RoleObject for this
 * GameObject. Movement goes through RoleObject.Move with horizontal offsets. On arrival, the final
 * position is passed back through OnEventMoveDone.
 */
using UnityEngine;

// 其他角色 (非主角) 的移动控制 (IRoleController): 服务器同步的移动 (ClientRole.OnEventMove) 让角色以同步的速度走向
// 它的目的地 (ClientRole.dest_x, dest_z), 到了就停; 移动结束 (MoveDone) 与瞬移把角色放到服务器给的位置停下
public class XYRoleController : MonoBehaviour, IRoleController
{
    private RoleObject ro_;
    private float moveSpeed_;

    public float MoveSpeed
    {
        get { return moveSpeed_; }
    }

    public float MoveX
    {
        get { return moveSpeed_; }
    }

    public float MoveZ
    {
        get { return moveSpeed_; }
    }

    void Awake()
    {
        ro_ = RoleObject.GetRO(gameObject.GetInstanceID());
    }

    public void OnEventMove(float currentMoveSpeed)
    {
        moveSpeed_ = currentMoveSpeed;
        LOG.Trace("{0} 走向 ({1:0.0}, {2:0.0})", ro_.cr.Name, ro_.cr.dest_x, ro_.cr.dest_z);
    }

    public void OnEventMoveDone(float x, float z)
    {
        moveSpeed_ = 0f;
        transform.position = new Vector3(x, transform.position.y, z);
        LOG.Trace("{0} 停在 ({1:0.0}, {2:0.0})", ro_.cr.Name, x, z);
    }

    public void OnTeleport(float x, float z, Proto.SyncEvent.Position.TeleportType type)
    {
        OnEventMoveDone(x, z);
    }

    public void OnEventMovedataChange()
    {
    }

    void Update()
    {
        if (moveSpeed_ <= 0f || ro_ == null)
        {
            return;
        }
        // Y is zeroed so only horizontal distance decides arrival and facing.
        Vector3 to = new Vector3(ro_.cr.dest_x - transform.position.x, 0f, ro_.cr.dest_z - transform.position.z);
        float step = moveSpeed_ * Time.deltaTime;
        // Speed 4 at deltaTime 0.05 gives a step of 0.2, so a remaining distance of 0.15 is
        // covered exactly and the move ends this frame.
        if (to.magnitude <= step)
        {
            ro_.Move(to);
            OnEventMoveDone(transform.position.x, transform.position.z);
            return;
        }
        transform.forward = to.normalized;
        ro_.Move(to.normalized * step);
    }
}
