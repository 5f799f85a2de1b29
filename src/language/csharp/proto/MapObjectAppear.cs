/*
 * Binds a native map-object record with six optional scalar fields. Create hands out the handle
 * that each other member takes as obj, Free releases it, and Parse and Serialize move the whole
 * record between that handle and a raw buffer. Each field has a public native getter that returns
 * its value directly, plus a private presence check wrapped as a public bool has_ method. Only
 * reads are exposed, since no setters are declared, so values arrive through Parse or CopyFrom.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class MapObjectAppear
    {
	    /// <summary>
	    /// A handle from Create is native memory that the garbage collector does not track. It
	    /// stays allocated until it is passed to Free and must not be used after that.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "create_Proto_MapObjectAppear", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    [DllImport("libproto", EntryPoint = "free_Proto_MapObjectAppear", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MapObjectAppear", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    /// <summary>
	    /// CopyFrom takes the target record as obj and the source as from.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MapObjectAppear", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_refid", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_refid(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_refid", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_refid(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_sn", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_sn", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_sn(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_apprid", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_apprid(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_apprid", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_apprid(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_x", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_x(IntPtr obj);

	    /// <summary>
	    /// x and y are marshalled by value as 32-bit floats. Nothing here checks has_x or has_y
	    /// first, so a get_ call returns whatever the native getter yields even when the field is
	    /// absent.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_x", CallingConvention = CallingConvention.Cdecl)]
	    public extern static float get_x(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_y", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_y(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_y", CallingConvention = CallingConvention.Cdecl)]
	    public extern static float get_y(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_has_movedata", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_movedata(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_get_movedata", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_movedata(IntPtr obj);


        public static bool has_refid(IntPtr obj)
        {
        	// The native presence flag is compared with 1, so only that exact value gives true.
        	return _has_refid(obj) == 1;
        }

        public static bool has_sn(IntPtr obj)
        {
        	return _has_sn(obj) == 1;
        }

        public static bool has_apprid(IntPtr obj)
        {
        	return _has_apprid(obj) == 1;
        }

        public static bool has_x(IntPtr obj)
        {
        	return _has_x(obj) == 1;
        }

        public static bool has_y(IntPtr obj)
        {
        	return _has_y(obj) == 1;
        }

        public static bool has_movedata(IntPtr obj)
        {
        	return _has_movedata(obj) == 1;
        }
    }
}
