/*
 * Drives the main player's movement as a state machine. One current state object, held in cs,
 * receives input events: move by direction, move to a point, teleport, go to an NPC or monster,
 * death, relive and charging. Each handler either returns a replacement state or null to stay.
 * Assigning cs calls OnDestroy on the outgoing state and then OnInit on the incoming one, so
 * states start nav paths in OnInit and release them in OnDestroy. UpdateState runs the current
 * state's Update, which may likewise return the next state. Movement states steer the NavMeshAgent
 * on MainPlayControl and send MsgPacket.Move messages that sync position, destination, speed and
 * packed facing data.
 */
using System;
using System.Linq;
using UnityEngine;

internal static class ControlState
{
    #region ----------CState----------
    /// <summary>
    /// Default handlers inherited by the concrete states. A null return from any handler means keep
    /// the current state; a non-null one is installed through ControlState.cs.
    /// </summary>
    public class CStateBase
    {
        #region ----------Base----------
        protected CStateBase()
        {
        }

        /// <summary>
        /// The base Update returns null, so a state without its own Update only leaves when an
        /// input handler replaces it.
        /// </summary>
        public virtual CStateBase Update()
        {
            return null;
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnInit()
        {
        }

        /// <summary>
        /// A direction move starts only when the role's StateMove flag allows it; otherwise the
        /// input is dropped and the state stays.
        /// </summary>
        public virtual CStateBase OnMoveDir(Vector3 dir, float dis)
        {
            if (!control.cr.StateMove)
            {
                return null;
            }

            CStateMove state = new CStateMove(dir, dis);
            return state;
        }

        public virtual CStateBase OnMovePoint(Vector3 pos)
        {
            if (!control.cr.StateMove)
            {
                return null;
            }

            CStateMove state = new CStateMove(pos);
            return state;
        }

        /// <summary>
        /// Snaps the agent onto the ground at pos and faces forward, then switches to Idle, so any
        /// ongoing move or chase is abandoned.
        /// </summary>
        public virtual CStateBase OnTeleport(Vector3 pos, Vector3 forward)
        {
            XYClientCommon.AdjustRoleToGround(pos, control.nav);
            control.nav.transform.forward = forward;

            return new CStateIdle();
        }

        /// <summary>
        /// A null NPC, or a role that may not move, leaves the state unchanged.
        /// </summary>
        public virtual CStateBase OnGotoNpc(RoleObject npc, Action<RoleObject> finisher)
        {
            if (npc == null)
            {
                return null;
            }

            if (!control.cr.StateMove)
            {
                return null;
            }

            CStateBase state = new CStateGotoNpc(npc, finisher);
            return state;
        }

        /// <summary>
        /// A null or dead target is ignored and the current state stays.
        /// </summary>
        public virtual CStateBase OnGotoMonster(RoleObject npc, ClientSkill skill)
        {
            if (npc == null)
            {
                return null;
            }

            ClientRole cr = npc.cr;
            if (cr.StateDead)
            {
                return null;
            }

            if (MainPlayer.Instance.InSkillDistance(skill, npc))
            {
                return new CStateGotoMonster(npc, skill);
            }
            else
            {
                return new CStateAttack(npc, skill);
            }
        }

        public virtual CStateBase OnDead()
        {
            return new CStateDead();
        }

        public virtual CStateBase OnRelive()
        {
            return new CStateIdle();
        }

        public virtual void OnMoveSpeed()
        {
        }

        /// <summary>
        /// CStateDead does not override this, so a charge also replaces the dead state.
        /// </summary>
        public virtual CStateBase OnCharging(Vector3 position, bool ischarging)
        {
            return new CStateCharging(position, ischarging);
        }
        #endregion
    }

    /// <summary>
    /// Resting state with no Update of its own; it stays until an input handler returns another
    /// state.
    /// </summary>
    public class CStateIdle : CStateBase
    {
        public CStateIdle()
        {
            LOG.TraceRed("Change State Idle.");
        }

        /// <summary>
        /// Teleporting while idle only repositions the agent; returning null keeps this state
        /// instead of building a new Idle.
        /// </summary>
        public override CStateBase OnTeleport(Vector3 pos, Vector3 forward)
        {
            XYClientCommon.AdjustRoleToGround(pos, control.nav);
            control.nav.transform.forward = forward;

            return null;
        }

        // 如果被强制Idle，则死亡状态取消。
        public override CStateBase OnRelive()
        {
            return null;
        }
    }

    /// <summary>
    /// Entered on death. It swallows all move, goto, teleport and repeated death input, and leaves
    /// only on relive or when the role's dead flag clears.
    /// </summary>
    public class CStateDead : CStateBase
    {
        #region ----------Base----------
        public CStateDead()
        {
        }

        public override CStateBase OnMoveDir(Vector3 dir, float dis)
        {
            return null;
        }

        public override CStateBase OnMovePoint(Vector3 pos)
        {
            return null;
        }

