// Stands in for NGUI's UILabel, UIFont and BMSymbol: the label keeps its text and settings; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    [SerializeField] UIFont mFont;
    [SerializeField] string mText = "";
    [SerializeField] int mMaxLineWidth = 0;
    [SerializeField] bool mEncoding = true;
    [SerializeField] int mMaxLineCount = 0;
    [SerializeField] bool mPassword = false;
    [SerializeField] bool mShrinkToFit = false;
    [SerializeField] UIFont.SymbolStyle mSymbols = UIFont.SymbolStyle.Uncolored;
    [SerializeField] Effect mEffectStyle = Effect.None;
    [SerializeField] Color mEffectColor = Color.black;

    public UIFont font { get { return mFont; } set { mFont = value; MarkAsChanged(); } }
    public string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (mText != value) { mText = value; MarkAsChanged(); }
        }
    }
    public bool supportEncoding { get { return mEncoding; } set { mEncoding = value; } }
    public UIFont.SymbolStyle symbolStyle { get { return mSymbols; } set { mSymbols = value; } }
    public int lineWidth { get { return mMaxLineWidth; } set { mMaxLineWidth = value; } }
    public bool multiLine { get { return mMaxLineCount != 1; } set { mMaxLineCount = value ? 0 : 1; } }
    public int maxLineCount { get { return mMaxLineCount; } set { mMaxLineCount = value; } }
    public bool password { get { return mPassword; } set { mPassword = value; } }
    public bool shrinkToFit { get { return mShrinkToFit; } set { mShrinkToFit = value; } }
    public Effect effectStyle { get { return mEffectStyle; } set { mEffectStyle = value; } }
    public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; } }

    /// <summary>The text as it would be printed: colour codes stripped when encoding is on.</summary>
    public string processedText { get { return mEncoding ? NGUITools.StripSymbols(mText) : mText; } }

    /// <summary>Printed size in units of the font size: the longest line by the number of lines (wrapped at lineWidth).</summary>
    public override Vector2 relativeSize
    {
        get
        {
            string[] lines = processedText.Split('\n');
            float scale = cachedTransform.localScale.x;
            // Each character counts as one unit wide, while NGUI measures glyph widths from the
            // font; for example, lineWidth 200 at scale 20 allows 10 characters a line, so a
            // 25-character line takes 3 rows.
            int perLine = (mMaxLineWidth > 0 && scale > 0f) ? Mathf.Max(1, Mathf.FloorToInt(mMaxLineWidth / scale)) : int.MaxValue;
            int width = 0, count = 0;
            foreach (string line in lines)
            {
                int len = line.Length;
                int rows = len == 0 ? 1 : (len + perLine - 1) / perLine;
                count += rows;
                width = Mathf.Max(width, Mathf.Min(len, perLine));
            }
            if (mMaxLineCount > 0) count = Mathf.Min(count, mMaxLineCount);
            return new Vector2(Mathf.Max(width, 1), Mathf.Max(count, 1));
        }
    }

    /// <summary>
    /// This is empty here, while NGUI's version sets the scale to the font size and rounds the
    /// position to whole pixels.
    /// </summary>
    public override void MakePixelPerfect() { }
}

public class UIFont : MonoBehaviour
{
    public enum SymbolStyle
    {
        None,
        Uncolored,
        Colored,
    }

    [SerializeField] UIAtlas mAtlas;
    [SerializeField] int mSize = 20;
    [SerializeField] List<BMSymbol> mSymbols = new List<BMSymbol>();

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public int size { get { return mSize; } set { mSize = value; } }
    public List<BMSymbol> symbols { get { return mSymbols; } }

    public void AddSymbol(string sequence, string spriteName)
    {
        BMSymbol symbol = null;
        foreach (BMSymbol s in mSymbols)
        {
            if (s.sequence == sequence) { symbol = s; break; }
        }
        if (symbol == null)
        {
            symbol = new BMSymbol();
            symbol.sequence = sequence;
            mSymbols.Add(symbol);
        }
        symbol.spriteName = spriteName;
    }

    public void RemoveSymbol(string sequence)
    {
        mSymbols.RemoveAll(s => s.sequence == sequence);
    }

    public void MarkAsDirty() { }

    public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle)
    {
        // This counts characters and ignores symbolStyle, unlike NGUI, which measures glyph widths
        // and symbols.
        if (string.IsNullOrEmpty(text)) return Vector2.zero;
        if (encoding) text = NGUITools.StripSymbols(text);
        string[] lines = text.Split('\n');
        int width = 0;
        foreach (string line in lines) width = Mathf.Max(width, line.Length);
        return new Vector2(width, lines.Length);
    }
}

[System.Serializable]
public class BMSymbol
{
    public string sequence;
    public string spriteName;
    public int length { get { return sequence == null ? 0 : sequence.Length; } }
}
