// Stand-in for Unity's engine: the player loop that the host drives one frame at a time (Step), the scene table
// (scene name -> root script types), script lifecycle by reflection, coroutines, Invoke, Destroy and placeholders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine.StandIn
{
    public static class EngineLoop
    {
        internal static int s_AssetMode;
        internal static int s_PlaceholderMode;

        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_PendingStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, string[]> s_Scenes = new Dictionary<string, string[]>();
        static readonly List<string> s_SceneOrder = new List<string>();
        static readonly Dictionary<string, string> s_PrefabScripts = new Dictionary<string, string>();
        static readonly Dictionary<string, Type> s_TypeCache = new Dictionary<string, Type>();
        static readonly Dictionary<(Type, string, Type, bool), MethodInfo> s_MethodCache = new Dictionary<(Type, string, Type, bool), MethodInfo>();
        static readonly List<Assembly> s_Assemblies = new List<Assembly>();

        static string s_PendingScene;
        static AsyncOperation s_PendingOp;

        /// <summary>Seconds one frame advances Time.time by.</summary>
        public static float FrameSeconds = 1f / 30f;

        internal static int s_FrameCount;
        internal static float s_Time;
        internal static float s_DeltaTime;

        public static string LoadedSceneName { get; private set; }
        public static int LoadedSceneIndex { get; private set; }
        public static int FrameCount { get { return s_FrameCount; } }

        /// <summary>Raised after a scene's root scripts were created (name of the scene).</summary>
        public static event Action<string> SceneLoaded;

        /// <summary>The game's scripts (Assembly-CSharp): types found by name (placeholders, AddComponent(string)).</summary>
        public static void AddScriptAssembly(Assembly asm)
        {
            if (!s_Assemblies.Contains(asm))
                s_Assemblies.Add(asm);
            s_TypeCache.Clear();
        }

        /// <summary>A scene: its name and the type names of its root scripts (each gets a GameObject of its own).</summary>
        public static void RegisterScene(string name, params string[] rootScripts)
        {
            if (!s_Scenes.ContainsKey(name))
                s_SceneOrder.Add(name);
            s_Scenes[name] = rootScripts;
        }

        /// <summary>A prefab whose script is named differently from the prefab (Resources.Load placeholders).</summary>
        public static void RegisterPrefabScript(string prefabName, string scriptType)
        {
            s_PrefabScripts[prefabName] = scriptType;
            Resources.ForgetPlaceholder(prefabName.Split('/')[0]);
        }

        internal static string PrefabScriptName(string prefabName)
        {
            string s;
            return s_PrefabScripts.TryGetValue(prefabName, out s) ? s : prefabName;
        }

        public static bool HasScene(string name)
        {
            return s_Scenes.ContainsKey(name);
        }

        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            Type t;
            if (s_TypeCache.TryGetValue(name, out t))
                return t;
            foreach (Assembly a in s_Assemblies)
            {
                t = a.GetType(name, false);
                if (t != null)
                    break;
            }
            if (t == null)
                t = typeof(GameObject).Assembly.GetType("UnityEngine." + name, false);
            s_TypeCache[name] = t;
            return t;
        }

        // ---- the frame ----

        /// <summary>Runs one frame: Start, Update, Invoke, coroutines, LateUpdate, Destroy, then a pending scene load.</summary>
        public static void Step()
        {
            s_FrameCount++;
            // s_Time advances by FrameSeconds on each Step whatever real time passed, so with the
            // default 1/30 three steps make 0.1 s; Unity measures the real time between frames.
            s_DeltaTime = FrameSeconds;
            s_Time += s_DeltaTime;
            Input.NextFrame();

            RunStarts();
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && IsRunning(b))
                    Call(b, "Update");
            // FixedUpdate runs exactly once per Step, after every Update; Unity runs it on its own
            // fixed timestep before Update, zero or more times in a frame.
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && IsRunning(b))
                    Call(b, "FixedUpdate");
            NavMeshAgent.StepAll(s_DeltaTime);
            RunInvokes();
            RunCoroutines();
            RunStarts();
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && IsRunning(b))
                    Call(b, "LateUpdate");
            RunDestroys(false);
            // A requested load, async or not, completes at the end of the Step that asked for it
            // unless allowSceneActivation holds it back; Unity's asynchronous loads can span
            // several frames.
            if (s_PendingScene != null && (s_PendingOp == null || s_PendingOp.allowSceneActivation))
                DoLoadScene(true);
            else if (s_PendingOp != null)
                s_PendingOp.m_Progress = 0.9f;
        }

        static bool IsRunning(MonoBehaviour b)
        {
            return !b.m_Destroyed && b.m_Enabled && b.m_GameObject.activeInHierarchy;
        }

        static void RunStarts()
        {
            while (true)
            {
                MonoBehaviour[] list = s_PendingStart.ToArray();
                bool any = false;
                foreach (MonoBehaviour b in list)
                {
                    if (b.m_Destroyed)
                    {
                        s_PendingStart.Remove(b);
                        continue;
                    }
                    if (!IsRunning(b))
                        continue;
                    s_PendingStart.Remove(b);
                    b.m_Started = true;
                    any = true;
                    object r = Call(b, "Start");
                    IEnumerator e = r as IEnumerator;
                    if (e != null)
                        StartCoroutine(b, e, "Start");
                }
                if (!any)
                    return;
            }
        }

        /// <summary>Destroys every object (kept ones too) and drops pending coroutines, Invokes and scene loads;
        /// the scene table and the script assemblies stay (for runs one after another in one process).</summary>
        public static void Reset()
        {
            s_PendingScene = null;
            s_PendingOp = null;
            foreach (GameObject go in RootObjects())
                if (!go.m_Destroyed)
                    DestroyNow(go);
            s_Destroys.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_PendingStart.Clear();
            LoadedSceneName = null;
            LoadedSceneIndex = -1;
        }

        // ---- objects ----

        internal static void Register(GameObject go)
        {
            s_Objects.Add(go);
        }

        public static GameObject[] AllObjects()
        {
            s_Objects.RemoveAll(o => o.m_Destroyed);
            return s_Objects.ToArray();
        }

        public static GameObject[] RootObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in AllObjects())
                if (go.m_Transform.m_Parent == null)
                    roots.Add(go);
            return roots.ToArray();
        }

        /// <summary>The GameObject at a path of names from a root ("Root/Child/Leaf"), or null.</summary>
        public static GameObject FindPath(string path)
        {
            path = path.Trim('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in RootObjects())
            {
                if (go.name != first)
                    continue;
                if (slash < 0)
                    return go;
                Transform t = go.m_Transform.FindExisting(path.Substring(slash + 1));
                if (t != null)
                    return t.gameObject;
            }
            return null;
        }

        internal static bool CanAdd(Type type)
        {
            return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(Transform)
                && !type.ContainsGenericParameters;
        }

        internal static Component CreateComponent(GameObject go, Type type)
        {
            Component c = (Component)RuntimeHelpers.GetUninitializedObject(type);
            c.m_GameObject = go;
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null);
            if (ctor != null)
            {
                GameCode scope = GameCode.Enter();
                try
                {
                    ctor.Invoke(c, null);
                }
                catch (TargetInvocationException ex)
                {
                    LogException(ex.InnerException ?? ex);
                }
                finally
                {
                    scope.Exit();
                }
            }
            c.m_GameObject = go;
            go.m_Components.Add(c);
            return c;
        }

        /// <summary>Adds a component; fillDepth > 0 when the stand-in creates it (its Inspector fields get blanks).</summary>
        internal static Component AddComponent(GameObject go, Type type, int fillDepth)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: '" + type + "' is not a component that can be added");
                return null;
            }
            if (type == typeof(Transform))
                return go.m_Transform;
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type req in new Type[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && go.FindComponent(req) == null && CanAdd(req))
                        AddComponent(go, req, fillDepth);
            }
            // This method does not look at [DisallowMultipleComponent], the attribute that makes
            // Unity refuse a second component of that type on one GameObject.
            Component c = CreateComponent(go, type);
            if (fillDepth > 0)
                FillBlanks(c, fillDepth);
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && !go.m_IsAsset)
            {
                s_Behaviours.Add(b);
                if (go.activeInHierarchy)
                    Activate(b);
            }
            return c;
        }

        static void Activate(MonoBehaviour b)
        {
            if (!b.m_Awoken)
            {
                b.m_Awoken = true;
                Call(b, "Awake");
                if (b.m_Destroyed || !b.m_GameObject.activeInHierarchy)
                    return;
            }
            if (b.m_Enabled)
                Call(b, "OnEnable");
            if (!b.m_Started && !s_PendingStart.Contains(b))
                s_PendingStart.Add(b);
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            if (go.m_IsAsset)
                return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b == null || b.m_Destroyed)
                    continue;
                if (active)
                {
                    if (go.activeInHierarchy)
                        Activate(b);
                }
                else if (b.m_Awoken)
                {
                    if (b.m_Enabled)
                        Call(b, "OnDisable");
                    StopCoroutines(b, null, null);
                }
            }
            foreach (Transform t in go.m_Transform.m_Children.ToArray())
                if (t.gameObject.m_ActiveSelf)
                    ActivationChanged(t.gameObject, active);
        }

        internal static void EnabledChanged(Behaviour behaviour, bool enabled)
        {
            MonoBehaviour b = behaviour as MonoBehaviour;
            if (b == null || b.m_GameObject == null || b.m_GameObject.m_IsAsset || !b.m_GameObject.activeInHierarchy)
                return;
            if (enabled)
                Activate(b);
            else if (b.m_Awoken)
                Call(b, "OnDisable");
        }

        // ---- destroy ----

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (obj.m_DestroyPending && delay > 0f)
                return;
            obj.m_DestroyPending = true;
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, s_Time + delay));
        }

        static void RunDestroys(bool all)
        {
            for (int i = 0; i < s_Destroys.Count; i++)
            {
                KeyValuePair<Object, float> d = s_Destroys[i];
                if (all || d.Value <= s_Time + 1e-5f)
                {
                    s_Destroys.RemoveAt(i--);
                    if (!d.Key.m_Destroyed)
                        DestroyNow(d.Key);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                bool wasActive = go.activeInHierarchy && !go.m_IsAsset;
                DestroyTree(go, wasActive);
                if (go.m_Transform.m_Parent != null)
                    go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
                go.m_Transform.m_Parent = null;
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform)
                {
                    DestroyNow(c.m_GameObject);
                    return;
                }
                DestroyComponent(c, c.m_GameObject != null && c.m_GameObject.activeInHierarchy);
                if (c.m_GameObject != null)
                    c.m_GameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        static void DestroyTree(GameObject go, bool active)
        {
            foreach (Transform t in go.m_Transform.m_Children.ToArray())
                DestroyTree(t.gameObject, active && t.gameObject.m_ActiveSelf);
            foreach (Component c in go.m_Components.ToArray())
                DestroyComponent(c, active);
            go.m_Destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c.m_Destroyed)
                return;
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null)
            {
                if (active && b.m_Awoken && b.m_Enabled)
                    Call(b, "OnDisable");
                if (b.m_Awoken)
                    Call(b, "OnDestroy");
                StopCoroutines(b, null, null);
                CancelInvoke(b, null);
                s_Behaviours.Remove(b);
                s_PendingStart.Remove(b);
            }
            c.m_Destroyed = true;
        }

        // ---- scenes ----

        internal static AsyncOperation RequestScene(string name)
        {
            if (!s_Scenes.ContainsKey(name))
            {
                Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            s_PendingScene = name;
            s_PendingOp = new AsyncOperation();
            return s_PendingOp;
        }

        internal static string SceneName(int index)
        {
            return index >= 0 && index < s_SceneOrder.Count ? s_SceneOrder[index] : null;
        }

        /// <summary>Loads a scene at once (the host's first scene).</summary>
        public static void LoadScene(string name)
        {
            if (RequestScene(name) != null)
                DoLoadScene(false);
        }

        static void DoLoadScene(bool notify)
        {
            string name = s_PendingScene;
            AsyncOperation op = s_PendingOp;
            s_PendingScene = null;
            s_PendingOp = null;
            // Every scheduled Destroy runs now, delayed ones too, even for objects kept across the
            // load; Unity keeps a delayed Destroy of a DontDestroyOnLoad object waiting until its
            // time.
            RunDestroys(true);
            foreach (GameObject go in RootObjects())
                if (!go.m_DontDestroy && !go.m_Destroyed)
                    DestroyNow(go);
            LoadedSceneName = name;
            LoadedSceneIndex = s_SceneOrder.IndexOf(name);
            Debug.Log("[engine] scene loaded: " + name);
            foreach (string script in s_Scenes[name])
            {
                Type t = FindType(script);
                if (t == null)
                {
                    Debug.LogWarning("[engine] scene " + name + ": no script type " + script + " in the build");
                    continue;
                }
                s_PlaceholderMode++;
                try
                {
                    GameObject go = new GameObject(t.Name);
                    SetChildRows(go, t.Name);       // before the script, whose Inspector fields take the children
                    AddComponent(go, t, 1);
                    SetFieldRows(go, t.Name);
                }
                finally
                {
                    s_PlaceholderMode--;
                }
            }
            if (notify)
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                    if (IsRunning(b) && b.m_Awoken)
                        Call(b, "OnLevelWasLoaded", LoadedSceneIndex);
            if (op != null)
            {
                op.m_Progress = 1f;
                op.m_IsDone = true;
            }
            if (SceneLoaded != null)
                SceneLoaded(name);
        }

        // ---- placeholders ----

        internal static Transform MakePlaceholderPath(Transform from, string path)
        {
            Transform t = from;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = t.FindExisting(part);
                if (next == null)
                    next = MakeBlank(t, part).m_Transform;
                t = next;
            }
            return t;
        }

        static GameObject MakeBlank(Transform parent, string name)
        {
            if (parent.gameObject.m_IsAsset)
                s_AssetMode++;
            s_PlaceholderMode++;
            try
            {
                GameObject go = new GameObject(name);
                go.m_Transform.m_Parent = parent;
                parent.m_Children.Add(go.m_Transform);
                return go;
            }
            finally
            {
                s_PlaceholderMode--;
                if (parent.gameObject.m_IsAsset)
                    s_AssetMode--;
            }
        }

        /// <summary>A placeholder prefab (an asset: not in the scene, its scripts do not run until Instantiate).</summary>
        internal static GameObject MakePlaceholderPrefab(string name)
        {
            s_AssetMode++;
            s_PlaceholderMode++;
            try
            {
                GameObject go = new GameObject(name);
                // before the prefab's own script so that its List fields find them
                SetChildRows(go, name);
                Type t = FindType(PrefabScriptName(name));
                Component main = t != null && CanAdd(t) ? AddComponent(go, t, 1) : null;
                // an empty array field takes the registered children named field0, field1, ... ("Prefab/field0" rows)
                if (main != null)
                    FillBlanks(main, 1);
                SetFieldRows(go, name);
                return go;
            }
            finally
            {
                s_PlaceholderMode--;
                s_AssetMode--;
            }
        }

        // children of a prefab or of a scene's root script registered with their scripts ("Prefab/Child/..." -> script;
        // "-script": the child starts hidden)
        static void SetChildRows(GameObject go, string name)
        {
            foreach (KeyValuePair<string, string> kv in s_PrefabScripts)
            {
                Type ct = kv.Key.StartsWith(name + "/") ? FindType(kv.Value.TrimStart('-')) : null;
                if (ct != null && CanAdd(ct))
                    AddComponent(MakePlaceholderPath(go.m_Transform, kv.Key.Substring(name.Length + 1)).gameObject, ct, 1);
                if (kv.Key.StartsWith(name + "/") && kv.Value.StartsWith("-"))
                    MakePlaceholderPath(go.m_Transform, kv.Key.Substring(name.Length + 1)).gameObject.SetActive(false);
            }
        }

        // "Prefab/Child/Field" rows of a prefab or of a scene's root script (its object named after it)
        static void SetFieldRows(GameObject go, string name)
        {
            // "Prefab/Child/Field" -> "@Path": that Inspector field of the child's scripts points at the prefab's object at Path ("@": the prefab);
            // -> "=Value": that Inspector field holds the value the prefab sets (a grid's maxPerLine, a transform's m_LocalScale "=x,y,z")
            foreach (KeyValuePair<string, string> kv in s_PrefabScripts)
            {
                if (!kv.Key.StartsWith(name + "/") || !(kv.Value.StartsWith("@") || kv.Value.StartsWith("=")))
                    continue;
                string rel = kv.Key.Substring(name.Length + 1);
                int slash = rel.LastIndexOf('/');
                GameObject owner = slash < 0 ? go : MakePlaceholderPath(go.m_Transform, rel.Substring(0, slash)).gameObject;
                if (kv.Value.StartsWith("="))
                {
                    foreach (Component c in owner.m_Components)
                    {
                        FieldInfo f = c.GetType().GetField(rel.Substring(slash + 1), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        if (f != null && f.FieldType == typeof(Vector3))     // "=x,y,z": a transform's m_LocalScale as the prefab writes it
                        {
                            float[] v = Array.ConvertAll(kv.Value.Substring(1).Split(','), x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture));
                            f.SetValue(c, new Vector3(v[0], v[1], v[2]));
                        }
                        else if (f != null)
                            f.SetValue(c, Convert.ChangeType(kv.Value.Substring(1), f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    continue;
                }
                GameObject to = kv.Value.Length == 1 ? go : MakePlaceholderPath(go.m_Transform, kv.Value.Substring(1)).gameObject;
                foreach (Component c in owner.m_Components)
                {
                    FieldInfo f = c.GetType().GetField(rel.Substring(slash + 1), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (f == null)
                        continue;
                    // the blank the field had is not part of the prefab (its scripts would run)
                    GameObject old = f.GetValue(c) is Component oc ? oc.gameObject : f.GetValue(c) as GameObject;
                    if (old != null && old.m_Transform.m_Parent == owner.m_Transform && old != to)
                    {
                        owner.m_Transform.m_Children.Remove(old.m_Transform);
                        old.m_Transform.m_Parent = null;
                    }
                    f.SetValue(c, f.FieldType == typeof(GameObject) ? to : to.GetComponent(f.FieldType));
                }
            }
        }

        static bool IsGameType(Type t)
        {
            return t.Assembly.GetName().Name == "Assembly-CSharp";
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized)
                return false;
            if (typeof(Delegate).IsAssignableFrom(f.FieldType))
                return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        /// <summary>
        /// An empty reference field gets a child object made and named after it here (an empty
        /// array or List takes the children named field0, field1, ...); in Unity such a field holds
        /// what the scene or prefab saved, or stays null on a script that is only added.
        /// </summary>
        static void FillBlanks(Component c, int depth)
        {
            if (depth > 3)
                return;
            for (Type t = c.GetType(); t != null && IsGameType(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f))
                        continue;
                    Type ft = f.FieldType;
                    object v = f.GetValue(c);
                    if (ft == typeof(string))
                    {
                        if (v == null)
                            f.SetValue(c, "");
                    }
                    else if (IsBlankable(ft) && ft != c.GetType())      // a field of the script's own type stays unset
                    {
                        if (v == null || ((Object)v).m_Destroyed)
                            f.SetValue(c, Blank(c, f.Name, ft, depth));
                    }
                    else if (ft.IsArray && IsBlankable(ft.GetElementType()))
                    {
                        Array a = (Array)v;
                        if (a == null || a.Length == 0)
                            f.SetValue(c, ChildArray(c, f.Name, ft.GetElementType()));
                        else
                            for (int i = 0; i < a.Length; i++)
                                if (a.GetValue(i) == null)
                                    a.SetValue(Blank(c, f.Name + i, ft.GetElementType(), depth), i);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && (v == null || ((System.Collections.IList)v).Count == 0))
                    {
                        // a List of objects or components holds the children named after it (FieldName0, FieldName1, ...)
                        System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(ft);
                        Type et = ft.GetGenericArguments()[0];
                        for (Transform ch; IsBlankable(et) && (ch = c.transform.FindExisting(f.Name + list.Count)) != null; )
                            list.Add(et == typeof(GameObject) ? ch.gameObject : ch.gameObject.FindComponent(et));
                        f.SetValue(c, list);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsBlankable(ft.GetGenericArguments()[0]))
                    {
                        // a list the script gives its length (the prefab's entries) keeps it, like an array
                        System.Collections.IList l = (System.Collections.IList)v;
                        for (int i = 0; i < l.Count; i++)
                            if (l[i] == null)
                                l[i] = Blank(c, f.Name + i, ft.GetGenericArguments()[0], depth);
                    }
                }
            }
        }

        // the children named name0, name1, ... (their object, or their component of the element type)
        static Array ChildArray(Component c, string name, Type et)
        {
            List<object> items = new List<object>();
            for (Transform ch; (ch = c.m_GameObject.m_Transform.FindExisting(name + items.Count)) != null; )
                items.Add(et == typeof(GameObject) ? ch.gameObject : et == typeof(Transform) ? ch : ch.gameObject.FindComponent(et));
            Array a = Array.CreateInstance(et, items.Count);
            for (int i = 0; i < items.Count; i++)
                a.SetValue(items[i], i);
            return a;
        }

        static bool IsBlankable(Type t)
        {
            return t == typeof(GameObject) || (typeof(Component).IsAssignableFrom(t) && (t == typeof(Transform) || CanAdd(t)));
        }

        static object Blank(Component owner, string name, Type type, int depth)
        {
            // a child that the host's table placed with this script before ("Prefab/Child" rows) stands for the field (the field's
            // component is added to it when it has another: a button with its UIButtonMessage)
            Transform placed = owner.transform.FindExisting(name);
            object found = placed == null ? null : type == typeof(GameObject) ? placed.gameObject : placed.gameObject.FindComponent(type);
            if (found != null)
                return found;
            GameObject go = placed != null ? placed.gameObject : MakeBlank(owner.transform, name);
            if (type == typeof(GameObject))
                return go;
            if (type == typeof(Transform))
                return go.m_Transform;
            if (go.m_IsAsset)
                s_AssetMode++;
            s_PlaceholderMode++;
            try
            {
                return AddComponent(go, type, depth + 1);
            }
            finally
            {
                s_PlaceholderMode--;
                if (go.m_IsAsset)
                    s_AssetMode--;
            }
        }

        /// <summary>Runs Awake/OnEnable for the scripts of a new scene object tree (Instantiate).</summary>
        internal static void RegisterTree(GameObject go)
        {
            if (!s_Objects.Contains(go))
                s_Objects.Add(go);
            foreach (Component c in go.m_Components)
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && !s_Behaviours.Contains(b))
                    s_Behaviours.Add(b);
            }
            foreach (Transform t in go.m_Transform.m_Children)
                RegisterTree(t.gameObject);
        }

        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy)
                return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && !b.m_Destroyed)
                    Activate(b);
            }
            foreach (Transform t in go.m_Transform.m_Children.ToArray())
                AwakeTree(t.gameObject);
        }

        // ---- calling scripts ----

        /// <summary>The method `name` of a script (private ones and those of base classes too): with a value, one
        /// taking it is preferred, then one with no parameters; without a value, the reverse.</summary>
        internal static MethodInfo FindMethod(Type type, string name, object arg, bool withArg)
        {
            var key = (type, name, arg == null ? null : arg.GetType(), withArg);
            MethodInfo found;
            if (s_MethodCache.TryGetValue(key, out found))
                return found;
            MethodInfo none = null, one = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition)
                        continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0)
                    {
                        if (none == null)
                            none = m;
                    }
                    else if (ps.Length == 1 && withArg && one == null)
                    {
                        Type pt = ps[0].ParameterType;
                        if (arg == null ? !pt.IsValueType : pt.IsInstanceOfType(arg))
                            one = m;
                    }
                }
            }
            found = arg != null ? (one ?? none) : (none ?? one);
            s_MethodCache[key] = found;
            return found;
        }

        internal static object Call(MonoBehaviour b, string name)
        {
            MethodInfo m = FindMethod(b.GetType(), name, null, false);
            return m == null ? null : Invoke(b, m, null);
        }

        static object Call(MonoBehaviour b, string name, object arg)
        {
            MethodInfo m = FindMethod(b.GetType(), name, arg, true);
            if (m == null)
                return null;
            return Invoke(b, m, m.GetParameters().Length == 0 ? null : new object[] { arg });
        }

        internal static object CallByName(MonoBehaviour b, string name, object arg)
        {
            MethodInfo m = FindMethod(b.GetType(), name, arg, arg != null);
            if (m == null)
                return null;
            return Invoke(b, m, m.GetParameters().Length == 0 ? null : new object[] { arg });
        }

        static object Invoke(MonoBehaviour b, MethodInfo m, object[] args)
        {
            GameCode scope = GameCode.Enter();
            try
            {
                return m.Invoke(b, args);
            }
            catch (TargetInvocationException ex)
            {
                LogException(ex.InnerException ?? ex);
                return null;
            }
            finally
            {
                scope.Exit();
            }
        }

        /// <summary>While the game's code runs, the objects it creates are its own (not placeholders, not assets).</summary>
        struct GameCode
        {
            int m_Asset;
            int m_Placeholder;

            internal static GameCode Enter()
            {
                GameCode s = new GameCode { m_Asset = s_AssetMode, m_Placeholder = s_PlaceholderMode };
                s_AssetMode = 0;
                s_PlaceholderMode = 0;
                return s;
            }

            internal void Exit()
            {
                s_AssetMode = m_Asset;
                s_PlaceholderMode = m_Placeholder;
            }
        }

        /// <summary>An exception out of a script, logged as Unity does and without the stand-in's reflection frames.</summary>
        internal static void LogException(Exception ex)
        {
            string text = ex.ToString();
            int cut = text.IndexOf("\n   at System.Reflection.", StringComparison.Ordinal);
            if (cut < 0)
                cut = text.IndexOf("\n   at UnityEngine.StandIn.", StringComparison.Ordinal);
            if (cut > 0)
                text = text.Substring(0, cut);
            Debug.LogExceptionText(text.TrimEnd('\r'), ex.StackTrace);
        }

        /// <summary>SendMessage: calls the method on every script of the object that has it (not on inactive objects,
        /// as in Unity); true when one had it.</summary>
        internal static bool Send(GameObject go, string name, object arg)
        {
            if (go == null || go.m_Destroyed || go.m_IsAsset || !go.activeInHierarchy)
                return false;
            bool any = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b == null || b.m_Destroyed)
                    continue;
                MethodInfo m = FindMethod(b.GetType(), name, arg, true);
                if (m == null)
                    continue;
                any = true;
                object r = Invoke(b, m, m.GetParameters().Length == 0 ? null : new object[] { arg });
                IEnumerator e = r as IEnumerator;
                if (e != null)
                    StartCoroutine(b, e, name);
            }
            return any;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (routine == null)
                return null;
            if (owner.m_GameObject == null || !owner.m_GameObject.activeInHierarchy || owner.m_GameObject.m_IsAsset)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine();
            co.m_Owner = owner;
            co.m_Name = name;
            co.m_Root = routine;
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name, IEnumerator routine)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (co.m_Owner != owner)
                    continue;
                if (name != null && co.m_Name != name)
                    continue;
                if (routine != null && co.m_Root != routine)
                    continue;
                co.m_Done = true;
            }
        }

        static bool Ready(Coroutine co)
        {
            object w = co.m_Wait;
            if (w == null)
                return s_FrameCount >= co.m_WaitFrame;
            if (w is WaitForSeconds)
                return s_Time + 1e-5f >= co.m_WaitUntil;
            if (w is WWW)
                return ((WWW)w).isDone;
            if (w is AsyncOperation)
                return ((AsyncOperation)w).isDone;
            if (w is Coroutine)
                return ((Coroutine)w).m_Done;
            // WaitForEndOfFrame and WaitForFixedUpdate land here and resume in the next Step's
            // coroutine pass; Unity resumes them at the end of the same frame and after the next
            // fixed step.
            return s_FrameCount >= co.m_WaitFrame;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done)
                    continue;
                if (co.m_Owner.m_Destroyed)
                {
                    co.m_Done = true;
                    continue;
                }
                if (Ready(co))
                    Advance(co);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        static void Advance(Coroutine co)
        {
            while (!co.m_Done)
            {
                IEnumerator e = co.m_Stack.Peek();
                bool more;
                GameCode scope = GameCode.Enter();
                try
                {
                    more = e.MoveNext();
                }
                catch (Exception ex)
                {
                    LogException(ex);
                    co.m_Done = true;
                    return;
                }
                finally
                {
                    scope.Exit();
                }
                if (co.m_Done)
                    return;
                if (!more)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0)
                    {
                        co.m_Done = true;
                        return;
                    }
                    continue;
                }
                object y = e.Current;
                if (y is IEnumerator)
                {
                    co.m_Stack.Push((IEnumerator)y);
                    continue;
                }
                co.m_Wait = y;
                co.m_WaitFrame = s_FrameCount + 1;
                if (y is WaitForSeconds)
                    co.m_WaitUntil = s_Time + ((WaitForSeconds)y).m_Seconds;
                return;
            }
        }

        // ---- Invoke ----

        class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float At;
            public float Repeat;
            public bool Cancelled;
        }

        internal static void AddInvoke(MonoBehaviour b, string method, float time, float repeat)
        {
            InvokeEntry e = new InvokeEntry();
            e.Owner = b;
            e.Method = method;
            e.At = s_Time + Math.Max(0f, time);
            e.Repeat = repeat;
            s_Invokes.Add(e);
        }

        internal static void CancelInvoke(MonoBehaviour b, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (e.Owner == b && (method == null || e.Method == method))
                    e.Cancelled = true;
            s_Invokes.RemoveAll(e => e.Cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour b, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (!e.Cancelled && e.Owner == b && (method == null || e.Method == method))
                    return true;
            return false;
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.Cancelled || e.At > s_Time + 1e-5f)
                    continue;
                if (e.Owner.m_Destroyed)
                {
                    e.Cancelled = true;
                    continue;
                }
                if (e.Repeat > 0f)
                    e.At += e.Repeat;
                else
                    e.Cancelled = true;
                MethodInfo m = FindMethod(e.Owner.GetType(), e.Method, null, false);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                    continue;
                }
                Invoke(e.Owner, m, null);
            }
            s_Invokes.RemoveAll(e => e.Cancelled);
        }
    }
}