        public override CStateBase OnTeleport(Vector3 pos, Vector3 forward)
        {
            return null;
        }

        public override CStateBase OnGotoNpc(RoleObject npc, Action<RoleObject> finisher)
        {
            return null;
        }

        public override CStateBase OnGotoMonster(RoleObject npc, ClientSkill skill)
        {
            return null;
        }

        public override CStateBase OnDead()
        {
            return null;
        }

        public override CStateBase OnRelive()
        {
            return new CStateIdle();
        }

        /// <summary>
        /// Runs when installed through the cs setter, so DeadManager.OnDead fires once per entry;
        /// OnDestroy pairs it with OnRelive whichever state replaces this one.
        /// </summary>
        public override void OnInit()
        {
            DeadManager.OnDead();
        }

        public override void OnDestroy()
        {
            DeadManager.OnRelive();
            base.OnDestroy();
        }
        #endregion

        #region ----------Opera----------
        /// <summary>
        /// Polls the role flag, so the player also leaves death when the flag clears without a
        /// relive call reaching OnPlayerDead.
        /// </summary>
        public override CStateBase Update()
        {
            ClientRole cr = control.cr;
            if (!cr.StateDead)
            {
                return new CStateIdle();
            }

            return null;
        }
        #endregion


    }

    /// <summary>
    /// Moves the player either along a direction for a distance (dirOrDest_ true) or along a nav
    /// path to a point (false), sending move sync messages as it goes.
    /// </summary>
    public class CStateMove : CStateBase
    {
        #region ----------Base----------
        /// <summary>
        /// Remembers which MainPlayControl instance the path was set on; Update compares it to
        /// detect a replaced control.
        /// </summary>
        private int ControlInstanceId = -1;
        /// <summary>
        /// Shared setup for both public constructors: direction mode with a zero direction, the
        /// current position as destination, and the player's speed copied onto the control.
        /// </summary>
        private CStateMove()
        {
            dirOrDest_ = true;
            last_dir_ = Vector3.zero;
            dir_ = Vector3.zero;
            dis_ = 0;

            dest_ = ControlState.control.Position;
            lastDest_ = ControlState.control.Position;
            setDirTime_ = GameTimer.time;

            LOG.TraceRed("Change State Move.");

            sendStop_ = false;
            nextCorner_ = Vector3.zero;

            ControlState.control.MoveSpeed = MainPlayer.Instance.Speed;

            ControlInstanceId = ControlState.control.GetInstanceID();
        }

        public CStateMove(Vector3 point)
            : this()
        {
            dest_ = point;
            dirOrDest_ = false;
        }

        public CStateMove(Vector3 dir, float dis)
            : this()
        {
            dir_ = dir;
            dis_ = dis;
            dirOrDest_ = true;
        }

        /// <summary>
        /// Called by the cs setter after construction. It applies the stored direction or
        /// destination to the nav agent, forcing the destination even though dest_ may be within
        /// 0.5 of it.
        /// </summary>
        public override void OnInit()
        {
            if (dirOrDest_)
            {
                // dir
                SetDir(dir_, dis_);
            }
            else
            {
                // dest
                SetPoint(dest_, true);
            }
        }

        /// <summary>
        /// StopMove clears the path, zeroes the move animation and sends a stop message; then the
        /// target position that SetPoint published is cleared.
        /// </summary>
        public override void OnDestroy()
        {
            StopMove();
            GameData.curTargetPos = Vector3.zero;
        }
        #endregion

