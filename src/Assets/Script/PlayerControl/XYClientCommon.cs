/*
 * Static helpers for Unity objects: recursive layer changes and child walks, shader assignment,
 * get-or-add and remove for components, a circle test, and ground snapping. Snapping casts a ray
 * straight down from a fixed height and takes the hit point's height.
 */
using System;
using UnityEngine;

// 客户端公用工具：层级、材质、贴地、子节点遍历、距离判断
public static class XYClientCommon
{
    // 地面射线的起点高度与层
    const float RaycastHeight = 500f;
    /// <summary>
    /// Only objects on layer 9 count as ground in groundOnly casts.
    /// </summary>
    const int GroundLayerMask = 1 << 9;

    // 角色模型相对地面的高度
    public const float RelativeYGroundToMesh = 0.05f;

    public static void ChangeLayer(GameObject go, int layer, bool recursive = false)
    {
        if (!go) return;
        go.layer = layer;
        // Without recursive, children keep their own layers.
        if (!recursive) return;
        foreach (Transform child in go.transform)
        {
            ChangeLayer(child.gameObject, layer, true);
        }
    }

    // 角色材质统一用角色着色器
    public static void SetPlayerMat(Material mat)
    {
        if (!mat) return;
        Shader shader = Shader.Find("XY/Player");
        // If the shader cannot be found, the material keeps its current shader.
        if (shader) mat.shader = shader;
    }

    // 从高处向下打射线找地面；没有地面时 hit.point 为原处（y 不变）
    public static bool RaycastDown(Vector3 pos, bool groundOnly, out RaycastHit hit)
    {
        Vector3 origin = new Vector3(pos.x, RaycastHeight, pos.z);
        // The ray starts at y 500 and travels 1000 units down, so it finds surfaces between y 500
        // and y -500.
        bool ok = groundOnly
            ? Physics.Raycast(origin, Vector3.down, out hit, RaycastHeight * 2, GroundLayerMask)
            : Physics.Raycast(origin, Vector3.down, out hit, RaycastHeight * 2);
        // On a miss, hit.point is set to the input position, so callers reading it still get the
        // original height.
        if (!ok) hit.point = pos;
        return ok;
    }

    public static Vector3 AdjustToGround(Vector3 pos)
    {
        RaycastHit hit;
        if (RaycastDown(pos, true, out hit)) pos.y = hit.point.y;
        return pos;
    }

    public static bool AdjustToGround(ref Vector3 pos)
    {
        RaycastHit hit;
        // pos is left untouched when nothing is hit.
        if (!RaycastDown(pos, true, out hit)) return false;
        pos.y = hit.point.y;
        return true;
    }

    // 贴到任何网格表面
    public static bool AdjustToMeshGround(ref Vector3 pos)
    {
        RaycastHit hit;
        if (!RaycastDown(pos, false, out hit)) return false;
        // The small offset lifts the model above the surface; for example, a hit at y 3.2 gives
        // 3.25.
        pos.y = hit.point.y + RelativeYGroundToMesh;
        return true;
    }

    // 把导航角色放到贴地后的位置
    public static void AdjustRoleToGround(Vector3 pos, NavMeshAgent nav)
    {
        // Uses the layer-9-only cast; if nav is null, the adjusted position is computed and then
        // discarded.
        pos = AdjustToGround(pos);
        if (nav) nav.transform.position = pos;
    }

    // 遍历所有子孙节点；includeSelf 时先对 go 自身执行
    public static void ForEachChildren(GameObject go, Action<GameObject> action, bool includeSelf = false)
    {
        if (!go) return;
        if (includeSelf) action(go);
        foreach (Transform child in go.transform)
        {
            // Recursive calls always include the child itself, so every descendant is visited
            // once, while the root is visited only when includeSelf is set.
            ForEachChildren(child.gameObject, action, true);
        }
    }

    // (x, z) 是否在以 (cx, cz) 为圆心、radius 为半径的圆内
    public static bool WithinDistance(float x, float z, int cx, int cz, int radius)
    {
        float dx = x - cx;
        float dz = z - cz;
        // Compares squared distances to avoid a square root, and points on the edge count as
        // inside; for example, (3, 4) from (0, 0) with radius 5 is inside.
        return dx * dx + dz * dz <= (float)radius * radius;
    }

    public static T AddComponent<T>(GameObject go) where T : Component
    {
        T c = go.GetComponent<T>();
        // Returns the existing component when there is one, so a second component of that type is
        // never added.
        return c ? c : go.AddComponent<T>();
    }

    public static void RemoveComponent<T>(GameObject go) where T : Component
    {
        T c = go.GetComponent<T>();
        // Destroy is deferred to the end of the frame, so the component still exists right after
        // this call.
        if (c) UnityEngine.Object.Destroy(c);
    }
}
