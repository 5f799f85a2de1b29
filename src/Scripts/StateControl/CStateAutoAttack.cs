/*
 * Runs automatic combat as a control state: while an Action is the active ControlState, its own
 * nested sub-state machine picks targets, walks to them, fights, picks up loot and leaves finished
 * maps. Action holds the current sub-state and, every Update, calls that sub-state's Update; any
 * non-null return replaces it through the cs setter, which destroys the old sub-state and
 * initialises the new one. IdleState is the hub. Across several frames it weighs the nearest
 * monster, dropped item and pickup map object, then hands off to ChaseState, GotoPickupState,
 * GotoLeaveState or FuzzyChaseState. Each of those returns to IdleState when it finishes or gives
 * up.
 */
using UnityEngine;
using Lorbevel;
using LORBEVEL.Map;

internal static class AutoKillMonster {
    /// <summary>
    /// True only while the global control state is an Action, so it tracks whether auto-fighting is
    /// running, not the IsAutoFighting flag.
    /// </summary>
    public static bool IsAutoKillMonster {
        get {
            return ControlState.cs is Action;
        }
    }

    /// <summary>
    /// Decides each frame whether Action should give up and hand control back to a plain
    /// CStateIdle.
    /// </summary>
    public abstract class StopStrategy {
        public abstract bool NeedStop(MainPlayer mainPlayer);
    }

    private class StopStrategy_Never : StopStrategy {
        public override bool NeedStop(MainPlayer mainPlayer) {
            return false;
        }
    }

    private class StopStrategy_Default : StopStrategy {
        private Action state_;

        public StopStrategy_Default(Action state) {
            state_ = state;
        }

        public override bool NeedStop(MainPlayer mainPlayer) {
            return false;
        }
    }

    /// <summary>
    /// Outer auto-combat state that ControlState drives; it wraps one inner sub-state and never
    /// returns a new outer state except when the stop strategy fires.
    /// </summary>
    public class Action : ControlState.CStateBase {
        private readonly StopStrategy stopStrategy_;
        private ControlState.CStateBase cs_;

        public Action(int monsterId)
            : this(null, monsterId) {
        }

        public Action(StopStrategy stopStrategy, int monsterId) {
            // A null strategy becomes StopStrategy_Never, so Update can call NeedStop without a
            // null check and the single-argument constructor never stops by itself.
            stopStrategy_ = stopStrategy == null ? new StopStrategy_Never() : stopStrategy;
            cs_ = new IdleState();
            LOG.TraceRed("Change state AutoAttack");
        }

        public ControlState.CStateBase cs {
            get {
                return cs_;
            }
            // Swapping through this setter destroys the outgoing sub-state before the new one's
            // OnInit runs, so only one sub-state is ever initialised at a time.
            set {
                if (cs_ != null) {
                    cs_.OnDestroy();
                }
                if (value != null) {
                    value.OnInit();
                }
                cs_ = value;
            }
        }

        public override void OnInit() {
            base.OnInit();
            // Paired with OnDestroy, which clears the flag, so the player is marked auto-fighting
            // only between these two calls.
            MainPlayer.Instance.IsAutoFighting = true;
        }
        public override void OnDestroy() {
            base.OnDestroy();
            // The inner sub-state is torn down together with the outer one so it does not keep
            // running after auto-combat ends.
            if (cs != null) {
                cs.OnDestroy();
            }

            MainPlayer.Instance.IsAutoFighting = false;
        }

        public override ControlState.CStateBase OnTeleport(Vector3 pos, Vector3 forward) {
            XYClientCommon.AdjustRoleToGround(pos, ControlState.control.nav);
            ControlState.control.nav.transform.forward = forward;
            // Assigns the field directly, so the previous sub-state gets no OnDestroy and the new
            // IdleState no OnInit. The half-second delay lets the player settle after the teleport
            // before scanning starts again; returning null keeps Action itself active.
            cs_ = new IdleState(0.5f);
            return null;
        }

