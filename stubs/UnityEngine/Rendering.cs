// Stand-in for Unity's engine: rendering types (Texture, Material, Shader, Renderer, Mesh, Camera, Light, Font).
// Nothing is drawn; they keep the values the game sets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 7,
        DXT1 = 10,
        DXT5 = 12,
        ARGB = 5,
    }

    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2,
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1,
    }

    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public FilterMode filterMode = FilterMode.Bilinear;
        public TextureWrapMode wrapMode;
        public int anisoLevel = 1;
        public float mipMapBias;
    }

    public class Texture2D : Texture
    {
        Color[] m_Pixels;

        public TextureFormat format = TextureFormat.RGBA32;

        public Texture2D(int width, int height)
        {
            m_Width = width;
            m_Height = height;
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
        {
            this.format = format;
        }

        /// <summary>Reads the size from a PNG or JPEG header; the pixels stay blank.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24)
                return false;
            if (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                m_Width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_Height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                m_Pixels = null;
                return true;
            }
            if (data[0] == 0xFF && data[1] == 0xD8)
            {
                for (int i = 2; i + 8 < data.Length;)
                {
                    if (data[i] != 0xFF)
                        break;
                    byte marker = data[i + 1];
                    int len = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        m_Height = (data[i + 5] << 8) | data[i + 6];
                        m_Width = (data[i + 7] << 8) | data[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
                return true;
            }
            return false;
        }

        Color[] Pixels
        {
            get
            {
                if (m_Pixels == null || m_Pixels.Length != m_Width * m_Height)
                    m_Pixels = new Color[Math.Max(0, m_Width * m_Height)];
                return m_Pixels;
            }
        }

        public Color GetPixel(int x, int y)
        {
            // Coordinates outside the texture give Color.clear here, whereas Unity clamps or
            // repeats them according to wrapMode.
            if (x < 0 || y < 0 || x >= m_Width || y >= m_Height)
                return Color.clear;
            return Pixels[y * m_Width + x];
        }

        public void SetPixel(int x, int y, Color c)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
                Pixels[y * m_Width + x] = c;
        }

        public Color[] GetPixels()
        {
            return (Color[])Pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length));
        }

        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = null;
            return true;
        }

        /// <summary>
        /// Does nothing in this stub, while Unity copies that rectangle of the active render target
        /// into the texture.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

        public void Compress(bool highQuality)
        {
        }

        /// <summary>
        /// Returns an empty array, while Unity returns the texture encoded as PNG bytes.
        /// </summary>
        public byte[] EncodeToPNG()
        {
            return new byte[0];
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            m_Width = width;
            m_Height = height;
        }

        public static RenderTexture active;

        public void Release()
        {
        }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always returns a new shader with the given name, even for an unknown name, where Unity
        /// returns null.
        /// </summary>
        public static Shader Find(string name)
        {
            Shader s = new Shader();
            s.name = name;
            return s;
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();

        public Shader shader;
        public Texture mainTexture;
        public Color color = Color.white;
        public int renderQueue = 2000;
        public Vector2 mainTextureOffset;
        public Vector2 mainTextureScale = Vector2.one;

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        /// <summary>
        /// Copies only the shader, main texture, color and named properties, so renderQueue and the
        /// main texture offset and scale keep their defaults; Unity copies them all.
        /// </summary>
        public Material(Material source)
        {
            shader = source.shader;
            mainTexture = source.mainTexture;
            color = source.color;
            foreach (KeyValuePair<string, object> kv in source.m_Props)
                m_Props[kv.Key] = kv.Value;
        }

        /// <summary>
        /// The contents are ignored, whereas Unity's constructor of this form builds a shader from
        /// the source text.
        /// </summary>
        public Material(string contents)
        {
        }

        /// <summary>
        /// Reports only names set on this material plus _Color and _MainTex, while Unity asks the
        /// shader which properties it declares.
        /// </summary>
        public bool HasProperty(string name) { return m_Props.ContainsKey(name) || name == "_Color" || name == "_MainTex"; }
        public void SetColor(string name, Color c) { if (name == "_Color") color = c; m_Props[name] = c; }
        public Color GetColor(string name) { object v; return name == "_Color" ? color : m_Props.TryGetValue(name, out v) ? (Color)v : Color.clear; }
        public void SetFloat(string name, float f) { m_Props[name] = f; }
        public float GetFloat(string name) { object v; return m_Props.TryGetValue(name, out v) ? (float)v : 0f; }
        public void SetInt(string name, int i) { m_Props[name] = (float)i; }
        public void SetVector(string name, Vector4 v) { m_Props[name] = v; }
        public void SetTexture(string name, Texture t) { if (name == "_MainTex") mainTexture = t; m_Props[name] = t; }
        public Texture GetTexture(string name) { object v; return name == "_MainTex" ? mainTexture : m_Props.TryGetValue(name, out v) ? (Texture)v : null; }
        public void SetTextureOffset(string name, Vector2 offset) { if (name == "_MainTex") mainTextureOffset = offset; }
        public void SetTextureScale(string name, Vector2 scale) { if (name == "_MainTex") mainTextureScale = scale; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public Color[] colors = new Color[0];
        public Color32[] colors32 = new Color32[0];
        public Vector3[] normals = new Vector3[0];
        public int[] triangles = new int[0];
        public Bounds bounds;
        public int vertexCount { get { return vertices.Length; } }
        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; triangles = new int[0]; colors = new Color[0]; }
        public void RecalculateBounds() { }
        public void RecalculateNormals() { }
    }

    public class Renderer : Component
    {
        Material m_Material;
        Material[] m_Materials;

        public bool enabled = true;
        public bool castShadows;
        public bool receiveShadows;
        public bool isVisible = true;
        public int sortingOrder;
        public string sortingLayerName = "Default";
        public Bounds bounds;

        /// <summary>
        /// Unity hands each renderer its own copy when material is read; here material and
        /// sharedMaterial are one object, so a change reaches every renderer holding it.
        /// </summary>
        public Material material
        {
            get
            {
                if (m_Material == null)
                    m_Material = new Material((Shader)null);
                return m_Material;
            }
            set { m_Material = value; }
        }

        public Material sharedMaterial
        {
            get { return material; }
            set { material = value; }
        }

        public Material[] materials
        {
            // The array is built once from material, and assigning material later leaves it
            // unchanged, whereas in Unity materials[0] follows material.
            get { return m_Materials ?? (m_Materials = new Material[] { material }); }
            set { m_Materials = value; }
        }

        public Material[] sharedMaterials
        {
            get { return materials; }
            set { materials = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh;
        public Transform[] bones = new Transform[0];
        public Transform rootBone;
        public bool updateWhenOffscreen;
        public Bounds localBounds;
    }

    public class ParticleSystemRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
        public void SetPosition(int index, Vector3 position) { }
        public void SetVertexCount(int count) { }
        public void SetWidth(float start, float end) { }
        public void SetColors(Color start, Color end) { }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh = new Mesh();
        public Mesh sharedMesh
        {
            get { return mesh; }
            set { mesh = value; }
        }
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4,
    }

    public class Camera : Behaviour
    {
        static Camera s_Main;

        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public float aspect = 16f / 9f;
        public int cullingMask = -1;
        public Color backgroundColor = Color.black;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture;

        /// <summary>The first enabled camera tagged MainCamera; when the scene has none (scenes are not in the repo),
        /// a placeholder "Main Camera".</summary>
        public static Camera main
        {
            // Where Unity returns null for want of an enabled MainCamera, this stub makes a
            // placeholder.
            get
            {
                if (s_Main != null && s_Main.isActiveAndEnabled && s_Main.CompareTag("MainCamera"))
                    return s_Main;
                s_Main = null;
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled)
                        return s_Main = c;
                }
                GameObject cam = new GameObject("Main Camera");
                cam.tag = "MainCamera";
                cam.m_Placeholder = true;
                return s_Main = cam.AddComponent<Camera>();
            }
        }

        public static Camera mainCamera
        {
            get { return main; }
        }

        /// <summary>
        /// Always gives main, while Unity's current is the camera now rendering and null outside
        /// rendering.
        /// </summary>
        public static Camera current
        {
            get { return main; }
        }

        public static Camera[] allCameras
        {
            get { return FindObjectsOfType<Camera>(); }
        }

        public float pixelWidth { get { return Screen.width * rect.width; } }
        public float pixelHeight { get { return Screen.height * rect.height; } }
        public Rect pixelRect { get { return new Rect(0f, 0f, pixelWidth, pixelHeight); } }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            return ViewportToWorldPoint(new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z));
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = transform.InverseTransformPoint(p);
            if (orthographic)
                return new Vector3(l.x / (2f * orthographicSize * aspect) + 0.5f, l.y / (2f * orthographicSize) + 0.5f, l.z);
            float h = l.z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * 2f;
            if (h == 0f)
                return new Vector3(0.5f, 0.5f, l.z);
            return new Vector3(l.x / (h * aspect) + 0.5f, l.y / h + 0.5f, l.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 l;
            if (orthographic)
                l = new Vector3((v.x - 0.5f) * 2f * orthographicSize * aspect, (v.y - 0.5f) * 2f * orthographicSize, v.z);
            else
            {
                float h = v.z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * 2f;
                l = new Vector3((v.x - 0.5f) * h * aspect, (v.y - 0.5f) * h, v.z);
            }
            return transform.TransformPoint(l);
        }

        public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * pixelWidth, p.y * pixelHeight, p.z); }

        public Ray ScreenPointToRay(Vector3 p)
        {
            Vector3 origin = ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane));
            Vector3 far = ScreenToWorldPoint(new Vector3(p.x, p.y, farClipPlane));
            return new Ray(origin, far - origin);
        }

        public Ray ViewportPointToRay(Vector3 p)
        {
            return ScreenPointToRay(ViewportToScreenPoint(p));
        }

        public void Render() { }
    }

    public enum LightType
    {
        Spot = 0,
        Directional = 1,
        Point = 2,
    }

    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public Color color = Color.white;
        public float intensity = 1f;
        public float range = 10f;
    }

    public class Font : Object
    {
        public Material material;
        public bool dynamic = true;
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor;
        public static float fogDensity;
        public static float fogStartDistance;
        public static float fogEndDistance;
        public static Color ambientLight;
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
        public static int antiAliasing;
        public static int pixelLightCount;
        /// <summary>
        /// Reads as 0 whatever SetQualityLevel was given, since that setter stores nothing.
        /// </summary>
        public static int GetQualityLevel() { return 0; }
        public static void SetQualityLevel(int index) { }
    }
}
