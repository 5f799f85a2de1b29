/*
 * Wraps a ClientRole data object in a scene object and keeps the two in step for the life of the
 * role. CreateGameObject runs the private constructor and then init. For non-UI roles the
 * constructor copies the position of any earlier RoleObject for the same role, destroys that
 * earlier object, and registers the new one in a static dictionary keyed by Sn. It then subscribes
 * to role events, so changes to equipment, mount, wing, toy, death and properties rebuild the
 * matching visuals. Static friend and enemy lists limit how many roles render, using the optimized
 * flag and a budget from Setting.GetMaxActiveRole split by Friend_rate. Assets load
 * asynchronously, and each load callback checks Disposed before it attaches anything.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using static Proto;
using Town;

public class RoleObject : WorldObject
{
     //对象字典
    private static class RoleObjectDict
    {
        /// <summary>
        /// Holds at most one RoleObject per role Sn. Dictionary.Add throws on a duplicate key, so a
        /// second registration for the same Sn fails instead of replacing the first one.
        /// </summary>
        static readonly Dictionary<int/* sn */, RoleObject> Sn2Ro = new Dictionary<int, RoleObject>();
 
        //添加
        public static void Add(RoleObject ro)
        {
            try
            {
                // If this throws, for example on a duplicate Sn, the catch logs the error and
                // WorldObjectDict.Add is skipped. The object then sits in neither dictionary. The
                // constructor calls DestroyByClientRole first so that the key is free.
                Sn2Ro.Add(ro.Sn, ro);
                WorldObject.WorldObjectDict.Add(ro);
             }
            catch (Exception e)
            {
                LOG.Output( e.Message);
                LOG.Output(e.StackTrace);
                return;
            }
        }
 
        //移除
        public static void Remove(ClientRole cr)
        {
             try
            {
                RoleObject ro;
 
                // Removing a role that is not registered does nothing, so callers may call this
                // more than once.
                if (!Sn2Ro.TryGetValue(cr.Sn, out ro))
                {
                    return;
                }
 
                // WorldObjectDict is keyed by the GameObject instance ID, as FindByInstanceId
                // shows. A role whose GameObject was never created has no entry there to remove.
                if (ro.GameObject != null)
                {
                    WorldObject.WorldObjectDict.Remove(ro.GameObject.GetInstanceID());
                }
 
                Sn2Ro.Remove(cr.Sn);
 
                // The entry is removed before Dispose runs. When Dispose later calls
                // DestroyByClientRole, which calls this Remove again, TryGetValue fails and that
                // second call returns at once instead of looping.
                ro.Dispose();
            }
            catch (Exception e)
            {
                LOG.Output( e.Message);
                LOG.Output(e.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Does the same as Remove(ClientRole), looked up by the raw serial number instead of a
        /// role object.
        /// </summary>
        public static void Remove(int sn)
        {
             try
            {
                RoleObject ro;
                if (!Sn2Ro.TryGetValue(sn, out ro))
                {
                    return;
                }


                if (ro.GameObject != null)
                {
                    WorldObject.WorldObjectDict.Remove(ro.GameObject.GetInstanceID());
                }

                Sn2Ro.Remove(sn);
                ro.Dispose();
            }
            catch (Exception e)
            {
                LOG.Output( e.Message);
                LOG.Output(e.StackTrace);
                return;
            }
        }
         //通过实例ID查找
        public static RoleObject FindByInstanceId(int instanceId)
        {
            // Returns null when the instance ID belongs to a world object that is not a
            // RoleObject, so callers get a RoleObject or nothing.
            WorldObject wo = WorldObject.WorldObjectDict.FindByInstanceId(instanceId);
            if (wo != null && wo.IsRoleObject())
            {
                return (RoleObject)wo;
            }
 
            return null;
        }
        //通过角色查找
        public static RoleObject FindByClientRole(ClientRole cr)
        {
            RoleObject ro;
            if (Sn2Ro.TryGetValue(cr.Sn, out ro))
                return ro;
            return null;
        }

        public static RoleObject FindBySN(int sn)
        {
            RoleObject ro;
            if (Sn2Ro.TryGetValue(sn, out ro))
                return ro;
            return null;
        }

        public static IEnumerable<RoleObject> GetAll()
        {
            // Returns the live Values view, not a copy. Adding or removing roles while a caller is
            // still enumerating it makes the .NET enumerator throw InvalidOperationException.
            return Sn2Ro.Values;
        }
 
        //移除所有
        public static void ClearAll()
        {
 
            // Clears the whole shared WorldObjectDict, not only the role entries, and disposes
            // none of the RoleObjects.
            WorldObject.WorldObjectDict.ClearAll();
 
            Sn2Ro.Clear();
          
        }
    }


    /// <summary>
    /// Carries the chosen effect config and its weapon through the async load as context, so
    /// ItemQualityEffectLoad knows where to attach the loaded effect.
    /// </summary>
    public class CB_DATA
    {
        public G9ZModel.EffectConfig EffectConfig_;
        public ObjectModel weapon_;
        public CB_DATA(G9ZModel.EffectConfig EffectConfig, ObjectModel weapon)
		{
            EffectConfig_ = EffectConfig;
            weapon_ = weapon;
        }
    }

    /// <summary>
    /// Number of roles in ClientfriendRoleObjects, and below in ClientEnemyRoleObjects, whose
    /// optimized flag is false, meaning they count against the render budget.
    /// </summary>
    private static int Friendcount = 0;
    private static int Enemycount = 0;

   
    /// <summary>
    /// Set by the constructor when a non-UI role is the main player. Read through the mainPlayer
    /// property and cleared by ResetMainPlayer.
    /// </summary>
    private static RoleObject mainPlayer_ = null;
    public ClientRole cr = null;  //持有的角色数据对象

    /// <summary>
    /// Kept in the order roles were added. UpdateOptimizedCount treats the first N entries as the
    /// visible ones.
    /// </summary>
    private static List<RoleObject> ClientfriendRoleObjects = new List<RoleObject>();
    private static List<RoleObject> ClientEnemyRoleObjects = new List<RoleObject>();
    /// <summary>
    /// Share of the active-role budget that goes to friendly roles. UpdateFriendrate sets it to 1.0
    /// in cities, 0.0 in arenas and 0.25 elsewhere. Enemies get what is left.
    /// </summary>
    private static float Friend_rate = 0.25f;

    public static event Action<RoleObject> OnAddRole;
    public static event Action<RoleObject> OnRemoveRole;

    /// <summary>
    /// Quality effect instances for the left and right weapon. They are tracked so
    /// WeaponQualityUpdated and DestroyGameObject can destroy them.
    /// </summary>
    private GameObject LeftQualityeffect_ = null;
    private GameObject RightQualityeffect_ = null;

    // 翻翅膀的状态
    private GameObject Wing = null;
    /// <summary>
    /// The wing appearance last requested. ChangeWing reloads the wing only when cr.wing_apprid
    /// differs from this or no wing exists yet.
    /// </summary>
    public int Wing_Apprid = -1;
    private GameObject WingEffect = null;


    /// <summary>
    /// True for a preview copy shown in UI. Such a copy is not put in the dictionaries or the
    /// render budget and only listens to wing and equipment events.
    /// </summary>
    bool UI_ = false;
    /// <summary>
    /// Animation played in AssetLoadOver once a UI preview has loaded.
    /// </summary>
    public string defAcName = "stand1";

    public ToyObject toy = null;

    //构造
    private RoleObject(ClientRole cr, bool isUI) : base(cr.GetClientApprid())
    {
        // The base constructor resolves BaseRoleConfig from cr.GetClientApprid(). If it is null,
        // cr stays null, init returns at once, and the object is never registered or loaded.
        if (BaseRoleConfig == null)
        {
            return;
        }

        UI_ = isUI;
        this.cr = cr;
        Wing_Apprid = cr.wing_apprid;
        // The mount is set up before the wing, so ChangeHorse and ChangeWing both work against the
        // role data that was just assigned.
        if (IsPetMode())
        {
            ChangeHorse(true);
        }

        if (cr.IsWingState)
        {
            ChangeWing(true);
        }

        Name = cr.GameObjectName;

        if (cr.IsMonster)
        {
            slopeLimit = float.MaxValue;
        }

        // A UI copy subscribes only to these two events. RegisterEvent is not called for it, and
        // Dispose's RemoveEvent detaches these same handlers.
        if (isUI)
        {
            cr.OnWingEvent += ChangeWing;
            cr.OnSyncEquipEvent += SyncEquip;
         }
        else	//非UI
        {
            // Bit 2 marks every scene role. Exactly one of the following branches then adds a kind
            // bit: 16 for the main player, 256 for a monster, 64 for an NPC, 128 for another
            // player. For example, the main player ends up with 2 | 16 = 18.
            ObjectMask |= 2;

            if (cr.IsMainPlayer())
            {
                mainPlayer_ = this;
                ObjectMask |= 16;
            }
            else if (cr.IsMonster)
            {
                ObjectMask |= 256;
            }
            else if (cr.IsNpc)
            {
                ObjectMask |= 64;
            }
            else if (cr.IsPlayer)
            {
                ObjectMask |= 128;
            }

            if (this.cr.IsQuestNpc)
            {
                GameObject.tag = "Npc";
            }

            if (this.cr.RoleRef != null)
            {
                // The table stores scale as an integer percentage. For example, 150 becomes 1.5,
                // and 0 or any negative value falls below 0.001 and is replaced by 1.0. The
                // transform and the bound box are scaled by the same factor.
                float apprscale = (float)this.cr.RoleRef.apprscale;//注意配置表的重力缩放是整型，比例缩放要除以100
                apprscale /= 100.0f;
                if (apprscale < 0.001f)
                {
                    apprscale = 1.0f;
                }
                Transform.localScale *= apprscale;
                BoxcolliderSize *= apprscale;
            }

            Vector3 pos = Vector3.zero;
            Vector3 dir = Vector3.zero;

            // Must run before DestroyByClientRole below, which disposes the old object. A rebuilt
            // role keeps its old position and facing. Zero vectors tell SetRoleObjectTransform to
            // use the server coordinates instead.
            RoleObject old = RoleObject.RoleObjectDict.FindByClientRole(cr);
            if (old != null && old.Transform != null)
            {
                pos = old.Transform.position;
                dir = old.Transform.forward;
            }

            SetRoleObjectTransform(cr, this, pos, dir);

            // Removes the old object from the optimized lists and from Sn2Ro, and disposes it.
            // Without this, the Add on the next line would hit a duplicate Sn and fail.
            DestroyByClientRole(cr); //先销毁旧的

            RoleObject.RoleObjectDict.Add(this);//然后再加入新数据

            RegisterEvent();

            if (IsMainPlayer())
            {
                // The loaded object is attached under the main player by OnMainPlayerProjectLoad.
                XYSingleAssetLoader.AsyncLoad("res/effect/go_yinying.go", OnMainPlayerProjectLoad);
            }

            // Listeners see the role after it is registered, so GetRO and GetBySN already find it.
            if (OnAddRole != null)
                OnAddRole(this); 

            // Head and damage UI are only queued while in game. Outside the game the role has no
            // overhead UI.
            if (GameManager.isInGame)
            {
                CreatRoleUI();
            }

            setToyObject();

            if (!UI_)
            {
                // Only players and monsters that are not the main player, a boss or an elite join
                // the render budget. The other roles are never marked optimized by the budget
                // logic. RoleRef.monster_type is read for players too.
                if (cr.IsPlayer || cr.IsMonster)
                {
                    if (GameManager.isInGame && !IsMainPlayer() && !MonsterType.IsBoss(cr.RoleRef.monster_type) && !MonsterType.IsElite(cr.RoleRef.monster_type))
                    {
                        AddOptimizedRole(this);
                    }
                }
            }
            // In a city while in game, other players follow the HideAllPlayer setting. In every
            // other case the role bound is shown.
            isShow_ = ((World.IsCity() && GameManager.isInGame && cr.IsPlayer && !cr.IsMainPlayer() && !UI_) ? !Setting.HideAllPlayer : true);

        }
    }

    /// <summary>
    /// The order matters. Listeners are told first, while the object is still whole. Role events
    /// are detached so no more callbacks arrive. Then the base is disposed, budget and dictionary
    /// entries are dropped, attached objects are destroyed, and cr is cleared last because every
    /// step before uses it.
    /// </summary>
    protected override void Dispose(bool isDisposing)
    {
        LOG.Trace("{0}DisposeStart", cr != null ? cr.Name : string.Empty);

        if (OnRemoveRole != null)
            OnRemoveRole(this);    

        RemoveEvent(cr);

        base.Dispose(isDisposing);

        // Removes this role from the friend and enemy lists and may promote a hidden role to
        // visible. When the dictionary entry was already removed by RoleObjectDict.Remove, the
        // lookup there finds nothing.
        DestroyByClientRole(cr);

        DestroyGameObject();

        LOG.Trace("{0}DisposeOver", cr != null ? cr.Name : string.Empty);

        cr = null;			//这句quest mgr要用，先临时放这里
    }

    public override void LoadAsset()
    {
        // UI previews and loads outside the game run at once. In-game loads are queued through
        // XYCoroutineEngine as a CmdRoleObjectLoader command instead of loading in this call.
        if (UI_ || !GameManager.isInGame)
        {
            RoleLoadAsset();
        }
        else
        {
            XYCoroutineEngine.AddQueueCmd(new CmdRoleObjectLoader(RoleLoadAsset), true);
        }
    }

    void RoleLoadAsset()
    {
        // A queued load can run after the role was disposed or cleared, so it checks again here.
        // In soul mode no equipment is passed, so only the base look loads.
        if (xyAssetLoader_ != null && !Disposed && cr != null )
        {
            xyAssetLoader_.LoadAsset(BaseRoleConfig, AssetLoadOver, UpdateEquip, cr.IsSoulMode() ? null : cr.Equip, cr);
        }
    }
    /// <summary>
    /// Loaders are queued with the GameObject instance ID, which GetRO can later resolve back to
    /// this role. Damage info is created only outside cities, for monsters and players. Head UI is
    /// created for roles whose RoleRef is not isObjectAI, and for elites.
    /// </summary>
    public void CreatRoleUI()
    {
        if (GameObject != null && cr != null && cr.RoleRef != null)
        {
            int ID = GameObject.GetInstanceID();
            if (cr.IsMonster || cr.IsPlayer)
            {
                if (!World.IsCity())
                {
                    XYCoroutineEngine.AddQueueCmd(new CmdDamageInfoLoader(ID), true);
                }
            }
            if (!cr.RoleRef.isObjectAI || MonsterType.IsElite(cr.RoleRef.monster_type))
            {
                XYCoroutineEngine.AddQueueCmd(new CmdHeadUILoader(ID), true);
            }
        }
    }
    //所有资源加载结束，包括武器，装备等
    public override void AssetLoadOver()
    {
        // A load that finishes after Dispose is ignored.
        if(Disposed)
        {
            return;
        }

        base.AssetLoadOver();
        // The wing may have finished loading before the body. Binding it here covers that order,
        // and OnWingEffectLoad covers the opposite order.
        FindWingBindBone();

        if (UI_)
        {
            PlayAni(defAcName);
        }
    }

    public override void init()
    {
        if (cr == null)
        {
            return;
        }

        // LoadAsset comes before InitializeComponent, and for UI previews no components are set
        // up.
        LoadAsset();
   
        if (!UI_) //非ui显示角色
        {
            InitializeComponent();
        }

        cr.resetBuffEffect();
    }

    //所有资源加载完成
    public override void OnAllModelHaveLoaded()
    {
        base.OnAllModelHaveLoaded();
        // Reapplies visibility and shaders to the models that just loaded, then rebuilds the
        // weapon quality effect, since the weapon models now exist.
        EnableRenderer();
        WeaponQualityUpdated(9);

    }

    //武器品质发生变化
    public void WeaponQualityUpdated(int pos)
    {
        // Any slot other than 9 is ignored, so only weapon quality changes rebuild the effect.
        if (pos != 9)	//pos是装备位置，9为武器
            return;

        // The old effects are destroyed first, so repeated quality changes replace the effects
        // instead of stacking new ones on the weapon.
        if (RightQualityeffect_)
        {
            GameObject.Destroy(RightQualityeffect_);
            RightQualityeffect_ = null;
        }
        if (LeftQualityeffect_)
        {
            GameObject.Destroy(LeftQualityeffect_);
            LeftQualityeffect_=null;
        }


        UpdateWeaponQualityEffect(RightWeaponmod);

        UpdateWeaponQualityEffect(LeftWeaponmod);



    }
   

    /// <summary>
    /// Picks which entry of the weapon's Effects array to show. With SoulEquipEffect, or a magic
    /// weapon level of 7 or more, the index stays 0. Otherwise the index is the quality of the
    /// slot-9 item minus one; for example, quality 3 selects Effects[2]. A missing item, quality 0,
    /// or a missing Effects[0] means no effect is shown.
    /// </summary>
    void UpdateWeaponQualityEffect(ObjectModel weapon)
    {
        if (weapon == null || weapon.ModelInfo == null || weapon.ModelInfo.Effects == null)     //角色武器没发生变化
        {
            return;
        }

        string Effpath=string.Empty; //品质框路径
        int indexnum = 0; //品质

        #region 神武武器
        if (cr.SoulEquipEffect == true)
        {
            //神武武器品质强制为第一特效
        }
        else
        {
            if (cr.GetMagicWeaponAppridLevel() >= 7)
            {
                //神武武器品质强制为第一特效
            }
            else if ((cr.Equip[9] != null)
                && cr.Equip[9].quality > 0
                && indexnum < weapon.ModelInfo.Effects.Length && weapon.ModelInfo.Effects[indexnum] != null)
            {
                indexnum = cr.Equip[9].quality - 1;
            }
            else
            {
                return;
            }
        }

        #endregion
          

        // Covers qualities higher than the number of configured effects; for example, quality 5
        // with three effects returns here.
        if (indexnum >= weapon.ModelInfo.Effects.Length || weapon.ModelInfo.Effects[indexnum] == null)     //越界，直接返回
        {
              return;
        }

        G9ZModel.EffectConfig config_ = weapon.ModelInfo.Effects[indexnum];
        Effpath = config_.EffectAssetPath;

        // The result arrives in ItemQualityEffectLoad with the config and weapon as context,
        // because the weapon may change or be deleted before the load ends.
        XYSingleAssetLoader.AsyncLoad(Effpath, ItemQualityEffectLoad, new CB_DATA(config_, weapon));

    }
    void ItemQualityEffectLoad(object context, UnityEngine.Object res)
    {
        // A load that finishes after Dispose returns here without touching the result.
        if (Disposed)
        {
            return;
        }

        if (res != null)
        {
            GameObject effectobj = res as GameObject;
            if (Disposed || context == null)
            {
                GameObject.Destroy(effectobj);
                effectobj = null;
                return;
            }

            CB_DATA data_ = context as CB_DATA;
            // The weapon may have been swapped or deleted while the effect loaded. In that case
            // the new instance is destroyed instead of being attached to a stale model.
            if (data_.weapon_ == null || data_.weapon_.IsDelete || data_.weapon_.ModelCfg == null || data_.weapon_.GameObject == null)
            {
                GameObject.Destroy(effectobj);
                effectobj = null;
                return;

            }

            // Mask 1 is stored as the left-hand effect and Mask 2 as the right. Any other Mask
            // leaves both fields unchanged.
            if (data_.weapon_.ModelCfg.Mask == 1)
            {
                LeftQualityeffect_ = effectobj;
            }
            else if (data_.weapon_.ModelCfg.Mask == 2)
            {
                RightQualityeffect_ = effectobj;
            }

            Transform transform_ = data_.weapon_.Transform;
            string BindBone = data_.EffectConfig_.BindBone;
            // BindBone names a bone that FindBonesWithName resolves. When it is empty, the effect
            // attaches to the weapon's own transform.
            if (!string.IsNullOrEmpty(BindBone))
            {
                transform_ = FindBonesWithName(BindBone);
            }

            // Parent is set before the local values, so Scale, Position and Rotation from the
            // config are read relative to the bone or weapon.
            effectobj.transform.parent = transform_;
            effectobj.transform.localScale = data_.EffectConfig_.Scale;
            effectobj.transform.localPosition = data_.EffectConfig_.Position;
            effectobj.transform.localEulerAngles = data_.EffectConfig_.Rotation;

            // Roles hidden by the render budget get their effect inactive from the start.
            effectobj.SetActive(!optimized);

            if (data_.weapon_.GameObject!=null)
            {
                // Puts the effect on the weapon's layer, recursively, so it is drawn and culled
                // like the weapon.
                XYClientCommon.ChangeLayer(effectobj, data_.weapon_.GameObject.layer, true);
            }
        }
		
    }
    /// <summary>
    /// A coroutine that does the same attaching as ItemQualityEffectLoad, but uses count directly
    /// as the effect index and yields one frame at a time until the load request is done.
    /// </summary>
    IEnumerator LoadItemQualityEffect(int count, ObjectModel weapon)
    {
        if (weapon != null && !weapon.IsDelete && weapon.ModelInfo !=null)
        {
            string effectpath = string.Empty;
            if (weapon.ModelInfo.Effects != null && weapon.ModelInfo.Effects.Length > count)
            {
                effectpath = weapon.ModelInfo.Effects[count].EffectAssetPath;
            }

            if (!string.IsNullOrEmpty(effectpath))
            {
                AsyncLoadRequest request = XYSingleAssetLoader.AsyncLoad(effectpath, null);
                while(!request.isDone)
                    yield return null;

                    GameObject effectobj = request.asset as GameObject;
                    // The weapon is checked again after the wait, because it may have been deleted
                    // while the request was pending.
                    if (weapon != null && !weapon.IsDelete && weapon.ModelInfo != null)
                    {
                        if (weapon.ModelCfg.Mask == 1)
                        {
                            LeftQualityeffect_ = effectobj;
                        }
                        else if (weapon.ModelCfg.Mask == 2)
                        {
                            RightQualityeffect_ = effectobj;
                        }

                        Transform transform_ = weapon.Transform;
                        string BindBone = weapon.ModelInfo.Effects[count].BindBone;
                        if (!string.IsNullOrEmpty(BindBone))
                        {
                            transform_ = FindBonesWithName(BindBone);
                        }

                        effectobj.transform.parent = transform_;
                        effectobj.transform.localScale = weapon.ModelInfo.Effects[count].Scale;
                        effectobj.transform.localPosition = weapon.ModelInfo.Effects[count].Position;
                        effectobj.transform.localEulerAngles = weapon.ModelInfo.Effects[count].Rotation;

                        effectobj.SetActive(!optimized);

                        if (weapon.GameObject != null)
                        {
                            XYClientCommon.ChangeLayer(effectobj, weapon.GameObject.layer, true);
                        }
                    }
                }
            }




    }
    public static void ChangAllPlayerActives()
    {
        // Only in cities while in game does HideAllPlayer apply, so elsewhere nothing changes.
        if (!World.IsCity() || !GameManager.isInGame) return;
        foreach (RoleObject r in GetAll())
        {
            if (r == null || r.cr == null) continue;
            if (r.cr.IsPlayer)
            {
                // Roles hidden by the budget and the main player are skipped. The budget keeps its
                // own visibility, and the main player is always shown.
                if(r.optimized)
                {
                    continue;
                }
                if( r.cr.IsMainPlayer())
                {
                    continue;
                }

                // Uses the same rule as the constructor, so toggling HideAllPlayer gives the same
                // isShow_ a new role would get.
                r.isShow_ = ((World.IsCity() && GameManager.isInGame && r.cr.IsPlayer && !r.cr.IsMainPlayer() && !r.UI_) ? !Setting.HideAllPlayer : true);
                r.EnableRenderer();

                if (r.xyRoleMotionAnimator)
                {
                    r.xyRoleMotionAnimator.ResetRideObjectAni();
                }
            }
        }
    }

    /// <summary>
    /// Call this when the world changes, before budgets are counted again. AddOptimizedRole and
    /// UpdateOptimizedRole read Friend_rate.
    /// </summary>
    public static void UpdateFriendrate()
    {
        if (World.IsCity())
        {
            Friend_rate = 1.0f;
        }
        else if (World.IsArena())
        {
            Friend_rate = 0.0f;
        }
        else
        {
            Friend_rate = 0.25f;
        }
    }
    
    /// <summary>
    /// Sorts the role into the friend or enemy list and decides whether it still fits that list's
    /// budget. For example, with a maximum of 20 and a rate of 0.25, friends get (int)5 = 5 slots
    /// and enemies get 20 - 5 = 15. A sixth friend is added with optimized set to true. A role that
    /// is already in either list is ignored.
    /// </summary>
    public static void AddOptimizedRole(RoleObject ro)
    {
        if (ClientfriendRoleObjects.Contains(ro) || ClientEnemyRoleObjects.Contains(ro))
        {
            return;
        }

        if (!MainPlayer.Instance.IsDefinitelyEnemy(ro.cr))
        {
            // The budget is measured against how many roles are visible now, not how many are
            // listed. Hidden roles are still added, so they can be promoted later.
            ro.optimized = (Friendcount >= (int)(Setting.GetMaxActiveRole() * Friend_rate));
            if (!ro.optimized)
            {
                Friendcount++;
            }
            ClientfriendRoleObjects.Add(ro);
        }
        else
        {
            ro.optimized = (Enemycount >= Setting.GetMaxActiveRole() - (int)(Setting.GetMaxActiveRole() * Friend_rate));
            if (!ro.optimized)
            {
                Enemycount++;
            }
            ClientEnemyRoleObjects.Add(ro);
        }
    }
    //删除1个，然后显示1个保持数量不变
    public static int RemoveOptimizedRole(ClientRole cr, List<RoleObject> optimizes, int count)
    {
        bool bRefresh = false;
        for (int i = 0; i < optimizes.Count; ++i)
        {
            if (optimizes[i] == null)
            {
                optimizes.RemoveAt(i);
                continue;
            }
            if (optimizes[i].cr == cr)
            {
                // Only a visible role frees a slot. Removing a hidden role leaves the count and
                // the other roles unchanged.
                if (!optimizes[i].optimized)
                {
                    count--;
                    bRefresh = true;
                }
                optimizes.RemoveAt(i);
                break;
            }
        }

        if (bRefresh)
        {
            for (int i = 0; i < optimizes.Count; ++i)
            {
                if (optimizes[i] == null)
                {
                    optimizes.RemoveAt(i);
                    continue;
                }
                // Dead roles are passed over, so a slot is not spent on a corpse.
                if (optimizes[i].optimized && optimizes[i].cr.Hp>0)
                {
                    count++;
                    optimizes[i].optimized = false;
                    optimizes[i].EnableRenderer();
                    if (optimizes[i].xyRoleMotionAnimator)
                    {
                        optimizes[i].xyRoleMotionAnimator.ResetRideObjectAni();
                    }
                    break;
                }
            }
        }
        

        return count;
    }

    /// <summary>
    /// Recomputes both lists against a new maximum. When the current visible counts already add up
    /// to maxcount, it returns without recounting. Otherwise each list whose count differs from its
    /// share is rebuilt by UpdateOptimizedCount.
    /// </summary>
    public static void UpdateOptimizedRole(int maxcount)
    {
        if (Friendcount + Enemycount == maxcount)
        {
            return;
        }

        if (Friendcount != (int)(maxcount * Friend_rate))
        {
            Friendcount = UpdateOptimizedCount(ClientfriendRoleObjects, (int)(maxcount * Friend_rate));
        }

        if (Enemycount != maxcount - (int)(maxcount * Friend_rate))
        {
            Enemycount = UpdateOptimizedCount(ClientEnemyRoleObjects, maxcount - (int)(maxcount * Friend_rate));
        }
    }
    /// <summary>
    /// Shows the first maxcount entries by list position and hides the rest. It calls
    /// EnableRenderer only for roles whose flag actually flips. Returns the number shown, which is
    /// less than maxcount when the list is shorter; for example, 3 entries with a maximum of 5
    /// return 3.
    /// </summary>
    private static int UpdateOptimizedCount(List<RoleObject> optimizes, int maxcount)
    {
        int count = 0;
        for (int i = 0; i < optimizes.Count; ++i)
        {
            if (optimizes[i] == null)
            {
                optimizes.RemoveAt(i);
                continue;
            }

            if (i < maxcount)
            {
                ++count;
                if (optimizes[i].optimized)
                {
                    optimizes[i].optimized = false;
                    optimizes[i].EnableRenderer();
                    if (optimizes[i].xyRoleMotionAnimator)
                    {
                        optimizes[i].xyRoleMotionAnimator.ResetRideObjectAni();
                    }
                }
            }
            else
            {
                if (!optimizes[i].optimized)
                {
                    optimizes[i].optimized = true;
                    optimizes[i].EnableRenderer();
                    if (optimizes[i].xyRoleMotionAnimator)
                    {
                        optimizes[i].xyRoleMotionAnimator.ResetRideObjectAni();
                    }
                }
            }
        }

        return count;
    }
    public static void SetOccludedTranslucent(bool Translucent)
    {
        // Players and monsters, along with their mounts, change shader. Any role's wing is
        // updated, whatever its kind.
        foreach (RoleObject ro in RoleObjectDict.GetAll())
        {
            if (ro == null || ro.cr == null)
            {
                continue;
            }

            if (ro.cr.IsPlayer || ro.cr.IsMonster) 
            {
                ro.ChangePlayerShader(Translucent);
                if (ro.RideObject)
                {
                    ro.RideObject.ChangePlayerShader(Translucent);
                }
            }
            
            if (ro.Wing != null)
            {
                if (Translucent)
                {
                    // sharedMaterial is the material asset shared by every renderer that uses it,
                    // so this also changes other wings that share it.
                    XYClientCommon.SetPlayerMat(ro.Wing.renderer.sharedMaterial);
                }
                else
                {
                    ro.Wing.renderer.sharedMaterial.shader = Shader.Find("FX/Player_Nomal");
                    ro.Wing.renderer.sharedMaterial.SetColor("_Color", Color.black);
                }
            }

        }
    }

    public override bool IsPetMode()
    {
        // Players ride only while in riding state. Other roles ride whenever their base config
        // names a mount with RideId above 0. A null config counts as not riding.
        return cr.IsPlayer ? cr.IsRidingState : (BaseRoleConfig != null ? BaseRoleConfig.RideId > 0 : false);
    }

     public int GetHouseAppridID()
    {
        // Returns the mount appearance: the current RideApprid for players and the configured
        // RideId for other roles. It returns -1 only for a non-player without a config.
        return cr.IsPlayer ? cr.RideApprid : (BaseRoleConfig != null ? BaseRoleConfig.RideId : -1);
    }

    //上下坐骑
    public void ChangeHorse(bool up)
    {
        if (up)
        {
            if (!RideObject)
            {
                RideObject = new RideObject(ResourceManager.GetRoleConfig(GetHouseAppridID()), this, false);
            }
            else if (cr.RideApprid != RideObject.HorseApprid)
            {
                RideObject.Dispose();
                RideObject = new RideObject(ResourceManager.GetRoleConfig(GetHouseAppridID()), this, false);
            }
            else if (RideObject && !RideObject.Enable)
            {
                RideObject.Enable = true;
            }
        }
        else if (RideObject)
        {
            RideObject.Enable = false;
        }

        if (xyRoleMotionAnimator)
        {
            xyRoleMotionAnimator.ResetTransform();
            xyRoleMotionAnimator.RsetAniState();
        }

        CameraControll.ResetPos();

        if (RoleUI_)
        {
            RoleUI_.UpdatePos();
        }
    }

    private void setToyObject()
    {
        if (cr == null)
        {
            return;
        }

        // Keeps the current toy when its appearance already matches. Otherwise the old toy is
        // disposed before a new one is built.
        if (toy && toy.BaseRoleConfig.ApprId == cr.ToyAppridid)
        {
            return;
        }

        //先销毁旧的
        if (toy)
        {
            toy.Dispose();
            toy = null;
        }

        // Both -1 and 0 mean no toy, so in those cases the role ends up with none.
        if (cr.ToyAppridid != -1 && cr.ToyAppridid != 0)
        {
            toy = new ToyObject(cr.ToyAppridid, this);
            toy.init();
        }
    }

    private void setToyName()
    {
        if (toy)
        {
            toy.setName();
        }
    }


    private HeadUI RoleUI_ = null;
    /// <summary>
    /// Stores the head UI that a queued CmdHeadUILoader creates. It is hidden on death,
    /// repositioned by ChangeHorse and destroyed by DestroyGameObject.
    /// </summary>
    public void SetHeadUI( HeadUI h)
    {
        RoleUI_ = h;
    }

    public RoleSkillwindow roleskillwindow_ = null;
    public RoleSkillwindow RoleSkillwindow
    {
        // Both branches of the conditional return roleskillwindow_, which is null until assigned.
        get { return roleskillwindow_ != null ? roleskillwindow_ : roleskillwindow_; }
    }
    //翻飞了翅膀有了主动广播了.然后其他用户端也要进行效果处理
    public void ChangeWing(bool up)
    {
        // When the current appearance is not the default one for the role, wings are forced off.
        if (cr.Apprid != cr.GetDefaultAppid())
        {
            up = false;
        }

        if (up && cr.wing_apprid > 0)
        {
                if (Wing == null || cr.wing_apprid != Wing_Apprid)
                {
                    // The wing path is a config entry indexed by wing_apprid plus a suffix chosen
                    // by Occupation: 0 and 1 have their own suffixes, and any other value uses the
                    // third.
                    string homepath = Global.config.wing_config.wingEffectPath[cr.wing_apprid];

                    if (cr.Occupation == 0) 
                    {
                        homepath += "_hj.go";
                    }
                    else if (cr.Occupation == 1)
                    {
                        homepath += "_yl.go"; 
                    }
                    else
                    {
                        homepath += "_tj.go";
                    }
                    
                    // Wing_Apprid is updated below at once. The loaded wing replaces the current
                    // one in OnWingEffectLoad.
                    XYSingleAssetLoader.AsyncLoad(homepath, OnWingEffectLoad);
                }
                else if (Wing != null)
                {
                    // The same wing is already present, so only its visibility is updated. It
                    // stays hidden until the body has loaded.
                    Wing.SetActive(Active && cr.IsWingState && IsLoadOver);

                    if(WingEffect != null)
                    {  
                        WingEffect.SetActive(Active && cr.IsWingState && IsLoadOver);
                    }
                }
                Wing_Apprid = cr.wing_apprid;
        }
        else
        {
            if (Wing != null)
            {
                Wing.SetActive(false);
            }

            if (WingEffect != null)
            {
                WingEffect.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Binds the wing mesh to the body's skeleton once both exist. It is called from both
    /// AssetLoadOver and OnWingEffectLoad, and the call that comes second does the work.
    /// </summary>
    void FindWingBindBone()
    {
        if(RoleGameObject == null || Wing == null)
        {
            return;
        }

        // The wing prefab is assumed to use a SkinnedMeshRenderer. Binding happens only when its
        // first bone is missing, so a wing that is already bound is not rebound.
        SkinnedMeshRenderer smr = Wing.renderer as SkinnedMeshRenderer;

        //绑定骨骼
        if (smr.bones == null || smr.bones.Length == 0 || smr.bones[0] == null)
        {
            smr.receiveShadows = false;
            smr.castShadows = false;
            smr.updateWhenOffscreen = true;   //解决脸黑的bug
     
            Transform[] newbones = new Transform[1];
            string mystrr = "Spine1";

            // Occupation 0 binds to Spine2 and all other occupations to Spine1, as a single bone.
            if (cr.Occupation == 0)
            {
                 mystrr = "Spine2";
            }
        
            newbones[0] = FindBonesWithName(mystrr);
            smr.bones = newbones;

            XYClientCommon.ChangeLayer(Wing, this.GameObject.layer, true);

            // The first child of the wing is treated as its effect. It is moved onto the bind
            // bone, its local transform is reset, and it is scaled by the role's world X scale so
            // it matches scaled roles.
            if (Wing.transform.GetChildCount() > 0)
            {
                Transform childTransform = Wing.transform.GetChild(0);
                WingEffect = childTransform.gameObject;
                childTransform.parent = newbones[0];
                childTransform.localPosition = Vector3.zero;
                childTransform.localEulerAngles = Vector3.zero;
                childTransform.localScale = Vector3.one;
                ActionEventStartEffectOnSelf.EffectScale(childTransform, RoleGameObject.transform.lossyScale.x);
            }

            // At quality level 2 while in game, players and monsters get the player material
            // through SetPlayerMat. Every other case gets the Player_Nomal shader with a black
            // _Color.
            if (GameManager.isInGame && Setting.QualityLevel == 2)	//优化掉模型阴影
            {
                if (cr.IsMonster || cr.IsPlayer)
                {
                    XYClientCommon.SetPlayerMat(Wing.renderer.sharedMaterial);
                }
                else
                {
                    Wing.renderer.sharedMaterial.shader = Shader.Find("FX/Player_Nomal");
                    Wing.renderer.sharedMaterial.SetColor("_Color", Color.black);
                }
            }
            else
            {
                Wing.renderer.sharedMaterial.shader = Shader.Find("FX/Player_Nomal");
                Wing.renderer.sharedMaterial.SetColor("_Color", Color.black);
            }
        }

        // Visibility is applied only after the body has loaded, so a wing is never shown floating
        // before its body.
        if (IsLoadOver)
        {
                Wing.SetActive(Active && cr.IsWingState);

                if (WingEffect != null)
                {
                    WingEffect.SetActive(Active && cr.IsWingState);
                }
        }
    }

    void OnWingEffectLoad(object context, UnityEngine.Object res)
    {
        // A failed load leaves any current wing as it is.
        if (res == null)
        {
            return;
        }
        GameObject attirework = res as GameObject;
        // A wing that arrives after Dispose is destroyed at once, since nothing will clean it up
        // later.
        if (Disposed)
        {
            if (attirework != null)
            {
                GameObject.Destroy(attirework);
                attirework = null;
            }
            return;
        }

        // The previous wing and its effect are destroyed before the new one takes their place.
        if (Wing != null)
        {
            GameObject.Destroy(Wing);
            Wing = null;
        }

        if (WingEffect != null)
        {
            GameObject.Destroy(WingEffect);
            WingEffect = null;
        }

        Wing = attirework;

        if (Wing != null)
        {
            // The wing is parented under the role before binding, so it moves with the role even
            // if bone binding is skipped.
            Wing.transform.parent = GameObject.transform;

            FindWingBindBone();
        }
    }
    public static RoleObject mainPlayer
    {
        get
        {
            return mainPlayer_;
        }
    }

    public int Sn
    {
        get
        {
            // Reads cr directly, so after Dispose has cleared cr this throws
            // NullReferenceException.
            return cr.Sn;
        }
    }

    public override void ChangeRoleBoundLayer(int layer)
    {
        base.ChangeRoleBoundLayer(layer);

        // The mount's bound moves to the same layer as the rider's.
        if(RideObject != null)
        {
            RideObject.ChangeRoleBoundLayer(layer);
        }
    }

    public static void ResetMainPlayer()
    {
        // ReferenceEquals checks the raw reference, whatever operator overloads or bool conversion
        // the type has, so a live reference is always disposed.
        if (!object.ReferenceEquals(mainPlayer_, null))
        {
            mainPlayer_.Dispose();
            mainPlayer_ = null;
        }
    }
	
    public static IEnumerable<RoleObject> GetAll()
    {
        return RoleObject.RoleObjectDict.GetAll();
    }
    
    //通过InstanceID
    public static RoleObject GetRO(int instanceID)
    {
        return RoleObject.RoleObjectDict.FindByInstanceId(instanceID);
    }

    //通过角色数据对象
    public static RoleObject Getrole(ClientRole cr)
    {
        // Returns null for a null role instead of failing on cr.Sn.
        if (cr != null)
        {
            return RoleObject.RoleObjectDict.FindByClientRole(cr);
        }

        return null;
    }

    public static RoleObject GetBySN(int sn)
    {
        return RoleObject.RoleObjectDict.FindBySN(sn);
    }

    public override void EnableRenderer()
    {
        // Nothing is touched after Dispose or when the constructor bailed out without a config.
        if(Disposed || BaseRoleConfig == null)
        {
            return;
        }

        foreach (ObjectModel mod in GameObjectAndModelInfoList.Values)
        {
            if (mod != null && !mod.IsDelete && mod.GameObject != null)
            {
                // Shaders are swapped only while in game. UI previews use Player_UI. At quality
                // level 2, player and monster models get the player material.
                if (mod.GameObject.renderer != null && GameManager.isInGame)
				{
                    if (UI_)
                    {
                        mod.GameObject.renderer.sharedMaterial.shader = Shader.Find("FX/Player_UI");
                    }
                    else if (Setting.QualityLevel == 2)	//优化掉模型阴影
                    {
                        if (cr.IsMonster || cr.IsPlayer)
                        {
                            XYClientCommon.SetPlayerMat(mod.GameObject.renderer.sharedMaterial);
                        }
                    }
				}
                // Models, effects and quality effects follow Active. Wings also need IsWingState,
                // and the mount also needs IsPetMode.
                mod.GameObject.SetActive(Active);
            }
        }

        for(int i=0;i< EffectObjects.Count;i++)
        {
            if (EffectObjects[i])
            {
                EffectObjects[i].SetActive(Active);
            }
           
        }

        if (RightQualityeffect_)
        {
            RightQualityeffect_.SetActive(Active);
        }

        if (Wing)
        {
            Wing.SetActive(Active && cr.IsWingState);
        }

        if (WingEffect)
        {
            WingEffect.SetActive(Active && cr.IsWingState);
        } 

         if (LeftQualityeffect_)
        {
            LeftQualityeffect_.SetActive(Active);
        }

        if (RideObject)
        {
            RideObject.Enable = Active && IsPetMode();
        }

        if(toy)
        {
            toy.Enable = Active;
        }

        if (Animation != null)          //对于只有一个Animation的角色来说，可以控制动画的播放状态
        {
            Animation.enabled = Active;
        }

        // The selection bound follows isShow_, not Active, so HideAllPlayer controls it apart from
        // the render budget.
        EnableRoleBound(isShow_);
    }

    void OnMainPlayerProjectLoad(object context, UnityEngine.Object res)
    {
        // A load that finishes after Dispose returns here without attaching anything.
        if (Disposed)
        {
            return;
        }

        GameObject effectobj = res as GameObject;
        if (effectobj != null)
        {
            // Attached under the main player, 0.2 units up, turned 90 degrees about X, scaled to
            // 0.3 and put on layer 20.
            effectobj.transform.parent = Transform;
            effectobj.transform.localPosition = new Vector3(0, 0.2f, 0);
            effectobj.transform.localEulerAngles = new Vector3(90, 0, 0);
            effectobj.transform.localScale = Vector3.one * 0.3f;
            effectobj.layer = 20;
        }
    }

    void OnSoulStateEffectLoad(object context, UnityEngine.Object res)
    {
        // Returns for a disposed role. Otherwise the effect sits at the role's origin with its
        // transform reset and goes on layer 20.
        if (Disposed)
        {
            return;
        }

        GameObject effectobj = res as GameObject;
        if (effectobj != null)
        {
            effectobj.transform.parent = Transform;
            effectobj.transform.localPosition = Vector3.zero;
            effectobj.transform.localEulerAngles = Vector3.zero;
            effectobj.transform.localScale = Vector3.one;
            effectobj.layer = 20;
        }
    }
    /// <summary>
    /// 获取当前移动速度
    ///</summary>
    public float GetCurrentSpeed()
    {
        // Reads the speed from the role data.
        return cr.Speed;
    }


    public void Move(Vector3 movement)
    {
        Vector3 normalGround;
        // The ground normal is discarded, for callers that only need the move.
        MoveWithoutCharctrl(movement, out normalGround);
        
    }

    public bool MoveWithoutCharctrl(Vector3 movement, out Vector3 normalGround)
    {
        // Only horizontal distance counts. For example, a movement of (3, 5, 4) gives 5, since Y
        // is ignored. Monsters pass true for the last argument of the overload.
        var toMove = Mathf.Sqrt(movement.x * movement.x + movement.z * movement.z);

        return MoveWithoutCharctrl(movement, toMove, out normalGround, cr.IsMonster);
    }

    //注册角色对象相关的消息处理回调
    public void RegisterEvent()
    {

        if (cr != null)
        {
            // 角色数据的表现变化
            cr.OnSyncEquipEvent += new Action<int>(SyncEquip);
            cr.EquipQulityChangeEvent += WeaponQualityUpdated;
            cr.OnEventMove += OnEventMove;
            cr.OnEventMoveDone += OnEventMoveDone;
            cr.OnEventTeleport += OnTeleport;
            // The property IDs registered here are the ones that OnRolePropertyChanged handles,
            // and the same list is unregistered in RemoveEvent.
            cr.RegBasePropertyHandler(OnRolePropertyChanged, 1, 2, 54, 41, 61, 63, 69);
            cr.DeathStateChanged += new Action<ClientRole,bool>(OnRoleDeathStateChanged);
            cr.UpdateList += new Action<bool>(OnUpdateList);

            cr.OnEnterSoul += OnEnterSoul;
            cr.OnHorseEvent += ChangeHorse;//骑乘

            cr.OnWingEvent += ChangeWing;
            cr.OnToyAppridEvent += setToyObject;
            cr.OnToyNameEvent += setToyName;
        }
    }

    void OnEnterSoul(bool insoul)
    {
        // Only entering soul state loads an effect. Leaving it does nothing here.
        if (!insoul)
        {
            return ;
        }

        XYSingleAssetLoader.AsyncLoad("res/effect/go_scene_eff_002.go", OnSoulStateEffectLoad);
    }

    //移除事件注册
    public void RemoveEvent(ClientRole role)
    {
        // Removing a new delegate instance still detaches the handler, because .NET delegate
        // equality compares the target and the method.
        if (role != null)
        {
            cr.OnWingEvent -= ChangeWing;
            role.OnSyncEquipEvent -= new Action<int>(SyncEquip);
            role.EquipQulityChangeEvent -= WeaponQualityUpdated;
            role.OnEventMove -= OnEventMove;
            role.OnEventMoveDone -= OnEventMoveDone;
            role.OnEventTeleport -= OnTeleport;
            role.DeathStateChanged -= new System.Action<ClientRole, bool>(OnRoleDeathStateChanged);
            cr.UnregBasePropertyHandler(OnRolePropertyChanged, 1, 2, 54, 41, 61, 63, 69);
            cr.UpdateList -= new Action<bool>(OnUpdateList);
            cr.OnEnterSoul -= OnEnterSoul;
            cr.OnHorseEvent -= ChangeHorse; //骑乘
           
            cr.OnToyAppridEvent -= setToyObject;
            cr.OnToyNameEvent -= setToyName;
        }
    }

    public static void SendMessage(ClientRole cr, String methodName, object value, SendMessageOptions options)
    {
        // Does nothing when the role is null or has no registered RoleObject.
        if (cr != null)
        {
            RoleObject role = RoleObject.Getrole(cr);
            if (role != null)
            {
                role.SendMessage(methodName, value, options);
            }
        }
    }

    /// <summary>
    /// Builds the full list of model configs and hands it to InitModelListAndLoad. The list holds
    /// the base look parts, then, unless in soul mode, equipment slots 0 to 10, the king's outfit
    /// when the role is king and wearing it, and the magic weapon.
    /// </summary>
    public override void UpdateEquip()
    {
        if (Disposed || RoleGameObject == null)
        {
            return;
        }

        UnityEngine.Object res = null;
        Dictionary<int, G9ZModel.Equip.ModelConfig> newmodellist = new Dictionary<int, G9ZModel.Equip.ModelConfig>();

        for (int i = 0; i < BaseRoleConfig.BaseLook.Length; ++i)
        {
            res = ResourceManager.Get(BaseRoleConfig.BaseLook[i]);
            if (res != null)
            {
                AddModelConfig(res as G9ZModel.Equip, ref newmodellist);
            }
        }

        if (cr != null && !cr.IsSoulMode())
        {
            // Only the first 11 slots are read, so cr.Equip must have at least that many entries.
            for (int i = 0; i < 11; ++i)		// 含去神翼的装备资源路径
            {

                ClientItem equip = cr.Equip[i];
                if (equip != null && !string.IsNullOrEmpty(equip.reference.Resource))
                {
                    res = ResourceManager.Get(equip.reference.Resource);
                    if (res != null)
                    {
                        AddModelConfig(res as G9ZModel.Equip, ref newmodellist);
                    }
                }
            }

            if (cr.IsKing && cr.IsKingAttired)	//国王制服
            {
                // A return of -1 means no king avatar exists for this camp and occupation.
                int appid = MiscCountryConfig.GetKingAvatar(cr.Camp, cr.Occupation);
                if (appid != -1)
                {
                    ItemReference itemref = Global.item_mgr.GetReference(appid);
                    if (itemref != null && !string.IsNullOrEmpty(itemref.Resource))
                    {
                        res = ResourceManager.Get(itemref.Resource);

                        if (res != null)
                        {
                            AddModelConfig(res as G9ZModel.Equip, ref newmodellist);
                        }
                    }
                }
            }

            //神武刀剑资源
            string resource = GetMagicWeaponResource();
            if (!string.IsNullOrEmpty(resource) ) 
            {
                res = ResourceManager.Get(resource);
                if (res != null)
                {
                    AddModelConfig(res as G9ZModel.Equip, ref newmodellist);
                }
            }

        }



        InitModelListAndLoad(newmodellist);
    }

    public string GetMagicWeaponResource()
    {
        // Returns an empty string when there is no role, no magic weapon ID, or no resource for
        // it.
        if (cr == null)
        {
            return string.Empty;
        }

        if (cr.MagicWeaponAppridID != 0)
        {
            GodWeaponReference godWeaponRef = Global.godweapon_mgr.GetReference(cr.MagicWeaponAppridID);
            if (godWeaponRef != null && !string.IsNullOrEmpty(godWeaponRef.Resource))
            {
                return godWeaponRef.Resource;
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// Collects the resource paths that an equipment load would need. It reads every slot in
    /// cr.Equip, and the king avatar whenever IsKing is set, without checking IsKingAttired.
    /// Returns null for a null role.
    /// </summary>
    public static List<string> GetAssetEquip(ClientRole cr)
    {
        if (cr == null)
        {
            return null;
        }
        List<string> lis = new List<string>();

        for (int i = 0; i < cr.Equip.Length; ++i)		// 含去神翼的装备资源路径
        {
            ClientItem equip = cr.Equip[i];
            if (equip != null && equip.reference != null && !string.IsNullOrEmpty(equip.reference.Resource))
            {
                lis.Add(equip.reference.Resource);
            }
        }

        if (cr.IsKing)
        {
            int appid = MiscCountryConfig.GetKingAvatar(cr.Camp, cr.Occupation);
            if (appid != -1)
            {
                ItemReference itemref = Global.item_mgr.GetReference(appid);
                if (itemref != null && !string.IsNullOrEmpty(itemref.Resource))
                {
                    lis.Add(itemref.Resource);
                }
            }
        }
        if (cr.MagicWeaponAppridID != 0)
        {
            GodWeaponReference godWeaponRef = Global.godweapon_mgr.GetReference(cr.MagicWeaponAppridID);
            if (godWeaponRef != null && !string.IsNullOrEmpty(godWeaponRef.Resource))
            {
                lis.Add(godWeaponRef.Resource);
            }
        }
        return lis;
    }

    /// <summary>
    /// The constructor is private, so this is the only way to build one, and it guarantees init
    /// runs right after construction.
    /// </summary>
    public static RoleObject CreateGameObject(ClientRole cr, bool isui = false)
    {
        RoleObject gameObj = new RoleObject(cr, isui);
        gameObj.init();
        return gameObj;
    }

    public static void DestroyByClientRole(ClientRole cr)
    {
        // Each count is written back, since RemoveOptimizedRole may have promoted a hidden role.
        // After the lists, the dictionary removal disposes the RoleObject.
        Enemycount = RemoveOptimizedRole(cr, ClientEnemyRoleObjects, Enemycount);
        Friendcount = RemoveOptimizedRole(cr, ClientfriendRoleObjects, Friendcount);

        RoleObjectDict.Remove(cr);
    }

    /// <summary>
    /// Drops every registration and resets both counters without disposing any RoleObject.
    /// </summary>
    public static void Clear()
    {
        RoleObjectDict.ClearAll();
        ClientfriendRoleObjects.Clear();
        ClientEnemyRoleObjects.Clear();

        Friendcount = 0;
        Enemycount = 0;
    }

    /// <summary>
    /// A zero old position means there is no object to inherit from. The role is then placed at the
    /// server X and Z, and Y comes from the ground.
    /// </summary>
    private static void SetRoleObjectTransform(ClientRole cr, BaseObject gameObj_, Vector3 oldpos, Vector3 oldforward)
    {
        if (oldpos != Vector3.zero)
        {
            gameObj_.Transform.position = oldpos;
        }
        else
        {
            Vector3 pos_ = new Vector3(cr.X, 0, cr.Z);
            bool adjustBySafetyBelt = false;
            // The main player is first snapped to mesh ground. AdjustToGround runs only when that
            // returns false, and is used directly for every other role.
            if (cr.IsMainPlayer())  //主角只使用surface来调整y坐标，不要用提醒传送带
            {
                adjustBySafetyBelt = XYClientCommon.AdjustToMeshGround(ref pos_);
            }
            if (!adjustBySafetyBelt)
            {
                XYClientCommon.AdjustToGround(ref pos_);
            }
            gameObj_.Transform.position = pos_;
        }

        if (oldforward != Vector3.zero)
        {
            gameObj_.Transform.forward = oldforward;
        }
        else
        {
            float forward_x_ = cr.frontage_x;
            float forward_z_ = cr.frontage_z;
            // A zero server facing leaves the rotation unchanged, which also avoids normalizing a
            // zero vector.
            if (forward_x_ != 0 || forward_z_ != 0)
            {
                gameObj_.Transform.forward = new Vector3(forward_x_, 0, forward_z_).normalized;
            }
        }
    }

    private void OnRoleDeathStateChanged(ClientRole cr, bool dead)
    {
        if (!cr.IsMainPlayer())
        {
            // Dead players keep their bound. Other roles lose it on death and get it back on
            // revival. The main player's bound is left alone.
            EnableRoleBound((cr.IsPlayer || !dead));
        }


        if (RoleUI_)
        {
            if (dead)
            {
                RoleUI_.gameObject.SetActive(false);
            }
            else
            {
                RoleUI_.gameObject.SetActive(true);
            }
        }

        // Only the main player's buff effects are cleared on death and rebuilt on revival.
        if (cr.IsMainPlayer())
        {
            if (dead)
            {
                cr.RemoveAllBuffEffect();
            }
            else
            {
                cr.resetBuffEffect();
            }
            
        }

        if (xyRoleMotionAnimator)
        {
            xyRoleMotionAnimator.OnDeathStateChanged(dead);
        }

    }

    /// <summary>
    /// Maps property IDs to visual updates. 1 rebuilds the whole object, 2 plays an effect on the
    /// main player, 54 refreshes the mount, 41, 63 and 69 sync equipment outside soul mode, 61
    /// refreshes the wing, and 80 rebuilds the weapon quality effect.
    /// </summary>
    private void OnRolePropertyChanged(ClientRole sender, int type, object oldValue)
    {
        switch (type)
        {
            case 1:
                ReBuildRoleObject(sender);
                break;
            case 2:
                if (sender == MainPlayer.Instance)
                {
                    mActionPerformer.StartAction("act_scene_eff_001", 0, Vector3.zero, EventPart.End);
                }
                break;
            case 54:
                {
                    if (IsPetMode())
                    {
                        ChangeHorse(true);
                    }
                }
                break;
            case 63:
            case 41:
            case 69:
                if (!cr.IsSoulMode())
                {
                    SyncEquip(9);
                }
                break;
            case 61://策划说暂时先这样做  日后就会放开
                {
                    if (cr.IsWingState)
                    {
                        ChangeWing(true);
                    }
                }
                break;
            case 80:    //武器品质
                WeaponQualityUpdated(9);
                break;
            default:
                break;
        }

       
    }

    /// <summary>
    /// CreateGameObject for the same role copies this object's transform and then destroys this
    /// object through DestroyByClientRole. After this call, the current instance is disposed and
    /// its cr is null.
    /// </summary>
    private void ReBuildRoleObject(ClientRole sender)
    {
        if (!Disposed && GameManager.isInGame && sender != null)
        {
            RoleObject role_ = RoleObject.CreateGameObject(sender);

            if (role_ != null && sender == MainPlayer.Instance && role_.mActionPerformer != null)
            {
                role_.mActionPerformer.StartAction("act_scene_eff_001", 0, Vector3.zero, EventPart.End);
            }
        }
    }

    private void OnUpdateList(bool update)
    {
        // Refreshes the skill window and the hotkey window lists when the role's lists change.
        RoleSkillwindow.updatelist();
        SkillHotKeywindow.UpdateCtrlLists();
        SkillHotKeywindow.UpdateHotKey();
    }

    protected void SyncEquip(int pos)
    {
        // The slot number is ignored, so a change in any slot resyncs all equipment.
        if (Disposed || RoleGameObject == null)
        {
            return;
        }
        SyncEquip();
    }

    public void SyncEquip()
    {
        if (cr == null || RoleGameObject == null)
        {
            return;
        }
        // The loader updates the role's equipment and calls UpdateEquip, which then rebuilds the
        // model list.
        if (xyAssetLoader_)
        {
            xyAssetLoader_.UpdateEquip(cr, UpdateEquip);
        }
    }

    #region 销毁GameObject

    //销毁游戏对象
    private void DestroyGameObject()
    {
        if (RightQualityeffect_)
        {
            GameObject.Destroy(RightQualityeffect_);
            RightQualityeffect_ = null;
        }

        if(mDamageInfo_)
        {
            GameObject.Destroy(mDamageInfo_);
            mDamageInfo_ = null;
        }
        if (RoleUI_)
        {
            GameObject.Destroy(RoleUI_);
            RoleUI_ = null;
        }
       
 
        if(LeftQualityeffect_)
        {
             GameObject.Destroy(LeftQualityeffect_);
             LeftQualityeffect_ = null;
         }

        if(Wing)
        {
            GameObject.Destroy(Wing);
            Wing = null;
        }

        if (WingEffect)
        {
            GameObject.Destroy(WingEffect);
            WingEffect = null;
        }

        if (toy)
        {
            // The toy is disposed first and then destroyed as a GameObject through its conversion.
            toy.Dispose();
            GameObject.Destroy((GameObject)toy);
            toy = null;
        }
    }
    #endregion


    DamageInfo mDamageInfo_ = null;
    public void SetDamageInfo(DamageInfo Info)
    {
        // Stored so DestroyGameObject can destroy the damage info along with the role.
        mDamageInfo_ = Info;
    }


    public override void OnSelect()
    {
        base.OnSelect();
        // Also tells XYRoleBound which role the player is now working with.
        XYRoleBound.OnOperateRole(cr);
    }



    //判断是否颌主
    public override bool IsBoss()
    {
        // RoleRef is read without a null check, so a role without one throws here.
        return cr != null && MonsterType.IsBoss(cr.RoleRef.monster_type);
    }
    //判断是否死亡
    public override bool IsDead()
    {
        // Returns false when the role data is gone, so a disposed object never counts as dead.
        return cr != null && cr.StateDead;
    }
}