        #region ----------Opera----------
        /// <summary>
        /// Leaves through OnMoveFinished as soon as the role may no longer move, so the virtual
        /// hook decides the follow-up state.
        /// </summary>
        public override CStateBase Update()
        {
            ClientRole cr = control.cr;
            if (!cr.StateMove)
            {
                return OnMoveFinished();
            }

            // 判断临时 CStateMove 实例和常驻实例
            if (ControlInstanceId != ControlState.control.GetInstanceID())
            {
                // A new control instance has no path yet, so OnInit reissues the direction or
                // destination on it.
                ControlInstanceId = ControlState.control.GetInstanceID();
                OnInit();
            }

            DoSomeLogicCheck();
            if (dirOrDest_)
            {
                if (dir_ == Vector3.zero)
                {
                    // dir for no move
                    return new CStateIdle();
                }

                if (dis_ <= 0.01f)
                {
                    return OnMoveFinished();
                }
                else
                {
                    // A direction move ends once 60 has passed on GameTimer.time since the last
                    // SetDir, so a stale input cannot drive the player indefinitely.
                    if (GameTimer.time >= setDirTime_ + 60)
                    {
                        return OnMoveFinished();
                    }

                    Vector3 oldPos = control.Position;

                    float d = Time.deltaTime * ControlState.control.MoveSpeed;
                    control.nav.Move(dir_ * d);

                    Vector3 curPos = control.Position;
                    // Speed and the remaining distance come from the distance actually covered, so
                    // collisions shorten the step. For example, speed 5 and deltaTime 0.02 ask for
                    // 0.1; if the agent only moves 0.04, dis_ drops by 0.04 and the reported speed
                    // is 2.
                    d = Vector3.Distance(curPos, oldPos);
                    float speed = d / Time.deltaTime;

                    dis_ -= d;

                    // A blocked agent sends one stop message but stays in this state, so it
                    // resumes moving if the obstacle clears.
                    if (speed <= 0.01f)
                    {
                        SyncStopMove(curPos);
                        return null;
                    }

                    control.SetMove(dir_, new Vector3(1, 0, 1));

                    SyncMoveDir(curPos, dir_, speed);
                }
            }
            else
            {
                // remainingDistance is not usable while the path is still being computed, so wait
                // a frame.
                if (control.nav.pathPending)
                {
                    return null;
                }

                float d = control.nav.remainingDistance;
                if (d < 0.1f)
                {
                    return OnMoveFinished();
                }
                else
                {
                    // logic
                    Vector3 p0 = lastDest_;

                    // lastDest_ holds last frame's position, so the reported speed is the distance
                    // covered since then divided by this frame's deltaTime.
                    Vector3 p1 = control.Position;
                    lastDest_ = p1;

                    d = Vector3.Distance(p1, p0);
                    float speed = d / Time.deltaTime;

                    // The sent direction runs from last frame's position to the agent's next path
                    // corner, flattened to the ground plane.
                    Vector3 p2 = control.nav.steeringTarget;

                    // logic
                    p0.y = 0;
                    p2.y = 0;
                    Vector3 ddir = p2 - p0;
                    ddir.Normalize();

                    control.SetMove(ddir, new Vector3(1, 0, 1));

                    SyncMovePoint(p0, p2, speed);
                }
            }

            return null;
        }

        /// <summary>
        /// Repeated input while moving retargets this state instead of building a new one.
        /// </summary>
        public override CStateBase OnMoveDir(Vector3 dir, float dis)
        {
            SetDir(dir, dis);
            return null;
        }

        public override CStateBase OnMovePoint(Vector3 pos)
        {
            SetPoint(pos);
            return null;
        }

        /// <summary>
        /// Keeps the agent speed in step with the player's speed when it changes mid-move.
        /// </summary>
        public override void OnMoveSpeed()
        {
            control.MoveSpeed = MainPlayer.Instance.Speed;
        }

        // set move dir
        protected void SetDir(Vector3 dir, float dis)
        {
            // from point to dir
            if (!dirOrDest_)
            {
                // Switching from point to direction mode drops the nav path so it no longer steers
                // the agent.
                control.nav.ResetPath();
            }

            if (last_dir_ == Vector3.zero)
            {
                last_dir_ = dir;
                dir_ = dir;
            }
            else
            {
                // Ground-plane dot product of the old and new directions. A result of at least
                // 0.98 (within about 11 degrees for unit vectors) keeps the old direction, so
                // small jitter does not change dir_ or trigger new sync messages. For example, old
                // (1,0,0) and new (0.99,0,0.14) give 0.99, so dir_ stays (1,0,0).
                float flag = last_dir_.x * dir.x + last_dir_.z * dir.z;
                if (flag < 0.98f)
                {
                    dir_ = dir;
                    last_dir_ = dir;
                }
                else
                {
                    dir_ = last_dir_;
                }
            }

            dis_ = dis;
            dirOrDest_ = true;

            // Restarts the 60 timeout checked in Update.
            setDirTime_ = GameTimer.time;
        }

        // set move dest point
        protected void SetPoint(Vector3 pos, bool forceSet = false)
        {
            // from dir to point
            if (dirOrDest_)
            {
                // Switching from direction to point mode drops any previous path before the new
                // destination is set.
                control.nav.ResetPath();
            }

            // A new destination under 0.5 from the current one is ignored unless forced; for
            // example, a target that moved 0.3 keeps the old path rather than re-pathing.
            float dist = Vector3.Distance(dest_, pos);
            if (forceSet || dist >= 0.5f)
            {
                dest_ = pos;
                dest_ = XYClientCommon.AdjustToGround(dest_);
                control.nav.SetDestination(dest_);
            }

            // Clearing last_dir_ makes the next SetDir take its direction as given, without the
            // 0.98 comparison.
            last_dir_ = Vector3.zero;

            // Resetting lastDest_ keeps the first speed computed in point mode from spanning the
            // whole previous move.
            lastDest_ = ControlState.control.Position;

            dirOrDest_ = false;

            GameData.curTargetPos = dest_;
        }

