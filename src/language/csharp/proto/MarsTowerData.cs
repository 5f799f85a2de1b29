/*
 * Binds a native record with three optional fields that managed code can only read: finish_level
 * and use_time as 32-bit ints and start_time as a 64-bit long. The handle from Create is the obj
 * argument of every other member. Values reach it through Parse or CopyFrom, since no setters are
 * declared.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class MarsTowerData
    {
	    [DllImport("libproto", EntryPoint = "create_Proto_MarsTowerData", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    [DllImport("libproto", EntryPoint = "free_Proto_MarsTowerData", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MarsTowerData", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MarsTowerData", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    /// <summary>
	    /// Parse reads from, and Serialize writes to, the memory at buf. Because buf is a raw
	    /// pointer, a managed array has to be pinned for the duration of the call, and the int
	    /// result is handed back to the caller unchanged.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_has_finish_level", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_finish_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_get_finish_level", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_finish_level(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_has_use_time", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_use_time(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_get_use_time", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_use_time(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_has_start_time", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_start_time(IntPtr obj);

	    /// <summary>
	    /// Unlike the two 32-bit fields above, start_time is a 64-bit long, so the native getter
	    /// must return a 64-bit integer for the value to arrive intact.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerData_get_start_time", CallingConvention = CallingConvention.Cdecl)]
	    public extern static long get_start_time(IntPtr obj);


        public static bool has_finish_level(IntPtr obj)
        {
        	return _has_finish_level(obj) == 1;
        }

        public static bool has_use_time(IntPtr obj)
        {
        	return _has_use_time(obj) == 1;
        }

        public static bool has_start_time(IntPtr obj)
        {
        	return _has_start_time(obj) == 1;
        }
    }
}
