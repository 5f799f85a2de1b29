/*
 * Lays out children in pages of columns×rows cells, with pages placed pageWidth apart along x.
 * AddChild only sets a flag, and Update performs a single relayout the next time it runs, however
 * many children were added.
 */
using UnityEngine;

/// <summary>
/// 分页排列的格子: 每页columns列rows行, 页与页横向排开
/// </summary>
public class PageUIGrid : MonoBehaviour
{
    public int columns = 4;
    public int rows = 4;
    public float cellWidth = 80f;
    public float cellHeight = 80f;
    public float pageWidth = 320f;

    public bool repositionNow = false;

    public void AddChild(Transform child)
    {
        child.parent = transform;
        child.localScale = Vector3.one;
        repositionNow = true;
    }

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public void Reposition()
    {
        // This value must be nonzero because it divides. Example with a 4×4 grid and default
        // sizes: child 18 lands on page 1 at index 2, so x=320+160=480 and y=0; child 5 gives
        // x=80, y=-80.
        int perPage = columns * rows;
        for (int i = 0; i < transform.childCount; i++)
        {
            int page = i / perPage;
            int index = i % perPage;
            float x = page * pageWidth + (index % columns) * cellWidth;
            float y = -(index / columns) * cellHeight;
            transform.GetChild(i).localPosition = new Vector3(x, y, 0f);
        }
    }
}