        // sync
        protected void SyncMoveDir(Vector3 curPos, Vector3 dir, float speed)
        {
            // A message goes out in three cases: nothing has been sent since the last stop, the
            // player's direction no longer points at the last sent destination (dot at most 0.98),
            // or the player is within 1 of it.
            bool sendMove = false;

            if (nextCorner_ == Vector3.zero)
            {
                sendMove = true;
            }
            else
            {
                Vector3 d = new Vector3(nextCorner_.x - curPos.x, 0, nextCorner_.z - curPos.z);
                d.Normalize();

                float f = d.x * dir.x + d.z * dir.z;
                if (f <= 0.98f)
                {
                    sendMove = true;
                }
                else
                {
                    float dist = Vector3.Distance(nextCorner_, curPos);
                    if (dist <= 1.0f)
                    {
                        sendMove = true;
                    }
                }
            }

            if (sendMove)
            {
                // The reported destination lies 10 ahead along dir, cut short where the agent's
                // Raycast along the nav mesh hits.
                Vector3 destPos = curPos + dir * 10;
                NavMeshHit hit;
                if (control.nav.Raycast(destPos, out hit))
                {
                    destPos = hit.position;
                }

                if (Vector3.Distance(curPos, destPos) <= 0.2f)
                {
                    // no message when near it
                    return;
                }

                using (MsgPacket.Move clientMove = new MsgPacket.Move())
                {
                    clientMove.SetCurPosition(curPos.x, curPos.z);
                    clientMove.SetDestPosition(destPos.x, destPos.z);
                    clientMove.SetSpeed(speed);

                    // Move amounts are truncated to int. Any value above 0.001 in magnitude that
                    // truncates to 0 is sent as 1, so 0.4 and -0.4 both become 1.
                    int moveX = (int)control.MoveX;
                    int moveZ = (int)control.MoveZ;

                    if (moveX == 0 && Mathf.Abs(control.MoveX) > 0.001f)
                    {
                        moveX = 1;
                    }

                    if (moveZ == 0 && Mathf.Abs(control.MoveZ) > 0.001f)
                    {
                        moveZ = 1;
                    }

                    clientMove.SetMoveData(MakeMoveData(dir.x, dir.z, moveX, moveZ));

                    clientMove.Send();
                }

                // Remembering the sent destination lets later calls skip sending while the player
                // keeps heading for it.
                nextCorner_ = destPos;
                sendStop_ = false; // reset sendStop_, must move on
            }
        }

        // sync
        protected void SyncMovePoint(Vector3 curPos, Vector3 destPos, float speed)
        {
            // Sends only when the steering corner differs from the last one sent. The move amounts
            // come from MainPlayControl.Instance with the same truncation as SyncMoveDir, and the
            // direction is the normalized ground-plane vector from curPos to the corner.
            MainPlayControl mp = MainPlayControl.Instance;

            if (nextCorner_ == Vector3.zero || nextCorner_ != destPos)
            {
                using (MsgPacket.Move clientMove = new MsgPacket.Move())
                {
                    clientMove.SetCurPosition(curPos.x, curPos.z);
                    clientMove.SetDestPosition(destPos.x, destPos.z);
                    clientMove.SetSpeed(speed);

                    int moveX = (int)mp.MoveX;
                    int moveZ = (int)mp.MoveZ;

                    if (moveX == 0 && Mathf.Abs(mp.MoveX) > 0.001f)
                    {
                        moveX = 1;
                    }

                    if (moveZ == 0 && Mathf.Abs(mp.MoveZ) > 0.001f)
                    {
                        moveZ = 1;
                    }

                    Vector3 dir = new Vector3(destPos.x - curPos.x, 0, destPos.z - curPos.z);
                    dir.Normalize();

                    clientMove.SetMoveData(MakeMoveData(dir.x, dir.z, moveX, moveZ));

                    clientMove.Send();

                }

                nextCorner_ = destPos;
                sendStop_ = false;
            }
        }

        protected void SyncStopMove(Vector3 curPos)
        {
            // reset for nextCorner_, forceSet stop next move
            nextCorner_ = Vector3.zero;

            // sendStop_ stays true until a move message is sent, so a stopped or blocked player
            // sends at most one stop message in a row, with its current position as both current
            // and destination.
            if (!sendStop_)
            {
                using (MsgPacket.Move clientMove = new MsgPacket.Move())
                {
                    clientMove.SetCurPosition(curPos.x, curPos.z);
                    clientMove.SetDestPosition(curPos.x, curPos.z);   // also cur
                    clientMove.SetSpeed(ControlState.control.MoveSpeed);

                    int moveX = (int)ControlState.control.MoveX;
                    int moveZ = (int)ControlState.control.MoveZ;

                    if (moveX == 0 && Mathf.Abs(ControlState.control.MoveX) > 0.001f)
                    {
                        moveX = 1;
                    }

                    if (moveZ == 0 && Mathf.Abs(ControlState.control.MoveZ) > 0.001f)
                    {
                        moveZ = 1;
                    }

                    Vector3 dir = ControlState.control.nav.transform.forward;
                    clientMove.SetMoveData(MakeMoveData(dir.x, dir.z, moveX, moveZ));

                    clientMove.Send();
                }

                sendStop_ = true;
            }


        }