        public override ControlState.CStateBase Update() {
            if (stopStrategy_.NeedStop(MainPlayer.Instance)) {
                // Leaving auto-combat means returning a new outer state; ControlState then
                // destroys this Action, which also resets IsAutoFighting.
                return new ControlState.CStateIdle();
            }

            if (cs != null) {
                // A null result means the sub-state keeps running, and a non-null result is the
                // sub-state to switch to.
                var ncs = cs.Update();
                if (ncs != null) {
                    cs = ncs;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Spreads target selection over several frames using the frame counter. Frames 0 to 2 each
    /// narrow down one candidate by distance, and frame 3 acts on the winner. Frames 4 and 5 only
    /// run in dungeons and arenas and handle leaving the map or seeking the remaining NPCs. minDis
    /// and the candidates persist across these frames until frame 3 clears them.
    /// </summary>
    private class IdleState : ControlState.CStateBase {
        private float IdleTime;
        private float minDis = float.MaxValue;
        private int frame;
        private RoleObject monster;
        private FallItemContainer fallItem;
        private MapObject mapObj;
        private float finishWait;

        /// <summary>
        /// IdleTime is an absolute GameTimer deadline, so IdleState(-1f) puts it in the past and
        /// scanning starts at once, while IdleState(0.5f) waits half a second.
        /// </summary>
        public IdleState(float time = 0) {
            IdleTime = GameTimer.time + time;
            finishWait = 0.3f;
            frame = 0;
            LOG.Trace("autoattack idle");
        }

        public override ControlState.CStateBase Update() {
            if (GameTimer.time < IdleTime) {
                return null;
            }
            // Nothing is scanned while a slow animation plays; the frame counter does not advance.
            if (XYRoleMotionAnimator.PlaySlowAni) {
                return null;
            }
            switch (frame) {
            case 0:
                if (!World.isFinished) {
                    float dis;
                    // Once the world is finished, no monster is looked for, so only loot or
                    // leaving can be chosen.
                    monster = NearRoleList.GetCastTarget(MainPlayer.Instance.NormalAttack, out dis);
                    if (monster != null && dis < minDis) {
                        minDis = dis;
                    }
                }
                ++frame;
                return null;
            case 1:
                if (FallItemContainer.GetFallItemCount() > 0) {
                    fallItem = FallItemContainer.GetNearestFallItem();
                    // Plain money is always worth collecting; other items are only considered
                    // while the bag has at least one empty grid.
                    if (fallItem != null && (fallItem.isOnlyMoney || MainPlayer.Instance.BagGetEmptyGridsFast() > 0)) {
                        float dx = MainPlayer.Instance.X - fallItem.x;
                        // The item's y field serves as the world z coordinate, so this is the
                        // squared distance on the ground plane. The item wins only if that
                        // distance is smaller than the monster's recorded minDis, and then the
                        // monster candidate is dropped.
                        float dz = MainPlayer.Instance.Z - fallItem.y;
                        float dis = dx * dx + dz * dz;
                        if (dis < minDis) {
                            minDis = dis;
                            monster = null;
                        }
                    } else {
                        fallItem = null;
                    }
                }
                ++frame;
                return null;
            case 2:
                // Pickup map objects are only sought outside normal maps and when the bag has
                // room; a closer one cancels both earlier candidates.
                if (MainPlayer.Instance.BagGetEmptyGridsFast() > 0 && !World.IsNormal()) {
                    mapObj = MapObject.Find((obj) => {
                        if (obj.reference.Trigge == (int)ObjTrigger.PickUp) {
                            return true;
                        } else {
                            return false;
                        }
                    });
                    if (mapObj != null) {
                        float dx = MainPlayer.Instance.X - mapObj.Transform.position.x;
                        float dz = MainPlayer.Instance.Z - mapObj.Transform.position.z;
                        float dis = dx * dx + dz * dz;
                        if (dis < minDis) {
                            minDis = dis;
                            monster = null;
                            fallItem = null;
                        }
                    }
                }
                ++frame;
                return null;
            case 3:
                // Priority is monster, then fall item, then map object, but the distance passes
                // above normally leave only one of them set.
                if (monster != null && !monster.Disposed) {
                    return new ChaseState(monster);
                }
                if (fallItem != null) {
                    return new GotoPickupState(fallItem);
                }
                if (mapObj != null && !mapObj.Disposed) {
                    return new GotoPickupState(mapObj);
                }

                monster = null;
                fallItem = null;
                mapObj = null;
                minDis = float.MaxValue;
                // On ordinary maps the scan loops straight back to frame 0. Only dungeons and
                // arenas go on to the leave and remaining-NPC steps.
                if (!World.IsDungeon() && !World.IsArena()) {
                    frame = 0;
                    return null;
                }
                ++frame;
                return null;
            case 4: {
                    // In the two maps matched here, the player heads for any transmit door. If
                    // none exists, the switch breaks and the scan restarts at frame 0.
                    if (Global.config.mars_tower.MapID == World.currentMapRefid || MiscRoomEscapeProxy.MapID() == World.currentMapRefid) {
                        var door = TransmitDoorController.GetAnyTransmitDoor();
                        if (door != null) {
                            return new GotoLeaveState(new Vector3(door.transform.position.x, 0f, door.transform.position.z));
                        }
                    } else if (World.isFinished) {
                        // finishWait is only reduced on frames that reach case 4, and because of
                        // the reset after the switch that is about once per scan cycle. The 0.3
                        // second wait therefore stretches over several cycles.
                        finishWait -= Time.deltaTime;
                        if (finishWait <= 0) {
                            if (!World.HasFinishAward) {
                                var warpPoints = MapWarpPointTable.GetAllWarpPoints(World.currentMapRefid);
                                if (warpPoints != null) {
                                    // The loop returns on its first element, so the player always
                                    // walks to the first warp point listed for the map.
                                    foreach (var t in warpPoints) {
                                        return new GotoLeaveState(new Vector3(t.X, 0f, t.Z));
                                    }
                                }
                            }
                            // Once the wait is over, this returns without touching frame, so later
                            // frames come straight back here instead of rescanning.
                            return null;
                        }
                    } else {
                        ++frame;
                        return null;
                    }
                }
                break;
            case 5:
                if (World.RemainNpcList.Count > 0) {
                    Vector3 pos = MainPlayControl.Instance.Position;
                    pos.y = 0;
                    Vector3 targetPos;
                    // An index of -1 means no nearest NPC was found. frame then moves to 6, which
                    // falls through the default case and resets to 0.
                    int index = World.RemainNpcList.FindNearest(pos, out targetPos);
                    if (index != -1) {
                        return new FuzzyChaseState(index, targetPos);
                    }
                } else {
                    // With no NPCs left, the next scan is delayed by half a second to avoid
                    // checking on every frame.
                    IdleTime = GameTimer.time + 0.5f;
                    break;
                }
                ++frame;
                return null;
            default:
                break;
            }

            // Reached from any case that breaks, so the next Update starts a fresh scan at frame
            // 0.
            frame = 0;
            return null;
        }
    }

    /// <summary>
    /// Attacks one monster by spreading work across ticks, with one tick per Update. For example,
    /// tick 1 checks the soul transformation and then selects a skill. Ticks 2 and 3 cast, tick 4
    /// selects again, and tick 6 checks the soul transformation again.
    /// </summary>
    private class AttackState : ControlState.CStateAttack {
        private uint excute_tick;
        public AttackState(RoleObject monster)
            : base(monster, MainPlayer.Instance.NormalAttack) {
            excute_tick = 0;
            LOG.Trace("autoattack attack");
        }

        public override ControlState.CStateBase Update() {
            // A follow-up state chosen earlier is held back while the player's animation is in
            // motion and cannot be interrupted, so an attack is not cut short.
            if (nextState_ != null) {
                var animator = RoleObject.mainPlayer.xyRoleMotionAnimator;
                if (animator && animator.InMotionAndUnBreak()) {
                    return null;
                }
                return nextState_;
            }

            excute_tick++;
            if (excute_tick % 5 == 1) {
                if (CheckIfNeedTurnSoul()) {
                    return null;
                }
            }

            if (excute_tick % 3 == 1) {
                CheckSelectSkill();
                return null;
            }

            int ret = AutoCastSkill();
            switch (ret) {
            case -1:
            case -2:
                break;
            case 0:
                // A result of 0 retargets the same monster with the normal attack. Results 2 and 3
                // queue an idle or chase follow-up, which the check at the top of Update applies
                // on a later tick.
                SetTarget(target_, MainPlayer.Instance.NormalAttack);
                break;
            case 1:
                break;
            case 2:
                nextState_ = new IdleState(0);
                break;
            case 3:
                nextState_ = new ChaseState(target_);
                break;
            default:
                break;
            }
            return null;
        }

        private bool CheckIfNeedTurnSoul() {
            // The request is sent only when the player is not already in soul state, has a main
            // soul and its cooldown has run out. Returning true skips skill work for that tick.
            if (!MainPlayer.Instance.StateSoul && MainPlayer.Instance.MainSoul != null
                && MainPlayer.Instance.CDGetSoul().remain <= 0) {
                MainPlayer.Instance.SendTurnSoul();
                return true;
            }
            return false;
        }

        private void CheckSelectSkill() {
            // A new skill is only picked while no skill is set or the current one is the normal
            // attack. The first of shortcut slots 0 to 3 that holds a skill whose cooldown is over
            // wins.
            if (skill_ == null || skill_.IsNormalAttack) {
                for (var i = 0; i < 4; ++i) {
                    var shortcut = MainPlayer.Instance.GetShortCut(i);
                    if (shortcut.refid > 0) {
                        var cd = MainPlayer.Instance.CDGetSkill(shortcut.refid);
                        if (cd.remain <= 0) {
                            skill_ = MainPlayer.Instance.SkillGetByRefid(shortcut.refid);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves toward a monster and hands over to AttackState once it is in normal-attack range. It
    /// gives up to IdleState after five seconds of GameTimer time, or if the monster is disposed,
    /// missing or dead.
    /// </summary>
    private class ChaseState : ControlState.CStateMove {
        private Vector3 lastTargetPos_;
        private RoleObject monster_;
        private float chaseTime_;

        public ChaseState(RoleObject monster)
            : base(monster.Transform.position) {
            monster_ = monster;
            lastTargetPos_ = monster.Transform.position;
            chaseTime_ = GameTimer.time;
            LOG.Trace("autoattack chase");
        }

        public override void OnInit() {
            // If the monster is already in range, base initialisation is skipped so no walk
            // begins, and the next checked frame switches to AttackState.
            if (!ControlState.CStateGotoMonster.NeedStop(monster_, MainPlayer.Instance.NormalAttack)) {
                base.OnInit();
            }
        }

        public override ControlState.CStateBase Update() {
            // The checks only run on even Unity frames; odd frames just advance movement.
            if (Time.frameCount % 2 != 0) return base.Update();
            if (GameTimer.time >= (chaseTime_ + 5.0f)) {
                return OnMoveFinished();
            }
            if (monster_ == null || monster_.Disposed) {
                return OnMoveFinished();
            }
            ClientRole cr = monster_.cr;
            if (cr == null || cr.StateDead) return OnMoveFinished();
            if (ControlState.CStateGotoMonster.NeedStop(monster_, MainPlayer.Instance.NormalAttack)) {
                return new AttackState(monster_);
            }
            // 怪物可能发生了移动
            if (Vector3.Distance(monster_.Transform.position, lastTargetPos_) >= 3f) {
                // The path is only recalculated after the monster has moved at least 3 units from
                // the last target point, so small moves do not cause a new path every frame.
                SetPoint(monster_.Transform.position, false);
                lastTargetPos_ = monster_.Transform.position;
                return null;
            }
            return base.Update();
        }

        protected override ControlState.CStateBase OnMoveFinished() {
            Debug.Log("*** ChaseState OnMoveFinished");
            return new IdleState(0);
        }
    }

    /// <summary>
    /// Walks toward the nearest remaining NPC position. On even frames it switches to ChaseState as
    /// soon as any castable target appears, and otherwise idles for half a second on arrival.
    /// </summary>
    private class FuzzyChaseState : ControlState.CStateMove {
        public FuzzyChaseState(int targetSn, Vector3 pos)
            : base(pos) {
            LOG.Trace("autoattack fuzzychase");
        }

        public override ControlState.CStateBase Update() {
            if (Time.frameCount % 2 != 0) return base.Update();
            float dis;
            var newTarget = NearRoleList.GetCastTarget(MainPlayer.Instance.NormalAttack, out dis);
            if (newTarget != null) {
                return new ChaseState(newTarget);
            }
            return base.Update();
        }

        protected override ControlState.CStateBase OnMoveFinished() {
            return new IdleState(0.5f);
        }
    }

    private class GotoState : ControlState.CStateMove {
        public GotoState(Vector3 pos)
            : base(pos) {
        }

        protected override ControlState.CStateBase OnMoveFinished() {
            return new IdleState(-1f);
        }
    }

    /// <summary>
    /// Walks to one dropped item or pickup map object, keeping only its box index or serial number.
    /// The target is fetched again each frame, so a vanished target sends the player back to
    /// IdleState.
    /// </summary>
    private class GotoPickupState : ControlState.CStateMove {
        /// <summary>
        /// At most one of these two ids is set. map_obj_sn being -1 means the target is a fall
        /// item.
        /// </summary>
        private int fall_item_index = -1;
        private int map_obj_sn = -1;
        private float staytime;
        private bool finished;

        public GotoPickupState(FallItemContainer fallitem)
            : base(new Vector3(fallitem.x, 0, fallitem.y)) {
            fall_item_index = fallitem.boxIndex;
            LOG.Trace("autoattack pickupstate");
        }

        public GotoPickupState(MapObject mapobj)
            : base(mapobj.Transform.position) {
            map_obj_sn = mapobj.sn;
            LOG.Trace("autoattack pickupstate");
        }

        public override ControlState.CStateBase Update() {
            if (finished) {
                // A staytime of 0 marks that the wait has not started; after pickup, the state
                // waits up to 1.5 seconds for the target to disappear before going back to idle.
                if (staytime == 0) staytime = GameTimer.time;
                if (GameTimer.time >= (staytime + 1.5f)) {
                    return new IdleState(-1f);
                }
                if (map_obj_sn != -1) {
                    var m = MapObject.FindBySN(map_obj_sn);
                    if (m == null) {
                        return new IdleState(-1f);
                    }
                }else {
                    var f = FallItemContainer.Get(fall_item_index);
                    if (f == null) {
                        return new IdleState(-1f);
                    }
                }
                
                return null;
            }
            if (map_obj_sn != -1) {
                var m = MapObject.FindBySN(map_obj_sn);
                if (m == null) {
                    return new IdleState(-1f);
                }
                // Picks up once within 1 unit of the target, without waiting for the move to
                // complete; finished then stops further pickups in both Update and OnMoveFinished.
                if (Vector3.Distance(ControlState.control.Position, m.Transform.position) < 1f) {
                    MainPlayer.Instance.Pickup(m);
                    StopMove();
                    finished = true;
                }
            }else {
                var f = FallItemContainer.Get(fall_item_index);
                if (f == null) {
                    return new IdleState(-1f);
                }
                if (Vector3.Distance(ControlState.control.Position, new Vector3(f.x, 0, f.y)) < 1f) {
                    f.onPickUp(true);
                    StopMove();
                    finished = true;
                }
            }

            return base.Update();
        }

        private bool FindNextMapObject() {
            if (MainPlayer.Instance.BagGetEmptyGridsFast() > 0) {
                var mapObj = MapObject.Find((obj) => {
                    if (obj.reference.Trigge == (int)ObjTrigger.PickUp) {
                        return true;
                    } else {
                        return false;
                    }
                });
                if (mapObj != null) {
                    return true;
                }
            }
            return false;
        }

        private bool FindNextFallItem() {
            return false;
        }

        protected override ControlState.CStateBase OnMoveFinished() {
            // Arriving at the end of the path counts as reaching the target, so the pickup is
            // attempted here if Update has not already done it.
            if (!finished) {
                if (map_obj_sn != -1) {
                    var m = MapObject.FindBySN(map_obj_sn);
                    if (m != null) {
                        MainPlayer.Instance.Pickup(m);
                    }
                } else if (FallItemContainer.Get(fall_item_index) != null) {
                    FallItemContainer.Get(fall_item_index).onPickUp(true);
                }
            }
            StopMove();
            finished = true;
            return null;
        }
    }

    /// <summary>
    /// Walks to an exit point and then waits for the map change; its own Update never returns a new
    /// state except after that wait runs out.
    /// </summary>
    private class GotoLeaveState : ControlState.CStateMove {
        private int curMapId_;
        private bool waitLeave_;
        private int crossMapTime_;

        public GotoLeaveState(Vector3 pos)
            : base(pos) {
            // Stores the map id present when the state is created.
            curMapId_ = World.currentMapRefid;
            waitLeave_ = false;
            crossMapTime_ = 0;
            LOG.Trace("autoattack gotoleave");
        }

        public override ControlState.CStateBase Update() {
            if (waitLeave_) {
                // crossMapTime_ is set on the first waiting frame, giving IdleState a retry after
                // 1500 units of GameTimer.mtime if no transfer has happened.
                if (crossMapTime_ == 0) crossMapTime_ = GameTimer.mtime;
                // 等待传送，其间重置避免卡主
                if (GameTimer.mtime >= (crossMapTime_ + 1500)) {
                    return new IdleState(-1f);
                }
                return null;
            }
            return base.Update();

        }

        protected override ControlState.CStateBase OnMoveFinished() {
            StopMove();
            waitLeave_ = true;
            return null;
        }
    }
}
