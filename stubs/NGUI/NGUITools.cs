// Stands in for NGUI's helpers NGUITools and NGUIMath: adding/destroying children, finding parents, springs and widget bounds.
using UnityEngine;

static public class NGUITools
{
    static public GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    static public GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    static public T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    /// <summary>Destroys the object; a GameObject leaves its parent at once (so a grid no longer counts it).</summary>
    static public void Destroy(Object obj)
    {
        if (obj != null)
        {
            GameObject go = obj as GameObject;
            if (go != null) go.transform.parent = null;
            // This stub always calls the deferred Object.Destroy, while NGUI calls
            // DestroyImmediate instead when the application is not playing.
            Object.Destroy(obj);
        }
    }

    static public void DestroyImmediate(Object obj)
    {
        // This stub always destroys at once, while NGUI uses DestroyImmediate only in the editor
        // and plain Destroy in a built player.
        if (obj != null) Object.DestroyImmediate(obj);
    }

    static public T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        Transform t = go.transform;
        while (t != null)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
            t = t.parent;
        }
        return null;
    }

    static public void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    static public bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    static public void SetActiveChildren(GameObject go, bool state)
    {
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i) t.GetChild(i).gameObject.SetActive(state);
    }

    /// <summary>The text without NGUI's colour codes ([rrggbb] and [-]).</summary>
    static public string StripSymbols(string text)
    {
        if (text == null) return null;
        for (int i = 0; i < text.Length; )
        {
            char c = text[i];
            if (c == '[')
            {
                if (i + 2 < text.Length && text[i + 1] == '-' && text[i + 2] == ']')
                {
                    text = text.Remove(i, 3);
                    continue;
                }
                if (i + 7 < text.Length && text[i + 7] == ']' && IsHex(text.Substring(i + 1, 6)))
                {
                    text = text.Remove(i, 8);
                    continue;
                }
            }
            ++i;
        }
        return text;
    }

    static bool IsHex(string s)
    {
        foreach (char c in s)
        {
            if (!System.Uri.IsHexDigit(c)) return false;
        }
        return true;
    }

    static public string EncodeColor(Color c)
    {
        int i = 0xFFFFFF & (NGUIMath.ColorToInt(c) >> 8);
        return i.ToString("X6");
    }
}

static public class NGUIMath
{
    static public float SpringLerp(float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        int ms = Mathf.RoundToInt(deltaTime * 1000f);
        deltaTime = 0.001f * strength;
        float cumulative = 0f;
        for (int i = 0; i < ms; ++i) cumulative = Mathf.Lerp(cumulative, 1f, deltaTime);
        return cumulative;
    }

    static public float SpringLerp(float from, float to, float strength, float deltaTime)
    {
        return Mathf.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    static public Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    static public int ColorToInt(Color c)
    {
        int retVal = 0;
        retVal |= Mathf.RoundToInt(c.r * 255f) << 24;
        retVal |= Mathf.RoundToInt(c.g * 255f) << 16;
        retVal |= Mathf.RoundToInt(c.b * 255f) << 8;
        retVal |= Mathf.RoundToInt(c.a * 255f);
        return retVal;
    }

    static public Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = -0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = -1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.BottomLeft || pv == UIWidget.Pivot.Bottom || pv == UIWidget.Pivot.BottomRight) v.y = 1f;
        return v;
    }

    /// <summary>Bounds of every widget under child, in root's local space.</summary>
    static public Bounds CalculateRelativeWidgetBounds(Transform root, Transform child)
    {
        UIWidget[] widgets = child.GetComponentsInChildren<UIWidget>();
        if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);

        Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);

        for (int i = 0, imax = widgets.Length; i < imax; ++i)
        {
            UIWidget w = widgets[i];
            Vector2 size = w.relativeSize;
            Vector2 offset = w.pivotOffset;
            Transform toWorld = w.cachedTransform;
            float x = (offset.x + 0.5f) * size.x;
            float y = (offset.y - 0.5f) * size.y;
            size *= 0.5f;

            Vector3[] corners =
            {
                new Vector3(x - size.x, y - size.y, 0f),
                new Vector3(x - size.x, y + size.y, 0f),
                new Vector3(x + size.x, y + size.y, 0f),
                new Vector3(x + size.x, y - size.y, 0f),
            };
            foreach (Vector3 corner in corners)
            {
                Vector3 v = root.InverseTransformPoint(toWorld.TransformPoint(corner));
                vMax = Vector3.Max(v, vMax);
                vMin = Vector3.Min(v, vMin);
            }
        }

        Bounds b = new Bounds(vMin, Vector3.zero);
        b.Encapsulate(vMax);
        return b;
    }

    static public Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return CalculateRelativeWidgetBounds(trans, trans);
    }
}