        /// <summary>
        /// The null checks let this run when the control or its agent is already gone; in that case
        /// nothing is reset or sent.
        /// </summary>
        protected void StopMove()
        {
            if (ControlState.control != null)
            {
                if (ControlState.control.nav != null)
                {
                    ControlState.control.nav.ResetPath();
                    ControlState.control.SetMove(Vector3.zero, Vector3.zero);

                    Vector3 curPos = ControlState.control.Position;
                    SyncStopMove(curPos);
                }
            }
        }

        /// <summary>
        /// Packs facing and move amounts into one int, one byte each from low to high:
        /// forwardX*100, forwardZ*100, moveX, moveZ, truncated and kept in two's complement. For
        /// example, forward (0.6, -0.8) with moves 1 and 0 gives bytes 0x3C, 0xB0, 0x01, 0x00,
        /// which is 0x0001B03C.
        /// </summary>
        public static int MakeMoveData(float forwardX, float forwardZ, int moveX, int moveZ)
        {
            int v = 0;
            v |= ((int)(forwardX * 100)) & 0xFF;
            v |= ((int)(forwardZ * 100) << 8) & 0xFF00;
            v |= (moveX << 16) & 0xFF0000;
            v |= moveZ << 24;

            return v;
        }

        // for override
        protected virtual CStateBase OnMoveFinished()
        {
            // The default follow-up when a move ends is Idle; the method is virtual so a derived
            // state can choose another.
            return new CStateIdle();
        }

        // private
        private bool CanMoveStraight(Vector3 target)
        {
            NavMeshHit hit;
            if (control.nav.Raycast(target, out hit))
            {
                return false;
            }

            return true;
        }

        private void DoSomeLogicCheck()
        {
            // Called on every Update; QuesGoto_Checker limits the actual requests to one per 0.5
            // seconds.
            QuesGoto_Checker.Execute();
        }
        #endregion

        #region ----------Data----------
        /// <summary>
        /// True selects direction mode using dir_ and dis_; false selects point mode using dest_.
        /// </summary>
        bool dirOrDest_;

        /// <summary>
        /// The direction last accepted by SetDir; zero means none, which makes the next direction
        /// accepted outright.
        /// </summary>
        Vector3 last_dir_;
        Vector3 dir_;
        float dis_;
        /// <summary>
        /// GameTimer.time of the last SetDir, the start of the 60 timeout.
        /// </summary>
        float setDirTime_;

        Vector3 dest_;
        /// <summary>
        /// In point mode, the player's position on the previous frame, not a destination.
        /// </summary>
        Vector3 lastDest_;

        // sync
        private bool sendStop_;
        /// <summary>
        /// The last destination sent in a move message; zero means none since the last stop, which
        /// forces the next send.
        /// </summary>
        private Vector3 nextCorner_;
        #endregion

    }

    /// <summary>
    /// Walks to an NPC along the nav path and, on arrival, calls the finisher with the NPC's
    /// RoleObject before going idle.
    /// </summary>
    public class CStateGotoNpc : CStateMove
    {
        #region ----------Base----------
        /// <summary>
        /// npc must be non-null; the base OnGotoNpc filters out null before constructing this
        /// state.
        /// </summary>
        public CStateGotoNpc(RoleObject npc, Action<RoleObject> finisher)
            : base(npc.Transform.position)
        {
            npcSn_ = npc.Sn;
            finisher_ = finisher;

            LOG.TraceRed("Change State GotoNpc.");
        }

        public override CStateBase OnGotoNpc(RoleObject npc, Action<RoleObject> finisher)
        {
            // A repeated request for the same NPC keeps the current path and finisher.
            if (npcSn_ == npc.Sn)
            {
                return null;
            }

            npcSn_ = npc.Sn;
            finisher_ = finisher;
            SetPoint(npc.Transform.position);

            return null;
        }
        #endregion

        #region ----------Opera----------
        public override CStateBase Update()
        {
            // The NPC is looked up by serial number every frame; if it has gone, the walk is
            // dropped without calling the finisher.
            ClientRole cr = ClientRole.Find(npcSn_);
            if (cr == null)
            {
                return new CStateIdle();
            }

            // Arrival means within 1 of the path end once the path is computed. This is looser
            // than the 0.1 at which CStateMove finishes, so the finisher runs before the base
            // would go idle.
            float d = ControlState.remaindistance;
            if (!ControlState.control.nav.pathPending && d <= 1)
            {
                // arrive
                RoleObject role = RoleObject.Getrole(cr);
                if (finisher_ != null)
                {
                    finisher_(role);
                }

                return new CStateIdle();
            }

            return base.Update();
        }
        #endregion

        #region ----------Data----------
        int npcSn_;
        Action<RoleObject> finisher_;
        #endregion

    }

