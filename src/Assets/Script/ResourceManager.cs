/*
 * Central static cache and preloader for game resources. Loaded objects are filed by path, and
 * role and action configs are filed separately. Role templates are kept hidden and cloned on
 * demand. Preloading works in two phases: Preload* methods only queue work and add its weight to
 * preloadTotalCount_, then DoPreload starts one coroutine per queued item through
 * XYCoroutineEngine and empties the queues. Each finished item adds its weight to preloadCount_,
 * so PreloadCount over PreloadTotalCount gives loading progress. Text-based tables and language
 * files weigh TxtpreloadRate each, while configs, roles and equipment weigh 1.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Object = UnityEngine.Object;

using G9ZModel;
using G9ZModel.Action;

public static class ResourceManager
{
    /// <summary>
    /// Progress weight of one text table; for example, PreloadAllReference queues 23 tables and so
    /// adds 230 to the total, while PreloadClientTXT queues 7 files and adds 70.
    /// </summary>
    private const int TxtpreloadRate = 10;

    /// <summary>
    /// Matches the ReloadDataFromMem method that PreloadSingleReference binds by name on each
    /// reference manager.
    /// </summary>
    public delegate void ReferenceCallback(string data, int iEditorType, bool bCrypto);

    public static AudioClip ButtonAudioClip;
    /// <summary>
    /// Pairs a loaded object with the AssetBundle it came from, so Clear and ClearAll can unload
    /// the bundle; dontRelease is set from Add's preload flag.
    /// </summary>
    public class CacheValue
    {
        private AssetBundle ab_;
        private readonly Object obj_;

        public bool dontRelease = false;

        public CacheValue(Object value, AssetBundle ab)
        {
            obj_ = value;
            ab_ = ab;
        }

        public AssetBundle AB
        {
            get { return ab_; }
        }

        public Object OBJ
        {
            get { return obj_; }
        }
    }

    /// <summary>
    /// Makes cache_ keys compare without their extension, so "ui/main.prefab" and "ui/main.ab" are
    /// the same key and a lookup with either finds the other.
    /// </summary>
    class PathComparer : System.Collections.Generic.IEqualityComparer<string>
    {
        public bool Equals(string x, string y)
        {
            return WithOutExtension(x) == WithOutExtension(y);
        }

        public int GetHashCode(string obj)
        {
            return WithOutExtension(obj).GetHashCode();
        }

        public static string WithOutExtension(string filename)
        {
            if(filename == null)
            {
                return null;
            }
            // The last dot in the whole string is used, even one inside a directory name.
            int dot = filename.LastIndexOf('.');
            if (dot < 0)
            {
                return filename;
            }
            return filename.Substring(0, dot);
        }
    }

    /// <summary>
    /// Only objects that are neither Role nor Action end up here; those two types go to role_ and
    /// actions_, where they are keyed by ApprId and by full resource path.
    /// </summary>
    private static readonly Dictionary<string, CacheValue> cache_ = new Dictionary<string, CacheValue>(new PathComparer());
    private static readonly Dictionary<string, G9ZModel.Action.Action> actions_ = new Dictionary<string, G9ZModel.Action.Action>();
    private static readonly Dictionary<int, G9ZModel.Role> role_ = new Dictionary<int, G9ZModel.Role>();
    /// <summary>
    /// Hidden, inactive role templates keyed by ApprId; LoadRoleObject hands out clones, and the
    /// templates themselves stay in the cache.
    /// </summary>
    private static readonly Dictionary<int, GameObject> roleObjCache_ = new Dictionary<int, GameObject>();

    private static readonly int[] SelectRoleIDs = { 10004, 10005, 10006 };
    private static readonly int[] PlayerRoleIDs = { 10001, 10002, 10003 };

    /// <summary>
    /// 加载完成后初始化部分资源
    /// </summary>
    public static void Initialize()
    {
        // Text files and reference tables are only queued, and nothing is loaded until DoPreload
        // starts them all in one pass.
        PreloadClientTXT();
        PreloadAllReference(1, false);
        DoPreload();
    }

    public static bool ReloadErrorCode = false;

    /// <summary>
    /// 登陆进程非同步初始化
    /// </summary>
    /// <returns></returns>
    public static IEnumerator InitErrorCode()
    {
        // Waits one frame before loading, so the caller's frame finishes first; the file content
        // is decrypted before LanguageManager parses it.
        yield return null;

        AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad("res/language/ErrorCodes.txt");
        while (!req.isDone)
        {
            yield return null;
        }
        string content = GlobalFun.Decrypto(req.text);
        LanguageManager.OnErrorCodesFile(content);
    }

    #region Preload All
    /// <summary>
    /// Pending work queues, filled by the Preload* methods and emptied by DoPreloadImpl once every
    /// item has been started.
    /// </summary>
    private static readonly List<string> preloadCfg_ = new List<string>(); 
    private static readonly Dictionary<int, G9ZModel.Role> preloadRole_ = new Dictionary<int, G9ZModel.Role>();
    private static readonly Dictionary<string, ReferenceCallback> preloadReference_ = new Dictionary<string, ReferenceCallback>();
    private static readonly List<string> preloadEquip_ = new List<string>();
    private static readonly Dictionary<string, Action<string>> preloadTXT_ = new Dictionary<string, Action<string>>();

    /// <summary>
    /// Counts queued reference tables still outstanding; LoadReference decrements it and fires
    /// GameDataHelper.OnReloadFinished when it reaches zero.
    /// </summary>
    private static int preloadReferenceCount_ = 0;
    private static int preloadTotalCount_ = 0;
    private static int preloadCount_ = 0;

    public static int PreloadTotalCount
    {
        get { return preloadTotalCount_; }
    }

    public static int PreloadCount
    {
        get { return preloadCount_; }
    }

    /// <summary>
    /// Resets the progress counters and drops queued items; coroutines already started keep running
    /// and will still add to preloadCount_.
    /// </summary>
    public static void ResetPreload()
    {
        preloadReferenceCount_ = 0;
        preloadTotalCount_ = 0;
        preloadCount_ = 0;
        preloadCfg_.Clear();
        preloadRole_.Clear();
        preloadReference_.Clear();
        preloadEquip_.Clear();
        preloadTXT_.Clear();
    }

    public static IEnumerator PreloadRespath()
    {
        yield return null;

        AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad("res/PreloadRespath.txt");
        while (!req.isDone)
        {
            yield return null;
        }

        // When parsing fails, only the stack trace is logged and Global.preload_path keeps
        // whatever value it had before, which the null check below then uses.
        try
        {
            Global.preload_path = LitJson.JsonMapper.ToObject<PreloadRespath>(req.text);
        }
        catch (Exception ex)
        {
            if (ex != null)
                LOG.Trace(ex.StackTrace);
        }
        if (Global.preload_path != null)
        {
            for (int i = 0; i < Global.preload_path.Preloadpaths.Count; i++)
            {
                preloadCfg_.Add(Global.preload_path.Preloadpaths[i]);
            }
            preloadTotalCount_ += Global.preload_path.Preloadpaths.Count;
        }
    }

    /// <summary>
    /// Queues the selection-screen and player-class roles plus every equipped item of the login
    /// roles; roles that GetRoleConfig has not cached yet are skipped. preloadRole_.Add throws on
    /// an ApprId that is already queued, so the queue must be empty of these roles first.
    /// </summary>
    public static void PreloadSelectRole(bool execute = false)
    {
        for (int i = 0; i < SelectRoleIDs.Length; ++i)
        {
            G9ZModel.Role role = GetRoleConfig(SelectRoleIDs[i]);
            if (role == null)
            {
                continue;
            }
            preloadRole_.Add(role.ApprId, role);
        }
        for (int i = 0; i < PlayerRoleIDs.Length; ++i)
        {
            G9ZModel.Role role = GetRoleConfig(PlayerRoleIDs[i]);
            if (role == null)
            {
                continue;
            }
            preloadRole_.Add(role.ApprId, role);
        }
        // Equipment paths are queued once per occurrence, so the same resource equipped by two
        // login roles is loaded and counted twice.
        LoginRole[] roles = GameLogin.GetRoles();
        for (int i = 0; i < roles.Length; ++i)
        {
            if (roles[i] == null)
            {
                continue;
            }
            foreach (ClientItem item in roles[i].Equip)
            {
                if (item != null && item.reference != null && !string.IsNullOrEmpty(item.reference.Resource))
                {
                    preloadEquip_.Add(item.reference.Resource);
                }
            }
        }
        preloadTotalCount_ += preloadRole_.Count;
        preloadTotalCount_ += preloadEquip_.Count;
        if (execute)
        {
            DoPreload();
        }
    }
    /// <summary>
    /// Unlike PreloadSelectRole, counts are added item by item as each is queued.
    /// </summary>
    public static void PreloadLevelRole(MapReference mr, bool execute = false)
    {
        if (mr == null)
        {
            return;
        }
        if (MainPlayer.Instance != null)
        {
            G9ZModel.Role role = GetRoleConfig(MainPlayer.Instance.Apprid);
            if (role != null)
            {
                preloadRole_.Add(MainPlayer.Instance.Apprid, role);
                preloadTotalCount_++;
            }
            foreach (ClientItem item in MainPlayer.Instance.Equip)
            {
                if (item != null && item.reference != null && !string.IsNullOrEmpty(item.reference.Resource))
                {
                    preloadEquip_.Add(item.reference.Resource);
                    preloadTotalCount_++;
                }
            }
        }
        if (execute)
        {
            DoPreload();
        }
    }
    public static void PreloadBorrowArrow(bool execute = false)
    {
        if (MiscBorrowArrow.config.Arrow == null)
        {
            return;
        }
        for (int i = 0; i < MiscBorrowArrow.config.Arrow.Length; ++i)
        {
            preloadCfg_.Add(MiscBorrowArrow.config.Arrow[i].Res);
        }
        preloadTotalCount_ += MiscBorrowArrow.config.Arrow.Length;
        if (execute)
        {
            DoPreload();
        }
    }
    public static void PreloadAudio()
    {
        // Loaded from a Resources folder and marked DontDestroyOnLoad, so the click sound survives
        // scene changes.
        ButtonAudioClip = Resources.Load("Audio/TFCLICK") as AudioClip;
        UnityEngine.Object.DontDestroyOnLoad(ButtonAudioClip);
    }
    public static void PreloadAllReference(int iEditionType, bool bCrypto, bool execute = false)
    {
        // The outstanding counter restarts at zero, and each PreloadSingleReference call below
        // raises it by one.
        preloadReferenceCount_ = 0;
        PreloadSingleReference<MapReference>(Global.mapr_mgr);
        PreloadSingleReference<RoleReference>(Global.role_mgr);
        PreloadSingleReference<ItemReference>(Global.item_mgr);
        PreloadSingleReference<SkillReference>(Global.sr_mgr);
        PreloadSingleReference<MiscReference>(new MiscReferenceManager());
        PreloadSingleReference<MiscSubReference>(new MiscSubReferenceManager());
        PreloadSingleReference<QuestReference>(Global.quest_mgr);
        PreloadSingleReference<MapObjectReference>(Global.mapobj_r_mgr);
        PreloadSingleReference<MapObjectConfigReference>(Global.mapobj_config_mgr);
        PreloadSingleReference<BuffReference>(Global.buff_r_mgr);
        PreloadSingleReference<SoulReference>(Global.soul_mgr);
        PreloadSingleReference<StarReference>(Global.stars_mgr);
        PreloadSingleReference<ScheduledReference>(Global.schedule_mgr);
        PreloadSingleReference<ActivityReference>(Global.activity_mgr);
        PreloadSingleReference<TitleReference>(Global.title_mgr);
        PreloadSingleReference<SuitReference>(Global.suit_mgr);
        PreloadSingleReference<ProductReference>(Global.product_mgr);
        PreloadSingleReference<SoulDeployReference>(Global.deploy_mgr);
        PreloadSingleReference<SkyBookReference>(Global.skybook_mgr);
        PreloadSingleReference<QuestionReference>(Global.question_mgr);
        PreloadSingleReference<GodWeaponReference>(Global.godweapon_mgr);
        PreloadSingleReference<AchieveReference>(Global.achieve_mgr);
        PreloadSingleReference<ToyReference>(Global.toy_mgr);
        preloadTotalCount_ += preloadReferenceCount_ * TxtpreloadRate;
        if (execute)
        {
            DoPreload();
        }
    }

    public static void ReloadSomeReference(bool execute = false)
    {
        preloadReferenceCount_ = 0;
        PreloadSingleReference<ScheduledReference>(Global.schedule_mgr);
        PreloadSingleReference<ActivityReference>(Global.activity_mgr);
        preloadTotalCount_ += preloadReferenceCount_ * TxtpreloadRate;
        if (execute)
        {
            DoPreload();
        }
    }

    private static void PreloadSingleReference<T>(ReferenceManager<T> RefMgr) where T : PropDefine
    {
        // Binds the manager's instance method ReloadDataFromMem by name; CreateDelegate throws if
        // no method with the ReferenceCallback signature exists.
        ReferenceCallback method = (ReferenceCallback)Convert.ChangeType(Delegate.CreateDelegate(typeof(ReferenceCallback), RefMgr, "ReloadDataFromMem"), typeof(ReferenceCallback));
        
        // The file name comes from the type name with "Reference" removed, for example
        // MapReference gives "res/resource/Map.txt". preloadReference_.Add throws if the same
        // table is queued twice before DoPreload clears it.
        string fileName = string.Format("{0}/{1}.txt", "res/resource", typeof(T).Name.Replace("Reference", string.Empty));
        preloadReference_.Add(fileName, method);
        preloadReferenceCount_++;
    }

    private static void PreloadClientTXT(bool execute = false)
    {
        preloadTXT_.Add(
            "res/TXT/name.txt",
            delegate(string content)
            {
                ByteReader reader = new ByteReader(content);
                string words;
                while ((words = reader.ReadLine()) != null)
                {
                    // Strips the byte-order mark that can prefix the first line, so it never ends
                    // up inside a stored name.
                    Global.Name.Add(words.Replace("\uFEFF", string.Empty));
                }
                preloadCount_ += ResourceManager.TxtpreloadRate;
            });
        preloadTXT_.Add(
            "res/TXT/male.txt",
            delegate(string content)
            {
                ByteReader reader = new ByteReader(content);
                string words;
                while ((words = reader.ReadLine()) != null)
                {
                    Global.Male.Add(words.Replace("\uFEFF", string.Empty));
                }
                preloadCount_ += ResourceManager.TxtpreloadRate;
            });
        preloadTXT_.Add(
            "res/TXT/female.txt",
            delegate(string content)
            {
                ByteReader reader = new ByteReader(content);
                string words;
                while ((words = reader.ReadLine()) != null)
                {
                    Global.Female.Add(words.Replace("\uFEFF", string.Empty));
                }
                preloadCount_ += ResourceManager.TxtpreloadRate;
            });
        preloadTXT_.Add(
            "res/TXT/badword.txt",
            delegate(string content)
            {
                ByteReader reader = new ByteReader(content);
                List<string> bad_words= new List<string>();
                string words;
                while ((words = reader.ReadLine()) != null)
                {
                    // Bad-word lines are kept exactly as read, without the byte-order-mark
                    // stripping used for the name lists.
                    bad_words.Add(words);
                }
                Global.chatBadWord_.AddBadWordList(bad_words);
                preloadCount_ += ResourceManager.TxtpreloadRate;
            });
        preloadTXT_.Add(
            "res/language/ErrorCodes.txt",
            delegate(string content)
            {
                // Progress is added before parsing, so it still counts if OnErrorCodesFile throws.
                preloadCount_ += ResourceManager.TxtpreloadRate;
                LanguageManager.OnErrorCodesFile(content);
            });
        preloadTXT_.Add(
            "res/language/StrDef.txt",
            delegate(string content)
            {
                preloadCount_ += ResourceManager.TxtpreloadRate;
                LanguageManager.OnStrDefFile(content);
            });
        preloadTXT_.Add(
            "res/language/UI.txt",
            delegate(string content)
            {
                preloadCount_ += ResourceManager.TxtpreloadRate;
                LanguageManager.OnUIFile(content);
            });
        preloadTotalCount_ += preloadTXT_.Count * TxtpreloadRate;
    }
    #endregion

    /// <summary>
    /// Only returns roles that Add has already stored, and nothing here loads a role. An entry that
    /// now compares equal to null, such as a destroyed Unity object, is removed so it is not
    /// returned later.
    /// </summary>
    public static G9ZModel.Role GetRoleConfig(int apprId)
    {
        if (role_.ContainsKey(apprId))
        {
            G9ZModel.Role role = role_[apprId];
            if (role != null)
            {
                return role;
            }
            role_.Remove(apprId);
        }
        return null;
    }

    public static G9ZModel.Action.Action GetActionConfig(string actionName)
    {
        // Builds the same key that Add uses for actions, for example "attack" gives
        // "res/action/attack.action".
        string path = string.Format("res/action/{0}.action", actionName);
        if (actions_.ContainsKey(path))
        {
            G9ZModel.Action.Action action = actions_[path];
            if (action != null)
            {
                return action;
            }
            actions_.Remove(path);
        }
        return null;
    }

    //以下以resPath为资源的相对路径为key缓存資源数据
    public static Object Get(string resPath)
    {
        if (cache_.ContainsKey(resPath))
        {
            CacheValue cv = cache_[resPath];
            // The implicit bool of UnityEngine.Object is false once the object is destroyed, so a
            // stale entry is removed here instead of being returned.
            if (cv != null && cv.OBJ)
            {
                return cv.OBJ;
            }
            cache_.Remove(resPath);
        }
        return null;
    }

    public static void Add(string resPath, Object value, AssetBundle ab, bool preload)
    {
        // Nothing is stored without a bundle, including Role and Action configs.
        if (value == null || ab == null)
        {
            return;
        }
        if (value is G9ZModel.Role)
        {
            G9ZModel.Role role = value as G9ZModel.Role;
            role_[role.ApprId] = role;
        }
        else if (value is G9ZModel.Action.Action)
        {
            G9ZModel.Action.Action action = value as G9ZModel.Action.Action;
            actions_[resPath] = action;
        }
        else
        {
            CacheValue cv = new CacheValue(value, ab);
            cv.dontRelease = preload;
            // Dictionary.Add throws if an entry with the same extension-less path is already
            // cached.
            cache_.Add(resPath, cv);
        }
    }

    #region RoleObject
    public static bool HasRoleObject(int apprId)
    {
        GameObject obj;
        if (roleObjCache_.TryGetValue(apprId, out obj))
        {
            return true;
        }
        return false;
    }

    public static GameObject LoadRoleObject(int apprId)
    {
        GameObject obj;
        if (roleObjCache_.TryGetValue(apprId, out obj)
            && obj != null)
        {
            return GameObject.Instantiate(obj) as GameObject;
        }
        return null;
    }

    public static GameObject GetRoleObject(int apprId)
    {
        GameObject obj;
        roleObjCache_.TryGetValue(apprId, out obj);
        return obj;
    }

    public static void AddRoleObject(int apprId, GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        // The first template for an ApprId wins: a duplicate passed in later is destroyed, and the
        // cached one is kept.
        if (roleObjCache_.ContainsKey(apprId))
        {
            GameObject.Destroy(obj);
            obj = null;
            return;
        }
        // Templates are deactivated, hidden from the hierarchy and kept across scene loads, so
        // they never show up in the scene themselves.
        obj.SetActive(false);
        obj.hideFlags = HideFlags.HideInHierarchy;
        GameObject.DontDestroyOnLoad(obj);
        roleObjCache_.Add(apprId, obj);
    }
    #endregion

    /// <summary>
    /// Destroys every role template and unloads every cached bundle with Unload(true), which also
    /// destroys objects loaded from it, regardless of dontRelease. role_ and actions_ entries are
    /// not touched.
    /// </summary>
    public static void ClearAll()
    {
        foreach (GameObject obj in roleObjCache_.Values)
        {
            GameObject.Destroy(obj);
        }
        roleObjCache_.Clear();
        foreach (CacheValue value in cache_.Values)
        {
            if (value.AB)
            {
                value.AB.Unload(true);
            }
        }
        cache_.Clear();
    }

    public static void Clear(string resPath)
    {
        CacheValue cv;
        if(cache_.TryGetValue(resPath,out cv))
        {
            if(cv.AB)
            {
                // Unload(false) releases only the bundle; objects already loaded from it stay
                // alive.
                cv.AB.Unload(false);
            }
            cache_.Remove(resPath);
        }
    }

    /// <summary>
    /// 全量回收无用的Asset
    /// </summary>
    public static void UnloadUnusedAssets()
    {
        // Collecting first releases managed references, so Resources.UnloadUnusedAssets can free
        // assets that only unreachable objects still held.
        System.GC.Collect();
        XYCoroutineEngine.Execute(AsyncUnloadUnusedAssets());
    }

    private static IEnumerator AsyncUnloadUnusedAssets()
    {
        LOG.Trace("Start unload unused assets...");
        AsyncOperation ao = Resources.UnloadUnusedAssets();
        while (!ao.isDone)
        {
            yield return null;
        }
        System.GC.Collect();
        LOG.Trace("done unload unused assets");
    }

    private static void OnFinishLoadRole(G9ZModel.Role config, GameObject role)
    {
        preloadCount_ += 1;
    }

    public static void DoPreload()
    {
        XYCoroutineEngine.Execute(DoPreloadImpl());
    }

    /// <summary>
    /// The one-frame wait means anything queued later in the same frame is still picked up. Every
    /// item runs as its own coroutine and is not awaited here, so items finish in any order and
    /// each queue is cleared right after its items are started.
    /// </summary>
    private static IEnumerator DoPreloadImpl()
    {
        yield return null;

        DataCrypto crypto = new DataCrypto();

        foreach (KeyValuePair<string, ReferenceCallback> item in preloadReference_)
        {
            XYCoroutineEngine.Execute(LoadReference(item.Key, item.Value, crypto));
        }
        preloadReference_.Clear();

        for (int i = 0; i < preloadCfg_.Count;i++)
        {
            XYCoroutineEngine.Execute(LoadConfig(preloadCfg_[i]));
        }
        preloadCfg_.Clear();

        foreach (G9ZModel.Role role in preloadRole_.Values)
        {
            XYCoroutineEngine.Execute(LoadRole(role, OnFinishLoadRole));
        }
        preloadRole_.Clear();

        for (int i = 0; i < preloadEquip_.Count;i++)
        {
            XYCoroutineEngine.Execute(LoadEquip(preloadEquip_[i]));
        }
        preloadEquip_.Clear();

        foreach (KeyValuePair<string, Action<string>> item in preloadTXT_)
        {
            XYCoroutineEngine.Execute(LoadTXT(item.Key, item.Value, crypto));
        }
        preloadTXT_.Clear();
    }

    private static IEnumerator LoadConfig(string cfg)
    {
        yield return null;

        AsyncLoadRequest ar = XYSingleAssetLoader.AsyncLoad(cfg);
        while (!ar.isDone)
        {
            yield return null;
        }
        preloadCount_ += 1;
    }

    /// <summary>
    /// When the role template already exists, only the bone is loaded and the callback runs.
    /// Otherwise an Animation component is added, each BaseLook equipment is loaded in turn and
    /// awaited, and the bone is stored as the template. Without a Bone path an empty GameObject
    /// named by ApprId stands in.
    /// </summary>
    public static IEnumerator LoadRole(G9ZModel.Role config, Action<G9ZModel.Role, GameObject> callback = null)
    {
        yield return null;

        AsyncLoadRequest req = null;
        GameObject bone = null;
        if (!string.IsNullOrEmpty(config.Bone))
        {
            req = XYSingleAssetLoader.AsyncLoad(config.Bone, null, config);
            while (!req.isDone)
            {
                yield return null;
            }
            bone = req.asset as GameObject;

            // If the bone failed to load, bone stays null: AddRoleObject then ignores it, and the
            // callback receives null.
            if (bone)
            {
                if (HasRoleObject(config.ApprId))
                {
                    if (callback != null)
                    {
                        callback(config, bone);
                    }
                    yield break;
                }

                Animation animation = bone.AddComponent<Animation>();
                animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }
        }
        else
        {
            bone = new GameObject(config.ApprId.ToString());
        }

        for (int i = 0; i < config.BaseLook.Length; ++i)
        {
            if (string.IsNullOrEmpty(config.BaseLook[i]))
            {
                continue;
            }

            req = XYSingleAssetLoader.AsyncLoad(config.BaseLook[i]);
            while (!req.isDone)
            {
                yield return null;
            }

            G9ZModel.Equip equip = req.asset as G9ZModel.Equip;
            if (equip != null)
            {
                yield return XYCoroutineEngine.Execute(LoadEquip(equip));
            }
        }

        AddRoleObject(config.ApprId, bone);

        if (callback != null)
        {
            callback(config, bone);
        }
    }

    private static IEnumerator LoadAnimation(G9ZModel.AnimationConfig config, Animation animation = null)
    {
        yield return null;

        // The animation is checked again after the wait because the target may have been destroyed
        // while the clip was loading.
        if (animation && !string.IsNullOrEmpty(config.ClipPath))
        {
            AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(config.ClipPath, null, animation);
            while (!req.isDone)
            {
                yield return null;
            }
            AnimationClip ac = req.asset as AnimationClip;
            if (animation && ac)
            {
                animation.AddClip(ac, config.Name);
            }
        }
    }

    /// <summary>
    /// Models are loaded one after another, and each model's own assets are awaited before the next
    /// model starts.
    /// </summary>
    private static IEnumerator LoadEquip(G9ZModel.Equip config)
    {
        yield return null;

        for (int i = 0; i < config.Models.Length; ++i)
        {
            if (string.IsNullOrEmpty(config.Models[i].ModelPath))
            {
                continue;
            }

            AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(config.Models[i].ModelPath);

            while (!req.isDone)
            {
                yield return null;
            }

            yield return XYCoroutineEngine.Execute(LoadModel(req.asset as G9ZModel.Model));
        }
    }

    /// <summary>
    /// Loads the bone, mesh, textures and effects in that order and only waits for each load to
    /// finish; the loaded assets are not kept or used here.
    /// </summary>
    private static IEnumerator LoadModel(G9ZModel.Model config)
    {
        yield return null;

        AsyncLoadRequest request = null;

        if (!string.IsNullOrEmpty(config.SkinnedMeshBonePath))
        {
            request = XYSingleAssetLoader.AsyncLoad(config.SkinnedMeshBonePath);
            while (!request.isDone)
            {
                yield return null;
            }
        }

        if (!string.IsNullOrEmpty(config.MeshPath))
        {
            request = XYSingleAssetLoader.AsyncLoad(config.MeshPath);
            while (!request.isDone)
            {
                yield return null;
            }
        }

        foreach (G9ZModel.TextureConfig info in config.Textures)
        {
            if (string.IsNullOrEmpty(info.TexturePath))
            {
                continue;
            }

            request = XYSingleAssetLoader.AsyncLoad(info.TexturePath);
            while (!request.isDone)
            {
                yield return null;
            }
        }

        foreach (G9ZModel.EffectConfig effectInfo in config.Effects)
        {
            if (string.IsNullOrEmpty(effectInfo.EffectAssetPath))
            {
                continue;
            }

            request = XYSingleAssetLoader.AsyncLoad(effectInfo.EffectAssetPath);
            while (!request.isDone)
            {
                yield return null;
            }
        }
    }

    private static IEnumerator LoadReference(string file, ReferenceCallback callback, DataCrypto cryto)
    {
        yield return null;

        AsyncLoadRequest ar = XYSingleAssetLoader.AsyncLoad(file);
        while (!ar.isDone)
        {
            yield return null;
        }

        if (callback != null)
        {
            try
            {
                // The decrypted text is always passed with edition type 1 and crypto false,
                // whatever PreloadAllReference was given.
                string xml = GlobalFun.Decrypto(ar.text);
                callback(xml, 1, false);
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.Log(ex.StackTrace);
                GameMessgeUI.ShowPrompt(ex.StackTrace, false, 0, 40, 1.5f);
            }
        }

        // Progress and the outstanding count are updated even when the callback throws, so the
        // loading bar and OnReloadFinished still complete.
        preloadCount_ += ResourceManager.TxtpreloadRate;
        preloadReferenceCount_--;
        if (preloadReferenceCount_ == 0)
        {
            GameDataHelper.OnReloadFinished();
        }
    }

    private static IEnumerator LoadEquip(string cfg)
    {
        yield return null;

        AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(cfg);
        while (!req.isDone)
        {
            yield return null;
        }
        G9ZModel.Equip equip = req.asset as G9ZModel.Equip;
        if (equip != null)
        {
            yield return XYCoroutineEngine.Execute(LoadEquip(equip));
        }
        // The count is added only after the equipment's models have finished loading, and is still
        // added when the asset is not an Equip.
        preloadCount_ += 1;
    }

    private static IEnumerator LoadTXT(string cfg, Action<string> action, DataCrypto cryto)
    {
        yield return null;

        AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(cfg);
        while (!req.isDone)
        {
            yield return null;
        }
        // No progress is added here; each handler registered in PreloadClientTXT adds its own
        // TxtpreloadRate.
        if (action != null)
        {
            string content = GlobalFun.Decrypto(req.text);
            action(content);
        }
    }

    public static string GetResFullName(string path_name)
    {
        string full_path = string.Empty;

        if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            full_path = string.Format("file://{0}{1}", XYDirectory.Res, path_name);
        }
        else if(Application.platform == RuntimePlatform.Android)
        {
            full_path = string.Format("{0}{1}", XYDirectory.Res, path_name);
        }
        else
        {
            full_path = string.Format("file:///{0}{1}", XYDirectory.Res, path_name);
        }

        return full_path;
    }
}
