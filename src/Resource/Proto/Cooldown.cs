/*
 * Exposes a native cooldown message with four optional int fields (type, kind, remain and context)
 * as static libproto calls on an IntPtr handle. Handles come from Create and are released with
 * Free. Clear and CopyFrom act on an existing message, and Parse and Serialize move it to and from
 * an unmanaged byte buffer.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public partial class Proto{
public class Cooldown{
	[DllImport("libproto", EntryPoint = "create_Proto_Cooldown", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_Cooldown", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Free(IntPtr obj );
	[DllImport("libproto", EntryPoint = "clear_Proto_Cooldown", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Clear(IntPtr obj );
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Cooldown", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_parse_from_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_serialize_to_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// has_type returns true only when the native call gives exactly 1. A field that was never set
	/// reads as false here, while get_type still returns an int, so check has_type first when
	/// absence matters.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_has_type", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_type(IntPtr obj);
	public  static bool has_type(IntPtr obj){
		return _has_type(obj) == 1; }
	/// <summary>
	/// type here is a plain int, unlike the SubType enum used by Cast, so set_type passes any int
	/// value on without a range check in C#.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_set_type", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_type(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_get_type", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_type(IntPtr obj);
	/// <summary>
	/// The has_ wrappers for kind, remain and context use the same exactly-1 rule as has_type.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_has_kind", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_kind(IntPtr obj);
	public  static bool has_kind(IntPtr obj){
		return _has_kind(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_set_kind", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_kind(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_get_kind", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_kind(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_has_remain", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_remain(IntPtr obj);
	public  static bool has_remain(IntPtr obj){
		return _has_remain(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_set_remain", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_remain(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_get_remain", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_remain(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_has_context", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_context(IntPtr obj);
	public  static bool has_context(IntPtr obj){
		return _has_context(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_set_context", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_context(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Cooldown_get_context", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_context(IntPtr obj);
}
}
