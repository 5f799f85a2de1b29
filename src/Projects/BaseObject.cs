/*
 * Wraps a game character or world object around a root GameObject, a role skeleton and a set of
 * equipment models built from a Role config. After construction, init calls LoadAsset, which hands
 * AssetLoadOver and UpdateEquip to the AssetLoader component as callbacks. AssetLoadOver builds
 * RoleGameObject under the root and indexes its bones in BoneTrans. UpdateEquip, which does
 * nothing until RoleGameObject exists, syncs GameObjectAndModelInfoList with the equipment looks
 * and ends in OnAllModelHaveLoaded, which binds weapons and gathers materials. BoneTrans, the
 * model list and Materials are shared state read by the weapon, rendering and shader methods, and
 * Dispose tears it all down once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using G9ZModel;
using ModelConfig = G9ZModel.Equip.ModelConfig;

public class BaseObject : IDisposable
{
    /// <summary>
    /// The base game object.
    /// </summary>
    public BaseObject(Role roleConfig)
    {
        // A null config shows an error prompt and leaves GameObject unset, so the implicit bool
        // conversion of this instance is false.
        if (roleConfig == null)
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_CONFIG_ERROR)), false, 0, 40, 1.5f);
            return;
        }

        if (Disposed)
        {
            return;
        }

        optimized = false;
        isShow_ = true;

        BaseRoleConfig = roleConfig;

        if (!GameObject)
        {
            GameObject = new GameObject();
            GameObject.transform.localPosition = Vector3.zero;
            GameObject.transform.localRotation = Quaternion.identity;
            GameObject.transform.localScale = Vector3.one;
            // The getter first fills the size from BaseRoleConfig.ColliderBoxSize, then the result
            // is scaled by Scale.x; for a box of (1, 2, 1) and Scale.x 1.5 the stored size becomes
            // (1.5, 3, 1.5).
            BoxcolliderSize *= BaseRoleConfig.Scale.x;
            // The AssetLoader component is the MonoBehaviour host that LoadAsset and
            // StartCoroutine go through, since this class is not a component itself.
            xyAssetLoader_ = GameObject.AddComponent<AssetLoader>();
        }
        GameObject.name = "BaseObject" + BaseRoleConfig.ApprId;
        IsLoadOver = false;
        // Only the base bit is set here; the Is... methods read this value.
        ObjectMask = ObjectMaskType.Object_Mask_Base;
    }

    /// <summary>
    /// Protected部分
    /// </summary>
    protected class ObjectMaskType
    {
        /// <summary>
        /// Each value is a distinct power of two, so several kinds combine with OR in ObjectMask
        /// and are tested with AND by the Is... methods.
        /// </summary>
        public const int Object_Mask_Base = 0x01;       ///< 物体类型    
        public const int Object_Mask_Role = 0x02;       ///< 角色类型
        public const int Object_Mask_MapObject = 0x04;  ///< 地图物体
        public const int Object_Mask_Ride = 0x08;       ///< 坐骑类型
        public const int Object_Mask_Hero = 0x10;       ///< 主角类型
        public const int Object_Mask_World = 0x20;      ///< 世界物体
        public const int Object_Mask_NPC = 0x40;      ///< NPC物体
        public const int Object_Mask_PLAYER = 0x80;      ///< PLAYER物体
        public const int Object_Mask_MONSTER = 0x100;      ///< MONSTER物体
        public const int Object_Mask_TOY = 0x200;      ///< TOY物体
    }

    /// <summary>
    ///  释放GameObject
    /// </summary>
    public void Dispose()
    {
        // Repeated calls return here, so teardown runs at most once.
        if (Disposed)
        {
            return;
        }

        Disposed = true;

        if (xyAssetLoader_)
        {
            UnityEngine.Object.Destroy(xyAssetLoader_);
            xyAssetLoader_ = null;
        }

        // The loader component is destroyed first; the virtual overload then frees models, effects
        // and both GameObjects.
        Dispose(true);

        if (!Application.isEditor)
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Bit set built from ObjectMaskType values.
    /// </summary>
    protected int ObjectMask;

    public bool Disposed;
    public Collider BoxCollider;
    protected AssetLoader xyAssetLoader_;
    public Vector3 boxColliderGO;

    /// <summary>
    /// 异步释放GameObject
    /// </summary>
    /// <param name="isDisposing">If set to <c>true</c> is disposing.</param>
    protected virtual void Dispose(bool isDisposing)
    {
        // Each equipment model is destroyed before the collections are cleared and nulled, so
        // after disposal BoneTrans and GameObjectAndModelInfoList are null and the models are
        // gone.
        foreach(ObjectModel item in GameObjectAndModelInfoList.Values)
        {
            if (item)
            {
                item.Destroy();
            }
        }

        for (int i = 0; i < EffectObjects.Count; i++)
        {
            if (EffectObjects[i])
            {
                UnityEngine.Object.Destroy(EffectObjects[i]);
                EffectObjects[i] = null;
            }
        }

        BoneTrans.Clear();
        GameObjectAndModelInfoList.Clear();
        BoneTrans = null;
        GameObjectAndModelInfoList = null;
        LeftWeaponmod = null;
        RightWeaponmod = null;
        BaseRoleConfig = null;

        // Root and role GameObjects go last, after everything hanging under them has been
        // released.
        DestroyGameObject();
    }

    /// <summary>
    /// 角色Transform和挂点信息
    /// </summary>
    private Transform LeftWeapon_ = null;
    private Transform RightWeapon_ = null;
    private Animation Animation_ = null;
    private Vector3 BoxcolliderSize_;
    private Transform Transform_ = null;
    /// <summary>
    /// Bone name to transform index filled by CreatBoneTrans from the role skeleton; it is the only
    /// source FindBonesWithName and the weapon mount properties consult.
    /// </summary>
    public Dictionary<string, Transform> BoneTrans = new Dictionary<string, Transform>();
    public List<GameObject> EffectObjects = new List<GameObject>();
    /// <summary>
    /// Live equipment models keyed by their ModelConfig; InitModelListAndLoad keeps it equal to the
    /// current set of looks.
    /// </summary>
    public Dictionary<ModelConfig, ObjectModel> GameObjectAndModelInfoList = new Dictionary<ModelConfig, ObjectModel>();
    /// <summary>
    /// Rebuilt from every live model by OnAllModelHaveLoaded and recoloured by ChangePlayerShader.
    /// </summary>
    public List<Material> Materials = new List<Material>();
    public float radius = 0.0f;
    private XYRoleBound goRoleBound_ = null;

    public Role BaseRoleConfig { get; set; }
    /// <summary>
    /// 左手武器挂点
    /// </summary>
    /// <value>The left weapon.</value>　　
    public Transform LeftWeapon
    {
        get
        {
            if (BaseRoleConfig == null)
            {
                return null;
            }

            // The bone is looked up again on every read, so the mount is null until AssetLoadOver
            // has registered the skeleton in BoneTrans.
            if (BaseRoleConfig.LeftWeaponBone != string.Empty)
            {
                LeftWeapon_ = FindBonesWithName(BaseRoleConfig.LeftWeaponBone);
                return LeftWeapon_;
            }

            return null;
        }
    }
    /// <summary>
    /// 右手武器挂点
    /// </summary>
    /// <value>The right weapon.</value>
    public Transform RightWeapon
    {
        get
        {
            if (BaseRoleConfig == null)
            {
                return null;
            }

            if (BaseRoleConfig.RightWeaponBone != string.Empty)
            {
                RightWeapon_ = FindBonesWithName(BaseRoleConfig.RightWeaponBone);
                return RightWeapon_;
            }
            return null;
        }
    }
    public GameObject GameObject { get; protected set; }

    public GameObject RoleGameObject { get; private set; }
    /// <summary>
    /// 动画组件
    /// </summary>
    public Animation Animation
    {
        get
        {
            // Caches the first Animation found on RoleGameObject; before the role object exists it
            // returns null and looks again on the next read.
            if (Animation_)
            {
                return Animation_;
            }

            if (RoleGameObject && RoleGameObject.animation)
            {
                Animation_ = RoleGameObject.animation;
            }

            return Animation_;
        }
    }
    /// <summary>
    /// 物件的包围盒子大小
    /// </summary>
    /// <value>The size of the boxcollider.</value>
    public virtual Vector3 BoxcolliderSize
    {
        get
        {
            // A zero vector means not yet set, so the config size is read lazily on first use.
            if (BoxcolliderSize_ == Vector3.zero)
            {
                BoxcolliderSize_ = BaseRoleConfig.ColliderBoxSize;
            }
            return BoxcolliderSize_;
        }
        set
        {
            BoxcolliderSize_ = value;
        }
    }
    public float HalfHigh { get; set; }
    /// <summary>
    /// GameObject的transform
    /// </summary>
    public Transform Transform
    {
        get
        {
            // Cached after the first read while GameObject exists.
            if (Transform_ != null)
            {
                return Transform_;
            }

            if (!GameObject)
            {
                return null;
            }
            Transform_ = GameObject.transform;

            return Transform_;
        }
    }
    /// <summary>
    /// GameObject的名字
    /// </summary>
    public string Name
    {
        set
        {
            GameObject.name = value;
        }
        get
        {
            return GameObject.name;
        }
    }
    /// <summary>
    /// 是否显示
    /// </summary>
    public bool optimized { get; protected set; }
    public bool isShow_ { get; protected set; }
    /// <summary>
    /// 是否激活场景中
    /// </summary>
    public bool Active
    {
        get
        {
            // Visible only while shown and not optimized; optimized true with isShow_ true gives
            // false.
            return !optimized && isShow_;
        }
    }
    /// <summary>
    /// 碰撞体
    /// </summary>
    public Collider Collider
    {
        get { return GameObject.collider; }
    }
    /// <summary>
    /// 获取GameObject的ID
    /// </summary>
    /// <returns>The instance identifier.</returns>
    public int GetInstanceId()
    {
        return GameObject.GetInstanceID();
    }

    #region unity api for gameobject

    /// <summary>
    /// 添加组件. 
    /// </summary>
    /// <returns>The component.</returns>
    /// <param name="componentType">Component type.</param>
    public Component AddComponent(Type componentType)
    {
        return GameObject.AddComponent(componentType);
    }
    /// <summary>
    /// 添加组件.
    /// </summary>
    /// <returns>The component.</returns>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    public T AddComponent<T>() where T : Component
    {
        return GameObject.AddComponent<T>();
    }
    /// <summary>
    /// 获取组件
    /// </summary>
    /// <returns>The component.</returns>
    /// <param name="componentType">Component type.</param>
    public Component GetComponent(Type componentType)
    {
        return GameObject.GetComponent(componentType);
    }
    /// <summary>
    ///  获取组件
    /// </summary>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    public T GetComponent<T>() where T : Component
    {
        return GameObject.GetComponent<T>();
    }
    /// <summary>
    ///  获取子节点组件
    /// </summary>
    /// <returns>The component in children.</returns>
    /// <param name="type">Type.</param>
    public Component GetComponentInChildren(Type type)
    {
        return GameObject.GetComponentInChildren(type);
    }
    /// <summary>
    ///  向自己及子物体发送消息
    /// </summary>
    /// <param name="methodName">Method name.</param>
    /// <param name="value">Value.</param>
    /// <param name="options">Options.</param>
    protected void SendMessage(string methodName, object value, SendMessageOptions options)
    {
        GameObject.SendMessage(methodName, value, options);
    }
    #endregion

    /// <summary>
    /// 武器模型对象列表
    /// </summary>
    public ObjectModel RightWeaponmod { get; protected set; }
    public ObjectModel LeftWeaponmod { get; protected set; }

    public int layer_ = 8;

    /// <summary>
    /// Only stores the value; OnAllModelHaveLoaded applies it.
    /// </summary>
    public void Setlayer(int layer)
    {
        layer_ = layer;
    }

    #region 查找物体
    /// <summary>
    /// 查找object
    /// </summary>
    /// <returns>The child with name.</returns>
    /// <param name="parentGO">Parent GO.</param>
    /// <param name="childName">Child name.</param>
    public static GameObject FindChildWithName(GameObject parentGO, string childName)
    {
        // Case-insensitive depth-first search that tests the node itself before its children and
        // returns the first match in child order; searching "hand" from a root named "Root" with a
        // child "Hand" returns that child.
        if (parentGO.name.ToLower() == childName.ToLower())
        {
            return parentGO;
        }

        for (int i = 0; i < parentGO.transform.GetChildCount(); i++)
        {
            Transform childTrans = parentGO.transform.GetChild(i);

            if (childTrans)
            {
                GameObject res = FindChildWithName(childTrans.gameObject, childName);

                if (res)
                {
                    return res;
                }
            }
        }

        //没有找到返回空
        return null;
    }

    /// <summary>
    /// Finds the child Trans with name.
    /// </summary>
    /// <returns>The child Trans with name.</returns>
    /// <param name="parentGO">Parent GO.</param>
    /// <param name="childName">Child name.</param>
    public static Transform FindChildTransformWithName(GameObject parentGO, string childName)
    {
        // Same search as FindChildWithName, but a null parent yields null instead of being
        // dereferenced, and the match is returned as its transform.
        if (parentGO != null)
        {
            if (parentGO.name.ToLower() == childName.ToLower())
            {
                return parentGO.transform;
            }

            for (int i = 0; i < parentGO.transform.GetChildCount(); i++)
            {
                Transform childTrans = parentGO.transform.GetChild(i);

                if (childTrans)
                {
                    GameObject res = FindChildWithName(childTrans.gameObject, childName);

                    if (res)
                    {
                        return res.transform;
                    }
                }
            }
        }
        //没有找到返回空
        return null;
    }

    /// <summary>
    /// 查找挂点
    /// </summary>
    /// <returns>The with name.</returns>
    /// <param name="childName">Child name.</param>
    public Transform FindBonesWithName(string childName)
    {
        Transform trans = null;
        // Unlike the child searches, the key match is exact and case-sensitive, and only bones
        // registered by CreatBoneTrans are found.
        if (BoneTrans.ContainsKey(childName))
        {
            trans = BoneTrans[childName];
        }
        return trans;
    }

    #endregion
    /// <summary>Gets a value indicating whether this instance is load over.</summary>
    public bool IsLoadOver { get; private set; }

    /// <summary>
    /// 根据外装重新装载
    /// </summary>
    public virtual void UpdateEquip()
    {
        // Runs only after AssetLoadOver has created RoleGameObject; earlier calls return without
        // loading anything.
        if (Disposed || !RoleGameObject)
        {
            return;
        }

        // Models from all looks are collected by mask, so one model per mask survives.
        Dictionary<int, ModelConfig> combines = new Dictionary<int, ModelConfig>();
        UnityEngine.Object equip = null;
        for (int i = 0; i < BaseRoleConfig.BaseLook.Length; i++)
        {
            equip = ResourceManager.Get(BaseRoleConfig.BaseLook[i]);

            if (equip)
            {
                // A resource that is not an Equip becomes null through the cast and AddModelConfig
                // ignores it.
                AddModelConfig(equip as Equip, ref combines);
            }
        }
     
        InitModelListAndLoad(combines);
    }

    protected void AddModelConfig(Equip equip, ref Dictionary<int, ModelConfig> display)
    {
        if (equip == null || display == null || equip.Models == null)
        {
            return;
        }

        for (int i = 0; i < equip.Models.Length; i++)
        {
            ModelConfig model = equip.Models[i];

            if (model == null)
            {
                continue;
            }

            // Keying by mask means a later equip overrides an earlier one in the same slot; if two
            // looks both give mask 2, only the last look's model remains.
            display[model.Mask] = model;
        }
    }

    protected void InitModelListAndLoad(Dictionary<int, ModelConfig> display)
    {
        if (Disposed || display == null)
            return;

        // First pass creates an ObjectModel for each config not yet in the list; a model flagged
        // IsDelete right after construction is dropped rather than stored.
        ModelConfig[] configs = display.Values.ToArray();

        if (configs != null)
        {
            for (int i = 0; i < configs.Length; i++)
            {
                if (configs[i] == null)
                {
                    continue;
                }

                if (GameObjectAndModelInfoList.ContainsKey(configs[i]))
                {
                    continue;
                }

                ObjectModel om = new ObjectModel(configs[i], this);

                if (om.IsDelete)
                {
                    om = null;
                    continue;
                }

                GameObjectAndModelInfoList[configs[i]] = om;
            }
        }

        configs = null;
        // Second pass removes and destroys every existing model whose config is no longer among
        // the display values. With list {A, B} and display {B, C} the result is {B, C}, with A
        // destroyed and B kept as is.
        configs = GameObjectAndModelInfoList.Keys.ToArray();

        if (configs != null)
        {
            for (int i = 0; i < configs.Length; i++)
            {
                if (configs[i] == null)
                {
                    continue;
                }

                if (!display.ContainsValue(configs[i]))
                {
                    ObjectModel om = GameObjectAndModelInfoList[configs[i]];

                    if (om)
                    {
                        om.Destroy();
                    }

                    GameObjectAndModelInfoList.Remove(configs[i]);
                }
            }
        }

        // This clears the caller's dictionary object as well, since the reference was passed in.
        display.Clear();
        display = null;
        configs = null;

        // Binding and material collection happen right after the list is synced.
        OnAllModelHaveLoaded();
    }

    /// <summary>
    /// 所有部位的预置都已经加载完成时，自动调用
    /// </summary>
    public virtual void OnAllModelHaveLoaded()
    {
        if (Disposed) return;

        // Weapon slots are reset so only models still present are rebound below.
        IsLoadOver = true;
        LeftWeaponmod = null;
        RightWeaponmod = null;

        // Materials is rebuilt from scratch each time from the live models.
        Materials.Clear();

        foreach (ObjectModel combine in GameObjectAndModelInfoList.Values)
        {
            if (!combine || combine.IsDelete) { continue; }

            //将所有部位绑定到骨架对应的挂点上
            BindNormalGameObjectToBone(combine);

            for (int i = 0; i < combine.Materiallist.Count; i++)
            {
                Materials.Add(combine.Materiallist[i]);
            }
        }

        // Applies the layer last stored by Setlayer; calling Setlayer alone changes nothing until
        // this runs again.
        XYClientCommon.ChangeLayer(GameObject, layer_, true);
    }

    private void BindNormalGameObjectToBone(ObjectModel om)
    {
        if (Disposed)
            return;

        Transform newModel = om.Transform;

        // Mask 1 is mounted on the left weapon bone and mask 2 on the right; models with other
        // masks are not reparented here.
        if (om.ModelCfg.Mask == 1 ||
            om.ModelCfg.Mask == 2)
        {
            if (om.ModelCfg.Mask == 1)
            {
                // If the bone is not registered the getter returns null, so the model is placed at
                // the scene root instead of on a bone.
                newModel.parent = LeftWeapon;
                newModel.localPosition = Vector3.zero;
                newModel.localEulerAngles = om.ModelInfo.Rotation;
                newModel.localScale = Vector3.one;
                LeftWeaponmod = om;
            }
            else if (om.ModelCfg.Mask == 2)
            {
                newModel.parent = RightWeapon;
                newModel.localPosition = Vector3.zero;
                newModel.localEulerAngles = om.ModelInfo.Rotation;
                newModel.localScale = Vector3.one;
                RightWeaponmod = om;
            }
        }
    }

    public void CreatBoneTrans(Transform parentGo)
    {
        if (Disposed) return;

        if (!parentGo)
        {
            return;
        }
        // Every node is stored by name in pre-order, so with duplicate names the node visited last
        // wins the entry in the index.
        BoneTrans[(parentGo.name)] = parentGo;
        for (int z = 0; z < parentGo.GetChildCount(); z++)
        {
            CreatBoneTrans(parentGo.GetChild(z));
        }
    }

    /// <summary>
    ///   仅用在析构函数里，销毁GameObject
    /// </summary>
    private void DestroyGameObject()
    {
        // Unity defers the actual destruction to the end of the frame; the references are cleared
        // at once so later checks see them as gone.
        UnityEngine.Object.Destroy(GameObject);
        UnityEngine.Object.Destroy(RoleGameObject);

        GameObject = null;
        RoleGameObject = null;
    }

    public virtual void init()
    {
        LoadAsset();
    }

    public virtual void LoadAsset()
    {
        if(xyAssetLoader_)
        {
            // AssetLoadOver and UpdateEquip are handed over as callbacks; UpdateEquip depends on
            // the role object that AssetLoadOver builds.
            xyAssetLoader_.LoadAsset(BaseRoleConfig, AssetLoadOver, UpdateEquip, null, null);
        }
    }

    public void StartCoroutine(IEnumerator routine)
    {
        // Coroutines run on the loader component; after disposal, without a loader or with a null
        // routine the call is ignored.
        if (!Disposed && xyAssetLoader_ && routine != null)
        {
            xyAssetLoader_.StartCoroutine(routine);
        }
    }

    public virtual void AssetLoadOver()
    {
        if (Disposed) return;

        if (!RoleGameObject)
        {
            // Without a skeleton name the role object is an empty GameObject named by ApprId.
            if (string.IsNullOrEmpty(BaseRoleConfig.Bone))
            {
                RoleGameObject = new GameObject(BaseRoleConfig.ApprId.ToString());
            }
            else
            {
                // A cached role object for this ApprId is reused when ResourceManager has one.
                RoleGameObject = ResourceManager.LoadRoleObject(BaseRoleConfig.ApprId);
                if (!RoleGameObject)
                {
                    UnityEngine.Object res = ResourceManager.Get(BaseRoleConfig.Bone);
                    // If the skeleton resource is not loaded the method returns with
                    // RoleGameObject still null, which also keeps UpdateEquip from doing anything.
                    if (!res)
                    {
                        return;
                    }

                    // The skeleton is instantiated, given an Animation that keeps animating when
                    // off screen, registered with ResourceManager under ApprId and then fetched
                    // back from it.
                    GameObject newobj = UnityEngine.Object.Instantiate(res) as GameObject;
                    Animation newanim = newobj.AddComponent<Animation>();
                    newanim.cullingType = AnimationCullingType.AlwaysAnimate;
                    ResourceManager.AddRoleObject(BaseRoleConfig.ApprId, newobj);
                    RoleGameObject = ResourceManager.LoadRoleObject(BaseRoleConfig.ApprId);
                }
            }

            if (!RoleGameObject.activeInHierarchy)
            {
                RoleGameObject.SetActive(true);
            }

            RoleGameObject.name = BaseRoleConfig.ApprId.ToString();
            // Parented under the root with a zeroed local offset and the config's scale, so moving
            // the root moves the whole character.
            RoleGameObject.transform.parent = GameObject.transform;
            RoleGameObject.transform.localPosition = Vector3.zero;
            RoleGameObject.transform.localRotation = Quaternion.identity;
            RoleGameObject.transform.localScale = BaseRoleConfig.Scale;

            // The bone index is built only now, after which the weapon mounts resolve.
            CreatBoneTrans(RoleGameObject.transform);
        }
    }

    public virtual void ChangePlayerShader(bool Translucent)
    {
        // Runs over materials gathered by OnAllModelHaveLoaded, skipping destroyed entries.
        for (int i = 0; i < Materials.Count; i++)
        {
            if (!Materials[i]) { continue; }

            if (Translucent)
            {
                XYClientCommon.SetPlayerMat(Materials[i]);
            }
            else
            {
                // The opaque path switches to the named shader and sets _Color to black.
                Materials[i].shader = Shader.Find("FX/Player_Nomal");
                Materials[i].SetColor("_Color", Color.black);
            }
        }
    }

    /// <summary>
    /// Determines if have the specified name.
    /// </summary>
    /// <returns><c>true</c> if is have the specified name; otherwise, <c>false</c>.</returns>
    /// <param name="name">Name.</param>
    public bool HasAnimation(string name)
    {
        if (BaseRoleConfig == null)
        {
            return false;
        }

        // Checks the configured animation list, not clips already on the Animation component; the
        // name match is case-sensitive.
        for (int i = 0; i < BaseRoleConfig.Animations.Length; i++)
        {
            if(BaseRoleConfig.Animations[i].Name.Equals(name))
            {
                return true;
            }
        }

        return false;
    }

    public void PlayAni(string aniname)
    {
        // A clip already on the component is crossfaded in looping mode.
        if (Animation && Animation[aniname] != null)
        {
            Animation.wrapMode = WrapMode.Loop;
            Animation.CrossFade(aniname);
        }
        else
        {
            Debug.Log("BaseRoleConfig : " + BaseRoleConfig);
            // Otherwise the first config entry with that name is loaded asynchronously; the name
            // is passed as context so the callback can register the clip under it, and unknown
            // names only produce the log line.
            for (int i = 0; i < BaseRoleConfig.Animations.Length; i++)
            {
                AnimationConfig animinfo = BaseRoleConfig.Animations[i];

                if (animinfo == null)
                {
                    continue;
                }

                if (animinfo.Name == aniname)
                {
                    XYSingleAssetLoader.AsyncLoad(animinfo.ClipPath, OnAnimationloaded, aniname, false);
                    break;
                }
            }
        }
    }

    private void OnAnimationloaded(System.Object context, UnityEngine.Object res)
    {
        // The load finishes later, possibly after disposal, so that state is checked first.
        if (Disposed) return;

        AnimationClip clip = res as AnimationClip;
        string name = context as string;

        // The clip is added and played only if the role object and its Animation still exist.
        if (clip && RoleGameObject && Animation)
        {
            Animation.AddClip(clip, name);
            Animation.wrapMode = WrapMode.Loop;
            Animation.CrossFade(name);
        }
    }

    /// <summary>
    /// 获取或者设置角色外物包围盒
    /// </summary>
    /// <value>The go role bound.</value>
    public XYRoleBound goRoleBound
    {
        get
        {
            return goRoleBound_;
        }
        set
        {
            goRoleBound_ = value;
        }
    }

    /// <summary>
    /// 层级
    /// </summary>
    /// <param name="layer">Layer.</param>
    public virtual void ChangeRoleBoundLayer(int layer)
    {
        if (goRoleBound)
        {
            goRoleBound.gameObject.layer = layer;
        }
    }

    public virtual void EnableRenderer()
    {
        if (Disposed) return;

        if (BaseRoleConfig == null)
            return;

        foreach (ObjectModel combine in GameObjectAndModelInfoList.Values)
        {
            if (!combine || combine.IsDelete)
            {
                continue;
            }

            if (!combine.GameObject)
            {
                continue;
            }

            // Models and effects follow Active, which combines optimized and isShow_.
            combine.GameObject.SetActive(Active);
        }

        for (int i = 0; i < EffectObjects.Count; i++)
        {
            if (!EffectObjects[i])
            {
                continue;
            }

            EffectObjects[i].SetActive(Active);
        }

        if (Animation)
        {
            Animation.enabled = Active;
        }

        // The role bound follows isShow_ alone, so an optimized but shown object keeps its bound
        // active while its models are hidden.
        EnableRoleBound(isShow_);
    }

    public virtual void EnableRoleBound(bool enabled)
    {
        if (goRoleBound)
        {
            goRoleBound.gameObject.SetActive(enabled);
        }
    }

    /// <summary>
    /// Determines whether this instance is main player.
    /// </summary>
    /// <returns><c>true</c> if this instance is main player; otherwise, <c>false</c>.</returns>
    public bool IsMainPlayer()
    {
        // Every flag is positive, so a nonzero AND means the bit is set; the Is... methods below
        // test their own bit the same way.
        return (ObjectMask & ObjectMaskType.Object_Mask_Hero) > 0;
    }

    public bool IsMapObject()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_MapObject) > 0;
    }

    public bool IsRideObject()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_Ride) > 0;
    }

    public bool IsRoleObject()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_Role) > 0;
    }

    public bool IsNpc()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_NPC) > 0;
    }

    public bool IsPlayer()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_PLAYER) > 0;
    }

    public bool IsMonster()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_MONSTER) > 0;
    }

    public bool IsToy()
    {
        return (ObjectMask & ObjectMaskType.Object_Mask_TOY) > 0;
    }

    public virtual void OnSelect()
    {
        if (IsMainPlayer())
            return;
    }

    public float TitleHigh
    {
        get
        {
            // A TitleHeight of 0 means the height is derived from the collider. With
            // ColliderBoxSize.y 2, Scale.x 1.5 and no later change to the size, the constructor
            // stores a height of 3, so this returns 3 times 1.5, which is 4.5.
            return BaseRoleConfig.TitleHeight == 0 ? BoxcolliderSize.y * BaseRoleConfig.Scale.x : BaseRoleConfig.TitleHeight;
        }
    }

    public static implicit operator bool(BaseObject exists)
    {
        // True only for a non-null instance whose GameObject still exists by Unity's check, so it
        // turns false after Dispose or when the constructor stopped on a null config.
        return exists == null ? false : exists.GameObject;
    }

    public static implicit operator GameObject(BaseObject exists)
    {
        // Lets the instance be passed where a GameObject is expected; a null instance maps to
        // null.
        return exists == null ? null : exists.GameObject;
    }
}
