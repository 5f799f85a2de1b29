// Stand-in for Unity's engine: Resources.Load reads data/Resources/<path>.* (or data/<path>.*); a prefab that data/
// does not hold is a placeholder GameObject named after it, carrying the game's script of that name if there is one.
// TextAsset, AssetBundle and ScriptableObject as far as the game uses them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly string[] s_TextExt = { ".txt", ".json", ".xml", ".bytes", ".csv", ".html", ".htm", ".yaml", ".fnt", ".lua" };
        static readonly string[] s_TextureExt = { ".png", ".jpg", ".jpeg", ".tga" };
        static readonly string[] s_AudioExt = { ".ogg", ".wav", ".mp3" };

        internal static string FindFile(string path, out string ext)
        {
            foreach (string dir in new string[] { Application.dataPath + "/Resources/", Application.dataPath + "/" })
            {
                string basePath = dir + path;
                foreach (string[] list in new string[][] { s_TextExt, s_TextureExt, s_AudioExt })
                {
                    foreach (string e in list)
                    {
                        if (File.Exists(basePath + e))
                        {
                            ext = e;
                            return basePath + e;
                        }
                    }
                }
            }
            ext = null;
            return null;
        }

        /// <summary>Drops a cached placeholder prefab of that name (its script was registered after it was made).</summary>
        internal static void ForgetPlaceholder(string name)
        {
            List<string> keys = new List<string>();
            foreach (KeyValuePair<string, Object> kv in s_Cache)
            {
                GameObject go = kv.Value as GameObject;
                if (go != null && go.m_Placeholder && go.m_IsAsset && Path.GetFileName(kv.Key.Split('|')[0]) == name)
                    keys.Add(kv.Key);
            }
            foreach (string k in keys)
                s_Cache.Remove(k);
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null)
                return null;
            path = path.Replace('\\', '/');
            string key = path + "|" + systemTypeInstance.FullName;
            Object cached;
            if (s_Cache.TryGetValue(key, out cached) && cached)
                return cached;
            Object o = LoadUncached(path, systemTypeInstance);
            if (o != null)
                s_Cache[key] = o;
            return o;
        }

        static Object LoadUncached(string path, Type type)
        {
            string name = Path.GetFileName(path);
            string ext;
            string file = FindFile(path, out ext);
            if (file != null)
            {
                Object o;
                if (Array.IndexOf(s_TextExt, ext) >= 0)
                    o = new TextAsset(File.ReadAllBytes(file));
                else if (Array.IndexOf(s_TextureExt, ext) >= 0)
                {
                    Texture2D t = new Texture2D(2, 2);
                    t.LoadImage(File.ReadAllBytes(file));
                    o = t;
                }
                else
                    o = new AudioClip();
                o.name = name;
                return type.IsInstanceOfType(o) ? o : null;
            }
            // Unity returns null for a missing asset; here an Object or GameObject request yields
            // a placeholder prefab, and a component request looks the component up on one.
            if (type == typeof(Object) || type == typeof(GameObject))
                return EngineLoop.MakePlaceholderPrefab(name);
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = EngineLoop.MakePlaceholderPrefab(name);
                return go.GetComponent(type);
            }
            return null;
        }

        public static Object[] LoadAll(string path)
        {
            return LoadAll(path, typeof(Object));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in LoadAll(path, typeof(T)))
                list.Add((T)o);
            return list.ToArray();
        }

        public static Object[] LoadAll(string path, Type type)
        {
            List<Object> list = new List<Object>();
            foreach (string dir in new string[] { Application.dataPath + "/Resources/" + path, Application.dataPath + "/" + path })
            {
                if (!Directory.Exists(dir))
                    continue;
                foreach (string f in Directory.GetFiles(dir))
                {
                    Object o = Load((path + "/" + Path.GetFileNameWithoutExtension(f)).TrimStart('/'), type);
                    if (o != null)
                        list.Add(o);
                }
                break;
            }
            return list.ToArray();
        }

        /// <summary>
        /// Does nothing, while Unity frees the asset's memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
        }

        /// <summary>
        /// Runs a garbage collection and returns an operation already done, whereas Unity unloads
        /// unused assets asynchronously.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            GC.Collect();
            AsyncOperation op = new AsyncOperation();
            op.m_IsDone = true;
            op.m_Progress = 1f;
            return op;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset()
        {
            m_Bytes = new byte[0];
        }

        internal TextAsset(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(m_Bytes); }
        }

        public byte[] bytes
        {
            get { return m_Bytes; }
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
            o.name = type.Name;
            return o;
        }
    }

    /// <summary>A bundle read through WWW. The repo holds no Unity bundles: a bundle file in data/ that is a JSON object
    /// with "$type" (a ScriptableObject type of the game, e.g. {"$type": "G9ZModel.Role", "ApprId": 10001, ...}) has
    /// that object, its fields set from the JSON, as main asset; otherwise the main asset is a placeholder named after
    /// the bundle's file: a blank Texture2D (.tex), AudioClip (.audio), AnimationClip (.action, .anim) or a placeholder
    /// prefab GameObject (.go and the rest). A TextAsset of the bytes when asked for one.</summary>
    public class AssetBundle : Object
    {
        static readonly string[] s_BundleExt = { ".go", ".tex", ".audio", ".action", ".anim", ".scene", ".assetbundle", ".unity3d", ".prefab", ".mat" };

        byte[] m_Bytes;
        string m_Ext = "";
        Object m_Main;

        internal static bool IsBundlePath(string path)
        {
            return Array.IndexOf(s_BundleExt, Path.GetExtension(path).ToLowerInvariant()) >= 0;
        }

        internal static AssetBundle FromBytes(string url, byte[] bytes)
        {
            AssetBundle ab = new AssetBundle();
            string file = Path.GetFileName((url ?? "").Replace('\\', '/'));
            int dot = file.IndexOf('.');
            ab.name = dot > 0 ? file.Substring(0, dot) : file;
            ab.m_Ext = Path.GetExtension(file).ToLowerInvariant();
            ab.m_Bytes = bytes;
            return ab;
        }

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            return FromBytes("", binary);
        }

        public static AssetBundle CreateFromFile(string path)
        {
            return File.Exists(path) ? FromBytes(path, File.ReadAllBytes(path)) : null;
        }

        public Object mainAsset
        {
            get
            {
                if (m_Main == null)
                    m_Main = FromJson(m_Bytes);
                if (m_Main == null)
                {
                    if (m_Ext == ".tex")
                        m_Main = new Texture2D(2, 2);
                    else if (m_Ext == ".audio")
                        m_Main = new AudioClip();
                    else if (m_Ext == ".action" || m_Ext == ".anim")
                        m_Main = new AnimationClip();
                    else
                        m_Main = EngineLoop.MakePlaceholderPrefab(name);
                    m_Main.name = name;
                }
                return m_Main;
            }
        }

        static Object FromJson(byte[] bytes)
        {
            string text = Encoding.UTF8.GetString(bytes ?? new byte[0]).Trim('\uFEFF', ' ', '\t', '\r', '\n');
            if (!text.StartsWith("{"))
                return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(text))
                {
                    JsonElement typeName;
                    if (!doc.RootElement.TryGetProperty("$type", out typeName))
                        return null;
                    Type type = EngineLoop.FindType(typeName.GetString());
                    if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type))
                    {
                        Debug.LogError("[engine] asset type not found: " + typeName.GetString());
                        return null;
                    }
                    ScriptableObject o = ScriptableObject.CreateInstance(type);
                    JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
                    foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                    {
                        FieldInfo f = type.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        if (f == null || !EngineLoop.IsSerialized(f))
                            continue;
                        f.SetValue(o, JsonSerializer.Deserialize(p.Value.GetRawText(), f.FieldType, options));
                    }
                    return o;
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("[engine] asset JSON: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Always true, where Unity reports whether the bundle holds an asset of that name.
        /// </summary>
        public bool Contains(string name)
        {
            return true;
        }

        public Object Load(string name)
        {
            return Load(name, typeof(Object));
        }

        /// <summary>
        /// The name only labels the result: a TextAsset request gets all the bundle's bytes, Object
        /// or GameObject a new placeholder prefab, any other type null; Unity looks the asset up by
        /// name.
        /// </summary>
        public Object Load(string name, Type type)
        {
            if (type == typeof(TextAsset))
            {
                TextAsset t = new TextAsset(m_Bytes);
                t.name = name;
                return t;
            }
            if (type == typeof(Object) || type == typeof(GameObject))
                return EngineLoop.MakePlaceholderPrefab(name);
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return Load(name, typeof(T)) as T;
        }

        public Object LoadAsset(string name, Type type)
        {
            return Load(name, type);
        }

        /// <summary>
        /// Finishes at once, unlike Unity's load, which completes asynchronously.
        /// </summary>
        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest();
            r.m_Asset = Load(name, type);
            r.m_IsDone = true;
            r.m_Progress = 1f;
            return r;
        }

        public Object[] LoadAll()
        {
            return new Object[] { mainAsset };
        }

        public Object[] LoadAll(Type type)
        {
            return type.IsInstanceOfType(mainAsset) ? new Object[] { mainAsset } : new Object[0];
        }

        /// <summary>
        /// Does nothing, while Unity frees the bundle and, if asked, the objects loaded from it.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset
        {
            get { return m_Asset; }
        }
    }
}