    /// <summary>
    /// Chases a monster until it is within skill range, then switches to CStateAttack. Target and
    /// skill are kept by serial number and refid, so a despawned target or a lost skill ends the
    /// chase.
    /// </summary>
    public class CStateGotoMonster : CStateMove
    {
        #region ----------Base----------
        public CStateGotoMonster(RoleObject target, ClientSkill skill)
            : base(target.Transform.position)
        {
            targetSn_ = target.Sn;
            lastTargetPos_ = target.Transform.position;

            // -1 marks no skill; NeedStop then measures range with the normal attack.
            skillId_ = -1;
            if (skill != null)
            {
                skillId_ = skill.refid;
            }

            LOG.TraceRed("Change State GotoMonster.");
        }

        /// <summary>
        /// When the target is already in range, no path is set, and the next Update's NeedStop
        /// check moves to CStateAttack.
        /// </summary>
        public override void OnInit()
        {
            RoleObject role = RoleObject.GetBySN(targetSn_);
            ClientSkill skill = MainPlayer.Instance.SkillGetByRefid(skillId_, false);
            if (NeedStop(role, skill))
            {
                // cancel, when in attack distance
            }
            else
            {
                base.OnInit();
            }

        }

        public override CStateBase OnGotoMonster(RoleObject target, ClientSkill skill)
        {

            if (targetSn_ == target.Sn)
            {
                // 减少重复设置
                return null;
            }

            targetSn_ = target.Sn;
            lastTargetPos_ = target.Transform.position;

            // A new target already in range is attacked at once; otherwise the chase re-paths to
            // it.
            if (NeedStop(target, skill))
            {
                return new CStateAttack(target, skill);
            }
            else
            {
                SetPoint(lastTargetPos_);
                return null;
            }
        }
        #endregion

        #region ----------Opera----------
        public override CStateBase Update()
        {
            RoleObject role = RoleObject.GetBySN(targetSn_);
            if (role == null)
            {
                return new CStateIdle();
            }

            ClientRole cr = role.cr;
            if (cr == null || cr.StateDead)
            {
                return new CStateIdle();
            }

            ClientSkill skill = null;
            if (skillId_ != -1)
            {
                skill = MainPlayer.Instance.SkillGetByRefid(skillId_, false);
                if (skill == null)
                {
                    // Skill lost, can't attack it.
                    return new CStateIdle();
                }
            }

            if (NeedStop(role, skill))
            {
                return new CStateAttack(role, skill);
            }

            // Re-paths only when the target has moved more than 2 from where the path was aimed,
            // so a slowly drifting target does not reset the agent every frame.
            if (Vector3.Distance(role.Transform.position, lastTargetPos_) > 2.0f)
            {
                SetPoint(role.Transform.position);
                lastTargetPos_ = role.Transform.position;
                return null;
            }

            return base.Update();
        }
        #endregion

        #region ----------Tool----------
        /// <summary>
        /// Returns true for a null target so callers stop chasing; a null skill is measured as the
        /// normal attack.
        /// </summary>
        public static bool NeedStop(RoleObject target, ClientSkill skill)
        {
            if (target == null)
            {
                return true;
            }

            if (skill == null)
            {
                skill = MainPlayer.Instance.NormalAttack;
            }

            if (MainPlayer.Instance.InSkillDistance(skill, target))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region ----------Data----------
        int targetSn_;
        Vector3 lastTargetPos_;
        int skillId_;
        #endregion
    }

    /// <summary>
    /// Holds a target and tries to cast skill_ on it on each Update, deferring any queued state
    /// until the player's current motion may be interrupted.
    /// </summary>
    public class CStateAttack : CStateBase
    {
        #region ----------Base----------
        public CStateAttack(RoleObject target, ClientSkill skill)
        {
            SetTarget(target, skill);

            LOG.TraceRed("Change State Attack.");
        }

        /// <summary>
        /// Keeps GameData.curSelected in step with the target: a null target clears it, and the
        /// main player itself is never selected.
        /// </summary>
        protected void SetTarget(RoleObject target, ClientSkill skill)
        {
            target_ = target;
            skill_ = skill;

            if (target_ == null)
            {
                GameData.curSelected = null;
            }
            else
            {
                if (!target_.IsMainPlayer())
                {
                    GameData.curSelected = target_.cr;
                }
            }
        }

        /// <summary>
        /// A null target or skill goes idle at once. An out-of-range target queues, in nextState_,
        /// whatever the base handler builds. The target is updated either way.
        /// </summary>
        public override CStateBase OnGotoMonster(RoleObject npc, ClientSkill skill)
        {
            if (npc == null || skill == null)
            {
                // stop move
                return new CStateIdle();
            }

            if (!MainPlayer.Instance.InSkillDistance(skill, npc))
            {
                nextState_ = base.OnGotoMonster(npc, skill);
            }

            SetTarget(npc, skill);

            return null;
        }
        #endregion

