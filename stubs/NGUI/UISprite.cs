// Stands in for NGUI's UISprite, UISlicedSprite, UIFilledSprite, UIAtlas and UITexture: each keeps its sprite/texture and settings; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UISprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced,
        Tiled,
        Filled,
    }

    public enum FillDirection
    {
        Horizontal,
        Vertical,
        Radial90,
        Radial180,
        Radial360,
    }

    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;
    [SerializeField] Type mType = Type.Simple;
    [SerializeField] FillDirection mFillDirection = FillDirection.Radial360;
    [SerializeField] float mFillAmount = 1.0f;
    [SerializeField] bool mInvert = false;

    public virtual Type type { get { return mType; } set { mType = value; MarkAsChanged(); } }
    public UIAtlas atlas { get { return mAtlas; } set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } } }
    public string spriteName { get { return mSpriteName; } set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } } }
    /// <summary>
    /// This setter and the one for invert neither check for a change nor call MarkAsChanged here,
    /// whereas NGUI's mark the sprite as changed.
    /// </summary>
    public FillDirection fillDirection { get { return mFillDirection; } set { mFillDirection = value; } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); MarkAsChanged(); } }
    public bool invert { get { return mInvert; } set { mInvert = value; } }
    public bool isValid { get { return mAtlas != null && mAtlas.GetSprite(mSpriteName) != null; } }
    public UIAtlas.Sprite GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }
    public override Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : null; } }
}

public class UISlicedSprite : UISprite
{
    public override Type type { get { return Type.Sliced; } }
}

public class UIFilledSprite : UISprite
{
    public override Type type { get { return Type.Filled; } }
}

public class UIAtlas : MonoBehaviour
{
    [System.Serializable]
    public class Sprite
    {
        public string name = "Unity Bug";
        public Rect outer = new Rect(0f, 0f, 1f, 1f);
        public Rect inner = new Rect(0f, 0f, 1f, 1f);
    }

    [SerializeField] Material material;
    [SerializeField] List<Sprite> sprites = new List<Sprite>();
    [SerializeField] UIAtlas mReplacement;

    public Material spriteMaterial { get { return mReplacement != null ? mReplacement.spriteMaterial : material; } set { material = value; } }
    public Texture texture { get { return spriteMaterial != null ? spriteMaterial.mainTexture : null; } }
    public List<Sprite> spriteList { get { return mReplacement != null ? mReplacement.spriteList : sprites; } set { sprites = value; } }
    public UIAtlas replacement { get { return mReplacement; } set { mReplacement = value; } }

    public Sprite GetSprite(string name)
    {
        if (mReplacement != null) return mReplacement.GetSprite(name);
        if (string.IsNullOrEmpty(name)) return null;
        foreach (Sprite s in sprites)
        {
            if (s.name == name) return s;
        }
        return null;
    }

    public List<string> GetListOfSprites()
    {
        List<string> list = new List<string>();
        foreach (Sprite s in spriteList) list.Add(s.name);
        return list;
    }

    /// <summary>
    /// Empty here, whereas NGUI's atlas marks the widgets drawn from it as changed so that they are
    /// rebuilt.
    /// </summary>
    public void MarkAsDirty() { }
}

public class UITexture : UIWidget
{
    [SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
    [SerializeField] Shader mShader;
    [SerializeField] Texture mTexture;

    public Rect uvRect { get { return mRect; } set { mRect = value; } }
    public Shader shader { get { return mShader; } set { mShader = value; } }
    public override Texture mainTexture { get { return mTexture; } set { mTexture = value; MarkAsChanged(); } }

    public override void MakePixelPerfect()
    {
        if (mTexture != null)
        {
            Vector3 scale = cachedTransform.localScale;
            scale.x = mTexture.width * mRect.width;
            scale.y = mTexture.height * mRect.height;
            cachedTransform.localScale = scale;
        }
    }
}
