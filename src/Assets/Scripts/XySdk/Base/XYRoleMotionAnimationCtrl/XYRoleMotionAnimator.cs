/*
 * Drives a role's Animation clips through a small state machine made of nested BaseState classes.
 * Awake finds the WorldObject that owns the parent GameObject, records its configured clip names
 * and starts in StandAni; each Update then lets the current state choose the next one. Each state
 * constructor installs itself as aniState, sets rolestate and calls CrossFade. CrossFade either
 * tunes a clip that is already present or loads it asynchronously, and both paths end in the
 * current state's CrossFadeAni, which does the actual cross-fade. A static slow-motion flag
 * reaches every live instance through OnPlaySlowAniEvent.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using G9ZModel;
using Object = UnityEngine.Object;

public class XYRoleMotionAnimator : MonoBehaviour
{
    public WorldObject worldObject;
    /// <summary>
    /// Current state. The nested state constructors assign themselves here before they call
    /// CrossFade, so the CrossFadeAni that follows runs on the new state.
    /// </summary>
    private BaseState aniState;
    /// <summary>
    /// Mirrors the kind of the current state and is read by IsMotionState.
    /// </summary>
    public RoleAniState rolestate = default(RoleAniState);
    public float Currentspeed;
    /// <summary>
    /// Set when the role is already dead at InitAnimation, so DeadAni jumps its clip to the last
    /// frame instead of playing the fall.
    /// </summary>
    private bool DeadWhenBorn;
    public bool isdead;
    /// <summary>
    /// GameTimer.time at which a boss death started slow motion; Update ends slow motion once
    /// GameTimer.Within(SlowAniTime_, SlowAniDelay) turns false.
    /// </summary>
    private static float SlowAniTime_;
    private static float SlowAniDelay = 4;
    /// <summary>
    /// Root bone of the ride object. LateUpdate finds it on first need and perfectRotate tilts it.
    /// </summary>
    public Transform RootBone_;

    /// <summary>
    /// A new value switches slow motion for every instance: true closes special UI, sets the camera
    /// distance to 5 and broadcasts speed 0.1, while false reopens UI and broadcasts 1. Setting the
    /// same value does nothing, and with no subscriber only the flag changes.
    /// </summary>
    public static bool PlaySlowAni
    {
        get { return PlaySlowAni_; }
        set
        {
            if (PlaySlowAni_ != value)
            {
                PlaySlowAni_ = value;
                //不管在不在战斗界面都要实现慢动作效果
                if (OnPlaySlowAniEvent != null)
                {
                    if (PlaySlowAni_)
                    {
                        UIManager.CloseSpecielUIFace(false);
                        //开启镜头推动
                        CameraControll.Instance.distance_ = 5;

                        OnPlaySlowAniEvent(0.1f);
                    }
                    else
                    {
                        //恢复ui
                        UIManager.OpenSpecielUIFace(false);
                        OnPlaySlowAniEvent(1);
                    }
                }
                
            }
        }
    }
    public static bool PlaySlowAni_;
    /// <summary>
    /// Each instance adds SetAniSpeed in Awake and removes it in Clear, so a broadcast speed
    /// reaches the configured clips of every live animator.
    /// </summary>
    public static Action<float> OnPlaySlowAniEvent;
    /// <summary>
    /// Names of all clips in the role config, used to change their speed and to remove them.
    /// </summary>
    private List<string> Aniclips = new List<string>();
    //解决同时播放同一个动画的问题
    private Dictionary<string, bool> sameSkillname = new Dictionary<string, bool>();

    /// <summary>
    /// Configured clip names containing "die"; DeadAni picks one of them at random for non-boss
    /// monsters.
    /// </summary>
    private List<string> deadNames = new List<string>();
    /// <summary>
    /// Set by Clear, after which async loads that finish late return without touching the role.
    /// </summary>
    public bool Disposed;

    /// <summary>
    /// Pending skill clip set by StartMotion. MotionAni consumes it and resets it to empty, and
    /// while it is non-empty the Stand, Leisure and Move states switch to MotionAni.
    /// </summary>
    public string Skillname = string.Empty;
    public WrapMode Skillmode = WrapMode.Once;
    private Transform thisTransform_;
    /// <summary>
    /// Facing saved when DeadAni starts and restored on revive in OnDeathStateChanged.
    /// </summary>
    private Vector3 oldForward_ = Vector3.forward;

    public bool IsDead()
    {
        return isdead;
    }

	   /// <summary>
	   /// Searches the role's configured animations linearly by name; a missing role returns false.
	   /// </summary>
	   public bool checkAnimation(string aniname,WorldObject role)
    {
        if (!role)
        {
            return false;
        }
        	foreach(AnimationConfig rad in role.BaseRoleConfig.Animations)
			{
				if(rad.Name == aniname)
					{
						return true;
					}
			}
			return false;
    }

    /// <summary>
    /// Carries a request's role and clip settings through the async load; it comes back as the
    /// callback context.
    /// </summary>
    public class CB_DATA
    {
        public string name;
        public int layer;
        public WrapMode wrapMode;
        public float fadeIn;
        public float playBackSpeed;
        public BaseObject Role;
        public CB_DATA(BaseObject role, string aniName, int aniLayer, WrapMode aniWrapMode, float fadeInValue, float playBackSpeedValue)
        {
            name = aniName;
            layer = aniLayer;
            wrapMode = aniWrapMode;
            fadeIn = fadeInValue;
            playBackSpeed = playBackSpeedValue;
            Role = role;
        }
    }
    /// <summary>
    /// Applies wrap mode, layer and speed to the clip, then lets the current state play it. Speed
    /// comes only from the slow flag, 0.1 during slow motion and 1 otherwise, whatever
    /// playBackSpeed was passed. A clip missing from role.Animation is looked up in the role config
    /// and loaded asynchronously: the first entry with that name wins, and a name with no entry
    /// plays nothing.
    /// </summary>
    public void CrossFade(BaseObject role, string aniName, int aniLayer, WrapMode wrapMode, float fadeIn, float playBackSpeed = 1, bool ispet = false)
    {
        if (!role || role.Animation == null) 
        {
            Debug.Log("ERRO role==null");
            return;
        }
        playBackSpeed = PlaySlowAni_ ? 0.1f : 1;
        if (role.Animation[aniName])
        {
            //clip来自角色的配置文件，可以直接CrossFade播放，不需要异步加载资源
            role.Animation[aniName].wrapMode = wrapMode;
            role.Animation[aniName].layer = aniLayer;
            role.Animation[aniName].speed = playBackSpeed;
            if (aniState != null)
            {
                aniState.CrossFadeAni(this);
            }
        }
        else
        {
            foreach (AnimationConfig rad in role.BaseRoleConfig.Animations)
            {
                if("stand2".Equals(aniName))
                {
                    Debug.Log("rad.Name : " + rad.Name);
                }
                if (rad.Name == aniName)
                {
                    CB_DATA data = new CB_DATA(role, rad.Name, aniLayer, wrapMode, fadeIn, playBackSpeed);
                    // The clip is added and played later, in OnCrossFadeAnimationLoaded.
                    XYSingleAssetLoader.AsyncLoad(rad.ClipPath, OnCrossFadeAnimationLoaded, data);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Finishes a load requested by CrossFade. The clip is renamed to the requested name before
    /// AddClip, so later lookups by that name find it. CrossFadeAni is called on whichever state is
    /// current when the load completes, which may be newer than the state that asked.
    /// </summary>
    void OnCrossFadeAnimationLoaded(object context, Object res)
    {
        if (Disposed)
            return;
        CB_DATA cbData = context as CB_DATA;
        if (cbData != null)
        {
            if (res)
            {
                if (cbData.Role && cbData.Role.Animation != null)
                {
                    AnimationClip clip = res as AnimationClip;
                    clip.name = cbData.name;
                    cbData.Role.Animation.AddClip(clip, clip.name);
                    cbData.Role.Animation[clip.name].layer = cbData.layer;
                    cbData.Role.Animation[clip.name].wrapMode = cbData.wrapMode;
                    cbData.Role.Animation[clip.name].speed = cbData.playBackSpeed;
                    if (cbData.Role.Animation[clip.name])
                    {
                        aniState.CrossFadeAni(this);
                    }

                    //把角色动作clip添加到角色对应的缩小大小为1m的ob上，此ob用来做宝宝的拾取、施法动作
                    if (cbData.Role.BaseRoleConfig != null)
                    {
                        GameObject petCopyOb = ResourceManager.GetRoleObject(cbData.Role.BaseRoleConfig.ApprId);
                        if (petCopyOb != null && petCopyOb.animation)
                        {
                            if (petCopyOb.animation[clip.name] == null)
                            {
                                petCopyOb.animation.AddClip(clip, clip.name);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes from worldObject's Animation every configured clip that is present, including clips
    /// added by async loads.
    /// </summary>
    public void RemoveAllAnimations()
    {
        foreach (string each in Aniclips)
        {
            if (worldObject.Animation.GetClip(each))
            {
                worldObject.Animation.RemoveClip(each);
            }
        }
    }

    private void Awake()
    {
        // The animator sits on a child of the role's GameObject, so the WorldObject is found by
        // the parent's instance ID; without that object or its Animation the component removes
        // itself.
        worldObject = WorldObject.GetWorldObject(gameObject.transform.parent.gameObject.GetInstanceID());
        if (!worldObject || !worldObject.Animation)
        {
            LOG.Trace("Fuck, ActionPerformer.Awake(), the ro is gone.");
            Destroy(this);
            return;
        }

        ResetTransform();
        // Balanced by the unsubscribe in Clear.
        OnPlaySlowAniEvent += SetAniSpeed;
        
        InitAnimation();
    }

    /// <summary>
    /// Chooses the transform used for death facing, revive and slope tilting: the ride object's
    /// transform in pet mode with a ride, otherwise this GameObject's.
    /// </summary>
    public void ResetTransform()
    {
        if (worldObject.IsPetMode() && worldObject.RideObject)
        {
            thisTransform_ = worldObject.RideObject.Transform;
        }
        else
        {
            thisTransform_ = gameObject.transform;
        }
    }

    void OnDestroy()
    {
        LOG.Trace("XYRoleMotionAnimator OnDestroy");
        Clear();
    }

    /// <summary>
    /// Teardown that runs once, guarded by Disposed. Afterwards worldObject is null, so Update and
    /// LateUpdate destroy the component on their next call.
    /// </summary>
    public void Clear()
    {
        if (Disposed)
            return;
        Disposed = true;
        OnPlaySlowAniEvent -= SetAniSpeed;
        if (worldObject)
        {
            RemoveAllAnimations();
            //在boss死亡过程中强制删除会释放，在此处关闭慢动作
            if (PlaySlowAni && worldObject.IsBoss())
            {
                PlaySlowAni = false;
            }
        }
        worldObject = null;
        if (Aniclips != null)
        {
            Aniclips.Clear();
        }
        Aniclips = null;
        if (deadNames != null)
            deadNames.Clear();
        deadNames = null;
    }

    /// <summary>
    /// Resets the skill and death flags, collects clip names from the config and starts in
    /// StandAni. A role already dead here gets DeadWhenBorn, and the first Update of StandAni moves
    /// it to DeadAni.
    /// </summary>
    private void InitAnimation()
    {
        Skillname = string.Empty;
        sameSkillname.Clear();
        DeadWhenBorn = false;
        if (worldObject.IsDead())
        {
            DeadWhenBorn = true;
            isdead = true;
            //死亡状态解绑定
            if (!worldObject.IsPlayer())
            {
                worldObject.EnableRoleBound(false);
            }
        }
        if (worldObject)
        {
            foreach (AnimationConfig ac in worldObject.BaseRoleConfig.Animations)
            {
                Aniclips.Add(ac.Name);
                // Any clip whose name contains "die", such as "die" or "die2", is a death
                // candidate.
                if (ac.Name.Contains("die"))
                    deadNames.Add(ac.Name);
            }
        }
        RsetAniState();
    }

    /// <summary>
    /// Creating StandAni is enough, because its constructor installs itself as aniState.
    /// </summary>
    public void RsetAniState()
    {
        aniState = new StandAni(this);
    }

    /// <summary>
    /// Target of OnPlaySlowAniEvent; sets the speed on each configured clip that is currently
    /// present.
    /// </summary>
    public void SetAniSpeed(float anispeed)
    {
        if (worldObject && worldObject.Animation)
        {
            foreach (string ani in Aniclips)
            {
                AnimationState state = worldObject.Animation[ani];
                if (state)
                {
                    state.speed = anispeed;
                }
            }
        }
    }

    /// <summary>
    /// Receives the new death flag. Death itself is picked up by the states' Update through isdead.
    /// On revive, this method makes the transform upright with the saved facing, drops any pending
    /// skill and restarts in StandAni.
    /// </summary>
    public void OnDeathStateChanged(bool dead)
    {
        if (!worldObject || worldObject.Animation == null)
        {
            Destroy(this);
            return;
        }

        isdead = dead;
        if (!dead)
        {
            thisTransform_.up = Vector3.up;
            thisTransform_.forward = oldForward_;
            Skillname = string.Empty;
            aniState = new StandAni(this);
            if (worldObject.IsMainPlayer())
            {
                if (worldObject.mActionPerformer)
                {
                    worldObject.mActionPerformer.StartAction("act_scene_eff_001", 0, Vector3.zero, EventPart.End);
                }
            }
        }
    }

    public Transform thisTransform
    {
        get
        {
            return thisTransform_;
        }
        set
        {
            thisTransform_ = value;
        }
    }

    /// <summary>
    /// Forces Move or Stand and drops any pending skill; other values only clear Skillname.
    /// </summary>
    public void GotoSpecielState(RoleAniState state)
    {
        Skillname = string.Empty;
        if (state == RoleAniState.Move)
        {
            aniState = new MoveAni(this);
        }
        else if (state == RoleAniState.Stand)
        {
            aniState = new StandAni(this);
        }
    }

    /// <summary>
    /// Toggles the sameSkillname mark for a clip. A playing clip is stopped and unmarked; otherwise
    /// the name is marked, so MotionAni.CrossFadeAni stops that clip instead of playing it the next
    /// time it is cross-faded.
    /// </summary>
    public void setAniname(string aniname)
    {
        if (!worldObject || !worldObject.Animation)
        {
            return;
        }
        if (worldObject.Animation.IsPlaying(aniname))
        {
            worldObject.Animation.Stop(aniname);
            if (sameSkillname.ContainsKey(aniname))
                sameSkillname.Remove(aniname);
        }
        else
        {
            sameSkillname[aniname] = true;
        }
    }

    /// <summary>
    /// Queues a skill motion and enters it at once; empty or unconfigured names are ignored. Any
    /// mark left by setAniname is removed first, so the new motion plays rather than being stopped.
    /// </summary>
    public void StartMotion(string skillname, int layer, WrapMode mode, bool weapontrail)
    {
        if (skillname == string.Empty || !checkAnimation(skillname,worldObject))
        {
            return;
        }
        if (sameSkillname.ContainsKey(skillname))
            sameSkillname.Remove(skillname);
        Skillname = skillname;
        Skillmode = mode;
        aniState = new MotionAni(this);
    }

    /// <summary>
    /// Destroys the component when the role or its Animation is gone; an inactive role keeps its
    /// current state unchanged.
    /// </summary>
    private void Update()
    {
        if (!worldObject || !worldObject.Animation)
        {
            Destroy(this);
            return;
        }

        if (!worldObject.Active)
        {
            return;
        }

        if (aniState != null)
        {
            aniState.Update(this);
        }
        // Ends slow motion when the window started by a boss death runs out; the static setter
        // then restores speed for every instance.
        if (PlaySlowAni &&
            !GameTimer.Within(SlowAniTime_, SlowAniDelay)) PlaySlowAni = false;
    }

    /// <summary>
    /// Runs after Unity's animation update, so the root bone tilt from perfectRotate is applied on
    /// top of this frame's pose.
    /// </summary>
    void LateUpdate()
    {
        if (!worldObject || !worldObject.Animation)
        {
            Destroy(this);
            return;
        }

        if (!worldObject.Active)
        {
            return;
        }
        if (!isdead && worldObject.IsPetMode())
        {
            if (worldObject.RideObject)
            {
                if (worldObject.RideObject.IsLoadOver)
                {
                    if (worldObject.RideObject.Animation["stand"])
                    {
                        if (!RootBone_)
                        {
                            // Looked up once by the bone name in the ride's config, then reused;
                            // stays null if the ride has no such bone.
                            RootBone_ = worldObject.RideObject.FindBonesWithName(worldObject.RideObject.BaseRoleConfig.RootBone);
                        }
                        if (RootBone_)
                        {
                            perfectRotate();
                        }
                    }
                }
            }
        }
        worldObject.KeepTransformWithPet();
    }

    /// <summary>
    /// Switches to RidePetStandAni only for an inactive, alive pet-mode role that is not moving,
    /// whose ride is loaded and whose root bone was already found.
    /// </summary>
    public void ResetRideObjectAni()
    {
        //判断是否为宠物模式
        if (!(worldObject).Active && !isdead && worldObject.IsPetMode())
        {
            //判断坐骑模型是否加载完成
            if (worldObject.RideObject)
            {
                if (worldObject.RideObject.IsLoadOver)
                {
                    //判断是否有骨骼
                    if (RootBone_ != null && !worldObject.IsMoving())
                    {
                        aniState = new RidePetStandAni(this);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pitches the ride's root bone to match the ground slope. Rays go down from 1.5 units above
    /// the position, one unit ahead of and one unit behind it along forward, into layer 13 only
    /// (mask 1 &lt;&lt; 13 = 8192), and both side rays must hit within 10 units.
    /// </summary>
    public void perfectRotate()
    {
        float angle = 0;

        Vector3 vdir = thisTransform_.forward;
        Vector3 pos = thisTransform_.position;
        bool balign = true;
        pos.y = pos.y + 1.5f;
        RaycastHit hitInfoFront;
        if (!Physics.Raycast(pos + vdir, Vector3.down, out hitInfoFront, 10.0f, (1 << 13)))
        {
            balign = false;
        }
        RaycastHit hitInfoBack;
        if (!Physics.Raycast(pos - vdir, Vector3.down, out hitInfoBack, 10.0f, (1 << 13)))
        {
            balign = false;
        }

        RaycastHit hitInfo;
        // The centre ray supplies the ground normal. If it misses, the normal is zero,
        // Vector3.Angle returns 0 and no tilt is applied.
        Physics.Raycast(pos, Vector3.down, out hitInfo, 100, (1 << 13));

        if (balign)
        {
            Vector3 vslope = hitInfoFront.point - hitInfoBack.point;			//斜面
            float mm = Vector3.Angle(hitInfo.normal, vslope);
            // Tilts only when the front-back slope lies within 22.5 degrees of perpendicular to
            // the normal. Example: forward (0,0,1), back hit at y=0 and front hit at y=0.5, two
            // units apart, give slope (0,0.5,2) and an angle of about 14 degrees; slope.y 0.5 >=
            // 0, so the angle becomes -14 and the nose rises uphill.
            if (mm > 67.5f && mm < 112.5f)
            {
                angle = Vector3.Angle(vdir, vslope.normalized);
                if (vslope.y >= vdir.y)
                {
                    angle = -angle;
                }
            }
        }
        // Rotates about the right axis through the transform's position, so the bone pitches in
        // place.
        RootBone_.RotateAround(thisTransform_.position, thisTransform_.right, angle);
    }

    //owner.rolestate == RoleAniState.Motion 包括进入第二阶序
    public bool IsMotionState()
    {
        return (rolestate == RoleAniState.Motion);
    }

    //owner.rolestate == RoleAniState.Motion && aniState.InMotionAndCanBreak 第一阶段
    public bool InMotionAndUnBreak()
    {
        if (IsMotionState())
        {
            // rolestate is Motion only while aniState is a MotionAni, whose Update sets this flag.
            return !aniState.InMotionAndCanBreak;
        }

        return false;
    }

    /// <summary>
    /// Update decides transitions by constructing the next state. CrossFadeAni starts the state's
    /// clips once CrossFade finds them present or an async load adds them.
    /// </summary>
    private abstract class BaseState
    {
        public bool InMotionAndCanBreak;
        public abstract void Update(XYRoleMotionAnimator owner);
        public abstract void CrossFadeAni(XYRoleMotionAnimator owner);
    }

    /// <summary>
    /// Idle state, and the fallback that the other states return to.
    /// </summary>
    private class StandAni : BaseState
    {
        private int StartTime;
        private bool CanPlayLeisuer;
        private string animame = string.Empty;

        public StandAni(XYRoleMotionAnimator owner)
        {
            StartTime = GameTimer.mtime;

            owner.aniState = this;
            owner.rolestate = RoleAniState.Stand;
            // Outside combat (in a city, or when not in game) non-toy roles idle with "stand1";
            // everywhere else the clip is "stand".
            if (World.IsCity() || (!GameManager.isInGame))
            {
                if (!owner.worldObject.IsToy())
                {
                    animame = "stand1";
                }
                else
                {
                    animame = "stand";
                }
            }
            else
            {
                animame = "stand";
            }

            if (GameManager.isInGame)
            {
                // The idle fidget is only for in-game NPCs that have a "stand2" clip.
                CanPlayLeisuer = owner.worldObject.IsNpc() && owner.worldObject.HasAnimation("stand2");
            }

            owner.CrossFade(owner.worldObject, animame, 1, WrapMode.Loop, 0.2f);
        }

        /// <summary>
        /// Checks in priority order: death, pending skill, movement, idle fidget, riding.
        /// </summary>
        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.isdead)
            {
                owner.aniState = new DeadAni(owner);
            }
            else if (owner.Skillname != string.Empty)
            {
                owner.aniState = new MotionAni(owner);
            }
            else if (owner.worldObject.IsMoving())
            {
                owner.aniState = new MoveAni(owner);
            }
            else if ((GameTimer.mtime - StartTime) > 10000 && CanPlayLeisuer)
            {
                // After 10000 GameTimer.mtime units of idling, each Update has a 50% chance to
                // start the fidget, so it usually begins within a few frames. A failed roll still
                // skips the riding check below for that frame.
                if (UnityEngine.Random.Range(0, 100) < 50)
                    owner.aniState = new LeisureAni(owner);
            }
            else if (owner.worldObject.IsPetMode() && owner.worldObject.RideObject && owner.worldObject.RideObject.Animation != null)
            {

                owner.aniState = new RidePetStandAni(owner);

            }
            
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation[animame])
            {
                //修改接口为使用动画头连接
                owner.worldObject.Animation.CrossFade(animame, .2f, PlayMode.StopAll);
            }
        }

    }

    /// <summary>
    /// The rider plays "ridestand" while the ride object plays "stand".
    /// </summary>
    private class RidePetStandAni : BaseState
    {
        public RidePetStandAni(XYRoleMotionAnimator owner)
        {
            owner.aniState = this;
            owner.rolestate = RoleAniState.RidePetStand;
            // Each CrossFade ends in this state's CrossFadeAni, which starts both clips, so the
            // clip that becomes available last still starts both.
            owner.CrossFade(owner.worldObject, "ridestand", 1, WrapMode.Loop, 0.2f);
            owner.CrossFade(owner.worldObject.RideObject, "stand", 1, WrapMode.Loop, 0.2f);

        }

        /// <summary>
        /// Movement switches to riding movement; leaving pet mode drops back to plain StandAni.
        /// </summary>
        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.IsMoving() && owner.worldObject.RideObject && owner.worldObject.RideObject.Animation != null)
            {

                owner.aniState = new RidePetMoveAni(owner);

            }
            else if (!owner.worldObject.IsPetMode())
            {

                owner.aniState = new StandAni(owner);
            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation["ridestand"])
            {
                owner.worldObject.Animation.CrossFade("ridestand", .2f, PlayMode.StopAll);
            }
            if (owner.worldObject.RideObject.Animation && owner.worldObject.RideObject.Animation["stand"])
            {
                owner.worldObject.RideObject.Animation.CrossFade("stand", .2f, PlayMode.StopAll);
            }
        }
    }

    /// <summary>
    /// Riding movement, with "ridemove" on the rider and "move" on the ride object. Stopping
    /// returns to RidePetStandAni, and leaving pet mode goes to MoveAni.
    /// </summary>
    private class RidePetMoveAni : BaseState
    {
        public RidePetMoveAni(XYRoleMotionAnimator owner)
        {
            owner.aniState = this;
            owner.rolestate = RoleAniState.RidePetMove;
            owner.CrossFade(owner.worldObject, "ridemove", 1, WrapMode.Loop, 0.2f);
            owner.CrossFade(owner.worldObject.RideObject, "move", 1, WrapMode.Loop, 0.2f);
        }

        public override void Update(XYRoleMotionAnimator owner)
        {
            if (!owner.worldObject.IsMoving() && owner.worldObject.RideObject && owner.worldObject.RideObject.Animation != null)
            {

                owner.aniState = new RidePetStandAni(owner);

            }
            else if (!owner.worldObject.IsPetMode())
            {
                owner.aniState = new MoveAni(owner);
            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation["ridemove"])
            {
                owner.worldObject.Animation.CrossFade("ridemove", .2f, PlayMode.StopAll);
            }
            if (owner.worldObject.RideObject.Animation && owner.worldObject.RideObject.Animation["move"])
            {
                owner.worldObject.RideObject.Animation.CrossFade("move", .2f, PlayMode.StopAll);
            }
        }
    }

    /// <summary>
    /// One-shot "stand2" fidget that returns to StandAni when the clip ends.
    /// </summary>
    private class LeisureAni : BaseState
    {
        private AnimationState state;

        public LeisureAni(XYRoleMotionAnimator owner)
        {
            owner.aniState = this;
            owner.rolestate = RoleAniState.Stand;
            // Stops every clip of the Animation on this component's own GameObject before the
            // fidget starts.
            owner.animation.Stop();
            owner.CrossFade(owner.worldObject, "stand2", 1, WrapMode.Once, 0.2f);
        }

        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.isdead)
            {
                owner.aniState = new DeadAni(owner);
            }
            else if (owner.Skillname != string.Empty)
            {
                owner.aniState = new MotionAni(owner);
            }
            else if (owner.worldObject.IsMoving())
            {
                owner.aniState = new MoveAni(owner);
            }
            else if (state && !state.enabled)
            {
                // state is set only in CrossFadeAni, so the fidget cannot end before its clip was
                // found; Unity disables a WrapMode.Once clip's state when it finishes.
                owner.aniState = new StandAni(owner);
            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation["stand2"])
            {
                state = owner.worldObject.Animation["stand2"];
                //修改接口为使用动画头连接
                owner.worldObject.Animation.CrossFade("stand2", 0.2f, PlayMode.StopAll);
            }
        }
    }

    /// <summary>
    /// Walking state; checks death, pending skill, stopping and riding, in that order.
    /// </summary>
    private class MoveAni : BaseState
    {
        public MoveAni(XYRoleMotionAnimator owner)
        {
            owner.aniState = this;
            owner.rolestate = RoleAniState.Move;
            owner.CrossFade(owner.worldObject, "move", 1, WrapMode.Loop, 0.2f);
        }

        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.isdead)
            {
                owner.aniState = new DeadAni(owner);
            }
            else if (owner.Skillname != string.Empty)
            {
                owner.aniState = new MotionAni(owner);
            }
            else if (!owner.worldObject.IsMoving())
            {
                owner.aniState = new StandAni(owner);
            }
            else if (owner.worldObject.IsPetMode() && owner.worldObject.RideObject && owner.worldObject.RideObject.Animation != null)
            {


                owner.aniState = new RidePetMoveAni(owner);

            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation["move"])
            {
                //修改接口为使用动画头连接
                owner.worldObject.Animation.CrossFade("move", .2f, PlayMode.StopAll);
            }
        }

    }


    /// <summary>
    /// Death state with no transition out in Update; OnDeathStateChanged(false) replaces it on
    /// revive.
    /// </summary>
    private class DeadAni : BaseState
    {
        private string animame = string.Empty;
        public DeadAni(XYRoleMotionAnimator owner)
        {
            animame = string.Empty;
            owner.rolestate = RoleAniState.Dead;
            owner.aniState = this;
            // Saved so that a revive can restore the facing.
            owner.oldForward_ = owner.thisTransform_.forward;

            owner.animation.Stop();
            if (owner.deadNames.Count > 0)
            {
                //如果有自定义的死亡动作 则随机播放死亡动作
                if (owner.worldObject.IsMonster())
                {
                    if (!owner.worldObject.IsBoss())
                    {
                        int cnt = UnityEngine.Random.Range(0, owner.deadNames.Count);
                        animame = owner.deadNames[cnt];
                    }
                }
            }
            // Bosses, non-monsters and roles without die-named clips use "die".
            animame = string.IsNullOrEmpty(animame) ? "die" : animame;

            // Layer 5 ranks above the layer 1 used by the other states.
            owner.CrossFade(owner.worldObject, animame, 5, WrapMode.Once, 0.0f);
            // A role that was already dead when created jumps to 0.01 before the clip's end, so it
            // appears already fallen. If the clip is still loading, Update does this once the clip
            // arrives.
            if (owner.DeadWhenBorn)
            {
                owner.DeadWhenBorn = false;
                if (owner.worldObject.Animation[animame] != null)
                {
                    owner.worldObject.Animation[animame].time = owner.worldObject.Animation[animame].length - 0.01f;
                }
            }
        }

        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation[animame] && owner.DeadWhenBorn)
            {
                owner.DeadWhenBorn = false;
                owner.worldObject.Animation[animame].time = owner.worldObject.Animation[animame].length - 0.01f;
            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation[animame])
            {
                //修改接口为使用动画头连接
                owner.worldObject.Animation.CrossFade(animame, .2f, PlayMode.StopAll);
                // A boss death starts a slow-motion window timed from GameTimer.time with
                // SlowAniDelay 4, and plays a scene effect.
                if (owner.worldObject.IsBoss())
                {
                    XYRoleMotionAnimator.SlowAniTime_ = GameTimer.time;
                    XYRoleMotionAnimator.SlowAniDelay = 4;
                    XYRoleMotionAnimator.PlaySlowAni = true;

                    owner.worldObject.StartAction("act_go_scene_eff_401", 0, Vector3.zero, EventPart.End);
                }
                if (owner.worldObject.BaseRoleConfig.ApprId == 30576)
                {
                    owner.worldObject.StartAction("act_mon_shixiang01", 0, Vector3.zero, EventPart.End);
                }
                else if (owner.worldObject.BaseRoleConfig.ApprId == 30572)
                {
                    owner.worldObject.StartAction("act_mon_shixiang02", 0, Vector3.zero, EventPart.End);
                }
            }
        }
    }


    /// <summary>
    /// Skill state, entered through StartMotion or from the other states when Skillname is set.
    /// </summary>
    private class MotionAni : BaseState
    {
        private AnimationState state;
        private string aniname = string.Empty;

        public MotionAni(XYRoleMotionAnimator owner)
        {
            owner.aniState = this;
            // An empty Skillname leaves at once for StandAni, which replaces this state as
            // aniState.
            if (string.IsNullOrEmpty(owner.Skillname))
            {
                owner.aniState = new StandAni(owner);
                return;
            }
            owner.rolestate = RoleAniState.Motion;
            aniname = owner.Skillname;
            // Stopping first rewinds the clip, so a repeated skill starts from the beginning.
            owner.worldObject.Animation.Stop(aniname);
            owner.CrossFade(owner.worldObject, owner.Skillname, 1, owner.Skillmode, 0.1f);
            // Consumed here so that the other states' Skillname checks do not enter this motion
            // again.
            owner.Skillname = string.Empty;
            InMotionAndCanBreak = false;
        }

        public override void Update(XYRoleMotionAnimator owner)
        {
            if (owner.isdead)
            {
                owner.aniState = new DeadAni(owner);
                return;
            }
            // The motion cannot be broken while its clip has not been found, or while the role
            // moves with more than a third of the clip left. Example: with length 1.5, time 0.9
            // leaves 0.6 > 0.5, so the state stays; at time 1.1 only 0.4 is left, and it breaks
            // into MoveAni. A role standing still can break at once and waits for the clip to end.
            if (!state || state.enabled && state.length - state.time > state.length / 3f && owner.worldObject.IsMoving())
            {
                return;
            }

            InMotionAndCanBreak = true;
            if (owner.worldObject.IsMoving())
            {
                owner.aniState = new MoveAni(owner);
            }
            else if (!state.enabled)
            {
                owner.aniState = new StandAni(owner);
            }
        }

        public override void CrossFadeAni(XYRoleMotionAnimator owner)
        {
            if (owner.worldObject.Animation && owner.worldObject.Animation[aniname])
            {
                state = owner.worldObject.Animation[aniname];

                // A name marked by setAniname is stopped and unmarked instead of played.
                if (owner.sameSkillname.ContainsKey(aniname))
                {
                    owner.worldObject.Animation.Stop(aniname);
                    owner.sameSkillname.Remove(aniname);
                }
                else
                {
                    owner.worldObject.Animation.CrossFade(aniname, .2f, PlayMode.StopAll);
                }
            }
        }
    }
}