        #region ----------Opera----------
        public override CStateBase Update()
        {
            // A queued state waits while the motion animator reports an unbreakable motion;
            // without an animator it is taken immediately.
            if (nextState_ != null)
            {
                XYRoleMotionAnimator roleMotionAnimator = RoleObject.mainPlayer.xyRoleMotionAnimator;
                if (roleMotionAnimator)
                {
                    if (roleMotionAnimator.InMotionAndUnBreak())
                        return null;
                }
                return nextState_;
            }

            // Too far restarts the chase. An invalid target clears target and selection, and the
            // state stays until another input replaces it. After a cast the skill is dropped but
            // the target kept, so later calls return CastWait until OnGotoMonster supplies a new
            // skill.
            int ret = AutoCastSkill();
            switch (ret)
            {
                case CStateAttack.CastTooFar:
                    return new CStateGotoMonster(target_, skill_);
                case CStateAttack.CastInvalidTarget:
                    SetTarget(null, null);
                    break;
                case CStateAttack.CastDone:
                    SetTarget(target_, null);
                    break;
                default:
                    break;
            }

            return null;
        }

        // 尝试自动释放技能
        protected int AutoCastSkill()
        {
            // 攻击目标，必须存在；如果不存在idle
            if (target_ == null || target_.Disposed)
            {
                return CastInvalidTarget;
            }

            if (skill_ == null)
            {
                return CastWait;
            }
            // A skill whose skillIndex is -1 counts as finished without casting.
            if (skill_.skillIndex == -1)
            {
                return CastDone;
            }

            // 普攻特殊处理
            if (skill_.IsNormalAttack)
            {
                // The normal attack must also pass the attack and cast checks; a failed check
                // returns CastWait to retry on the next Update.
                if (!ErrorCodes.IsOK(MainPlayer.Instance.CanAttack()))
                {
                    return CastWait;
                }

                if (!ErrorCodes.IsOK(MainPlayer.Instance.CanCastSkill()))
                {
                    return CastWait;
                }
            }

            // 技能可以释放，并且通过管理类释放。
            if (!ErrorCodes.IsOK(MainPlayer.Instance.IsSkillReady(skill_)))
            {
                return CastWait;
            }

            ClientRole cr = target_.cr;
            if (cr == null || cr.StateDead)
            {
                // target invalid, change to idle state
                return CastInvalidTarget;
            }

            if (!MainPlayer.Instance.InSkillDistance(skill_, target_))
            {
                // 在技能距离外，继续攻击
                return CastTooFar;
            }

            // 发送技能，客户端不能阻止服务器发送技能，比如冷却。
            RoleObject.mainPlayer.mSkillController.UseSkill(skill_, target_);

            return CastDone;
        }
        #endregion

        #region ----------Data----------
        protected RoleObject target_;
        protected ClientSkill skill_;

        protected ControlState.CStateBase nextState_;

        /// <summary>
        /// Result codes returned by AutoCastSkill and handled in Update.
        /// </summary>
        protected const int CastDone = 0;
        protected const int CastWait = 1;
        protected const int CastInvalidTarget = 2;
        protected const int CastTooFar = 3;
        protected const int CastContinue = 4;
        #endregion
    }

    // 吃豆人状态
    public class CStateCharging : CStateBase
    {
        #region ----------Base----------
        /// <summary>
        /// Records the start time. Update then moves toward position at a fixed speed of 20 for at
        /// most 0.9 seconds of Time.time.
        /// </summary>
        public CStateCharging(Vector3 position, bool ischarging)
        {
            start_pos = control.Position;
            end_pos = position;
            this.ischarging = ischarging;
            start_time = UnityEngine.Time.time;
            speed = 20.0f;
            LOG.TraceRed("Change State Charging");
        }
        #endregion

        #region ----------Opera----------
        public override CStateBase Update()
        {
            //持续执行移动
            end_pos.y = control.Position.y;
            Vector3 old_pos = control.Position;
            //另外一种计算方法是目标点方向乘速度，直接计算下一帧的result pos，如果result pos的点已经越过目标点，就直接对控制器吃豆人效果
            //但是无法解决碰壁和视角问题
            Vector3 move_dir = end_pos - control.Position;
            // The step is clamped to the remaining vector so the agent does not overshoot. For
            // example, speed 20 and deltaTime 0.02 give 0.4 per frame, and with 0.25 left the
            // agent moves exactly 0.25.
            if (move_dir.magnitude < speed * Time.deltaTime)
            {
                control.nav.Move(move_dir);
            }
            else
            {
                control.nav.Move(move_dir.normalized * speed * Time.deltaTime);
            }


            //真实的目标方向必须每帧计算
            move_dir = end_pos - control.Position;
            // m_d is the squared ground distance, so 0.01 means within 0.1 of the target. The
            // charge also ends after 0.9 seconds even if blocked, going to Dead if the player died
            // meanwhile, otherwise to Idle.
            float m_d = move_dir.x * move_dir.x + move_dir.z * move_dir.z;
            if (UnityEngine.Time.time - start_time > 0.9f || m_d < 0.01f)
            {
                if (MainPlayer.Instance.StateDead)
                {
                    return new CStateDead();
                }
                else
                {
                    return new CStateIdle();
                }
            }

            return null;
        }

