/*
 * Creates, registers and removes map objects announced by the server. Create reads the native
 * appear message, destroys any object already under that serial number, and builds the new one. It
 * places the object on the ground with a heading taken from the packed movement data, then
 * registers it in both the local table and WorldObjectDict. Lookups work by serial number,
 * predicate, game object or reference id, and onDestroy removes and disposes an entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 地图物件（宝箱、采集物、机关）：服务器 SEVT_ENTER_OBJ 创建，按 SN 登记
/// </summary>
public class MapObject : WorldObject
{
    static readonly Dictionary<int, MapObject> Sn2Mo = new Dictionary<int, MapObject>();

    public int sn { get; private set; }
    public int refid { get; private set; }
    public MapObjectReference reference { get; private set; }
    public Vector3 direction { get; private set; }

    MapObject(int sn, int refid, int apprid) : base(apprid)
    {
        this.sn = sn;
        this.refid = refid;
        reference = Global.mapobj_r_mgr.GetReference(refid);
        // When the base has no role config, the constructor returns early and leaves the mask and
        // name unset.
        if (BaseRoleConfig == null) { return; }
        ObjectMask |= ObjectMaskType.Object_Mask_MapObject;
        Name = "MapObject" + sn;
    }

    // 服务器通知地图物件进入视野（Proto.MapObjectAppear）
    public static MapObject Create(IntPtr ptr)
    {
        int sn = Proto.MapObjectAppear.get_sn(ptr);
        // Clearing any old object first means a repeated appear for the same sn replaces it
        // instead of leaving two.
        onDestroy(sn);
        MapObject mo = new MapObject(sn, Proto.MapObjectAppear.get_refid(ptr), Proto.MapObjectAppear.get_apprid(ptr));
        if (!mo.GameObject)
            return null;
        mo.Transform.position = XYClientCommon.AdjustToGround(new Vector3(Proto.MapObjectAppear.get_x(ptr), 0f, Proto.MapObjectAppear.get_y(ptr)));
        // 朝向：movedata 低两字节为 x、z 方向（百分比）
        int movedata = Proto.MapObjectAppear.get_movedata(ptr);
        // The low byte is x and the next byte is z, each read as a signed byte and scaled by 0.01;
        // for example, 0x9C32 gives x 0.5 and z -1.0.
        Vector3 dir = new Vector3((sbyte)(movedata & 0xff) * 0.01f, 0f, (sbyte)((movedata >> 8) & 0xff) * 0.01f);
        // Normalizing drops the scale, so only the ratio of the two bytes matters; all-zero data
        // falls back to forward.
        mo.direction = dir == Vector3.zero ? Vector3.forward : dir.normalized;
        Sn2Mo[sn] = mo;
        WorldObjectDict.Add(mo);
        mo.init();
        return mo;
    }

    public static MapObject FindBySN(int sn)
    {
        MapObject mo;
        return Sn2Mo.TryGetValue(sn, out mo) ? mo : null;
    }

    public static MapObject Find(Predicate<MapObject> pred)
    {
        foreach (MapObject mo in Sn2Mo.Values)
        {
            if (pred(mo)) return mo;
        }
        return null;
    }

    public static MapObject FindByGameObject(GameObject go)
    {
        return go ? GetWorldObject(go.GetInstanceID()) as MapObject : null;
    }

    public static IEnumerable<MapObject> GetAllByRefId(int refId)
    {
        foreach (MapObject mo in Sn2Mo.Values)
        {
            if (mo.refid == refId) yield return mo;
        }
    }

    // 离开视野或被拾取后销毁
    public static void onDestroy(int sn)
    {
        MapObject mo = FindBySN(sn);
        if (mo == null) return;
        Sn2Mo.Remove(sn);
        mo.Dispose();
    }
}
