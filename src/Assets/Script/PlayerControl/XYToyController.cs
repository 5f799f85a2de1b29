/*
 * Keeps a toy object trailing its owner role on the ground. Awake binds the component to the
 * ToyObject of the same GameObject and removes itself if there is none. Each Update measures the
 * horizontal distance to the owner. Beyond 6 the toy is snapped to 3 from the owner on its own
 * side; within 3 it stands still; in between it faces the owner and walks toward that point at the
 * owner's speed. moveSpeed_ exposes that speed through the IRoleController members, whose event
 * handlers are empty.
 */
using System;
using UnityEngine;
using static Proto;

public class XYToyController : MonoBehaviour , IRoleController
{
    private const float MAX_DISTANCE = 6.0f;
    private const float MIN_DISTANCE = 3.0f;

    public static bool ClientMove = false;
    public bool CanMove = true;
    public bool IsMove = false;
    private ToyObject toy;
    private float destX_;
    private float destZ_;
    private float moveSpeed_;

    #region IRoleController implement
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
    public void OnEventMove(float currentMoveSpeed)
    {
    }
    public void OnEventMoveDone(float x, float z)
    {
    }
    public void OnTeleport(float x, float z, SyncEvent.Position.TeleportType type)
    {
    }
    public void OnEventMovedataChange()
    {
    }
    #endregion
    /// <summary>
    /// Grounds a point by casting down and adding the role's ground offset; Update treats a zero
    /// result as no ground found.
    /// </summary>
    void getGroundInfo(Vector3 posin, out Vector3 pos)
    {
        RaycastHit hit;

        XYClientCommon.RaycastDown(posin, true, out hit);
        pos = hit.point;
        pos.y += XYClientCommon.RelativeYGroundToMesh;
    }

    void Awake()
    {
        toy = WorldObject.GetWorldObject(gameObject.GetInstanceID()) as ToyObject;

        if (!toy)
        {
            Destroy(this);
            return;
        }

        toy.StepOffset = XYDefines.CharCtrlStepOffset.Monster;
    }

    void Start()
    {
        transform.forward = toy.owner.cr.Forward_FromMoveData;
    }

    public void LookAt(Vector3 target)
    {
        Vector3 temp = target - transform.position;
        temp.y = 0;
        if (temp.x != 0 || temp.z != 0)
        {
            float inv = 1 / Mathf.Sqrt(temp.x * temp.x + temp.z * temp.z);
            if (inv == 0)
            {
                return;
            }
            temp *= inv;
            transform.forward = temp;
        }
    }

    void Update()
    {
        if (CanMove)
        {
            Vector3 cur_pos = transform.position;
            Vector3 diff = cur_pos - toy.owner.Transform.position;
            diff.y = 0;
            float distance = Mathf.Sqrt(diff.x * diff.x + diff.z * diff.z);
            if (distance > MAX_DISTANCE)
            {
                moveSpeed_ = 0f;
                // For example, with the owner at the origin and the toy 8 to the east, diff is
                // scaled by 3/8 to 3 east, grounded and placed there directly, falling back to the
                // owner's position.
                diff = diff * (MIN_DISTANCE / distance);
                getGroundInfo(toy.owner.Transform.position + diff, out cur_pos);
                if (cur_pos.Equals(Vector3.zero))
                {
                    cur_pos = toy.owner.Transform.position;
                }
                transform.position = cur_pos;
                return;
            }
            else if (distance <= MIN_DISTANCE)
            {
                moveSpeed_ = 0;
                return;
            }
            else
            {
                transform.forward = diff * -1 / distance;
                // The goal is 3 from the owner on the toy's side. Each step is capped at speed
                // times deltaTime; for example, speed 5 and deltaTime 0.02 give 0.1. A downward y
                // of 9.8 times deltaTime keeps the toy on the ground.
                diff = diff * (MIN_DISTANCE / distance);
                moveSpeed_ = toy.owner.cr.Speed;
                destX_ = diff.x;
                destZ_ = diff.z;
                Vector3 dir = toy.owner.Transform.position + diff - transform.position;
                if (dir.x == 0 && dir.z == 0)
                {
                    moveSpeed_ = 0;
                    return;
                }
                float distance2 = Mathf.Sqrt(dir.x * dir.x + dir.z * dir.z);
                float standerrSpace = moveSpeed_ * Time.deltaTime;
                if (distance2 > standerrSpace)
                {
                    float inv = 1 / distance2;
                    dir.x *= inv * standerrSpace;
                    dir.z *= inv * standerrSpace;
                    distance2 = standerrSpace;
                }
                dir.y = -9.8f * Time.deltaTime;
                Vector3 pos;
                toy.MoveWithoutCharctrl(dir, distance2, out pos);
            }
        }
    }
}