        /// <summary>
        /// Resets the main player's animation state when the charge is replaced.
        /// </summary>
        public override void OnDestroy()
        {
            RoleObject.mainPlayer.xyRoleMotionAnimator.RsetAniState();
        }
        #endregion

        #region ----------Invalid----------
        /// <summary>
        /// Move and goto inputs are ignored until the charge ends; teleport, death and relive still
        /// use the base handlers.
        /// </summary>
        public override CStateBase OnMoveDir(Vector3 dir, float dis)
        {
            return null;
        }

        public override CStateBase OnMovePoint(Vector3 pos)
        {
            return null;
        }

        public override CStateBase OnGotoNpc(RoleObject npc, Action<RoleObject> finisher)
        {
            return null;
        }

        public override CStateBase OnGotoMonster(RoleObject npc, ClientSkill skill)
        {
            return null;
        }
        #endregion

        #region ----------Data----------
        Vector3 start_pos;
        Vector3 end_pos;
        float speed;
        bool ischarging;
        float start_time;
        #endregion
    }
    #endregion

    #region ----------Define----------
    /// <summary>
    /// Starts idle, so cs is non-null unless set to null; the event methods below call into it
    /// without a null check.
    /// </summary>
    private static CStateBase cs_ = new CStateIdle();
    #endregion

    /// <summary>
    /// Goes through the setter, so the current state's OnDestroy runs; for example, a move sends
    /// its stop message.
    /// </summary>
    public static void Reset()
    {
        cs = new CStateIdle();
    }

    public static CStateBase cs
    {
        get
        {
            return cs_;
        }
        // Order: the old OnDestroy runs, then the new OnInit, then the assignment; during OnInit,
        // cs still returns the old state.
        set
        {
            if (cs_ != null)
            {
                cs_.OnDestroy();
            }

            if (value != null)
            {
                value.OnInit();
            }

            cs_ = value;
        }
    }

    #region ----------API----------
    public static MainPlayControl control
    {
        get
        {
            return MainPlayControl.Instance;
        }
    }

    public static float remaindistance
    {
        get
        {
            return ControlState.control.nav.remainingDistance;
        }
    }

    /// <summary>
    /// Runs the current state's Update and installs whatever state it returns.
    /// </summary>
    public static void UpdateState()
    {
        if (cs != null)
        {
            CStateBase n = cs.Update();
            if (n != null)
            {
                cs = n;
            }
        }
    }

    public static void OnTeleport(Vector3 pos, Vector3 forward)
    {
        CStateBase n = cs.OnTeleport(pos, forward);
        if (n != null)
        {
            cs = n;
        }
    }

    /// <summary>
    /// Routes death and relive to the current state, which decides whether to switch. For example,
    /// death while idle gives CStateDead, and relive while idle is ignored.
    /// </summary>
    public static void OnPlayerDead(bool dead)
    {
        CStateBase n = null;
        if (dead)
        {
            n = cs.OnDead();
        }
        else
        {
            n = cs.OnRelive();
        }

        if (n != null)
        {
            cs = n;
        }
    }

    public static void OnMoveSpeedChanged()
    {
        if (cs != null)
        {
            cs.OnMoveSpeed();
        }
    }

    /// <summary>
    /// Charging and OnRetreat both build CStateCharging toward pos, passing true here and false
    /// there.
    /// </summary>
    public static void OnCharging(Vector3 pos, Vector3 forward)
    {
        CStateBase n = cs.OnCharging(pos, true);
        if (n != null)
        {
            cs = n;
        }
    }

    public static void OnRetreat(Vector3 pos, Vector3 forward)
    {
        CStateBase n = cs.OnCharging(pos, false);
        if (n != null)
        {
            cs = n;
        }
    }
    #endregion
}

/// <summary>
/// 因为导航系统的弊端
/// 会问题状态变为Idle状态
/// 这个问题的逻辑检测QuesGoto_Checker.Execute方法，在CStateMove中的DoSomeLogicCheck被频繁调用
/// </summary>
public class QuesGoto_Checker
{
    /// <summary>
    /// The next Time.time at which a request may go out; Execute sends the quest goto check at most
    /// once per 0.5 seconds, however often it is called.
    /// </summary>
    static private float time_ = Time.time;
    static public void Execute()
    {
        if (Time.time >= time_)
        {
            time_ = Time.time + 0.5f;
            MainPlayer.Instance.SendQuestCheckRequestGoto();
        }
    }
}
