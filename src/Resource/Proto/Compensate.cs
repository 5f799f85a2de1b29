/*
 * Wraps a native compensation message for C# through libproto. It holds string id and comment,
 * long expire_time and create_time, int money and amount, and two repeated int lists, item_ref and
 * item_cnt. Every method is static and acts on the IntPtr handle returned by Create, which is
 * released with Free. Strings are sent as UTF-16 and read back as a native byte pointer plus a
 * length, which get_id and get_comment copy into managed memory and decode as UTF-8. Repeated
 * fields are built with add_ calls and read by size and index.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public partial class Proto{
public class Compensate{
	[DllImport("libproto", EntryPoint = "create_Proto_Compensate", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_Compensate", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Free(IntPtr obj );
	[DllImport("libproto", EntryPoint = "clear_Proto_Compensate", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Clear(IntPtr obj );
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_Compensate", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_parse_from_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_Compensate_serialize_to_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_id", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_id(IntPtr obj);
	public  static bool has_id(IntPtr obj){
		return _has_id(obj) == 1; }
	/// <summary>
	/// LPWStr marshals the managed string as a null-terminated UTF-16 wide string for the duration
	/// of the call.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_id", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_id(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string  str);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_id", CallingConvention = CallingConvention.Cdecl) ]
	extern static private System.IntPtr _get_id(IntPtr obj, ref int len);
	/// <summary>
	/// get_id builds its result in three steps: the native call returns a pointer and writes the
	/// byte count into len, Marshal.Copy copies exactly len bytes into a managed array, and
	/// UTF8.GetString decodes them. For example, if len comes back as 5, the string is built from
	/// those 5 bytes and no terminator is needed. If len is 0, the array is empty and the result is
	/// an empty string.
	/// </summary>
	public  static string get_id(IntPtr obj){
		int len = 0;
		System.IntPtr ptr = _get_id(obj, ref len);
		// ptr refers to native memory that this wrapper only reads, so the copy into the managed
		// buffer has to happen before any later call that could change the field.
		byte [] buffer = new byte[len];
		System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, len);
		return System.Text.Encoding.UTF8.GetString(buffer); }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_comment", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_comment(IntPtr obj);
	public  static bool has_comment(IntPtr obj){
		return _has_comment(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_comment", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_comment(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string  str);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_comment", CallingConvention = CallingConvention.Cdecl) ]
	extern static private System.IntPtr _get_comment(IntPtr obj, ref int len);
	/// <summary>
	/// Uses the same pointer-plus-length read as get_id, applied to the comment field.
	/// </summary>
	public  static string get_comment(IntPtr obj){
		int len = 0;
		System.IntPtr ptr = _get_comment(obj, ref len);
		byte [] buffer = new byte[len];
		System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, len);
		return System.Text.Encoding.UTF8.GetString(buffer); }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_expire_time", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_expire_time(IntPtr obj);
	public  static bool has_expire_time(IntPtr obj){
		return _has_expire_time(obj) == 1; }
	/// <summary>
	/// expire_time and create_time are 64-bit longs while the other numeric fields are 32-bit ints,
	/// so only these two can carry values beyond int range.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_expire_time", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_expire_time(IntPtr obj, long val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_expire_time", CallingConvention = CallingConvention.Cdecl) ]
	public static extern long  get_expire_time(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_money", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_money(IntPtr obj);
	public  static bool has_money(IntPtr obj){
		return _has_money(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_money", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_money(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_money", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_money(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_amount", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_amount(IntPtr obj);
	public  static bool has_amount(IntPtr obj){
		return _has_amount(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_amount", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_amount(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_amount", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int  get_amount(IntPtr obj);
	/// <summary>
	/// Repeated fields get a size, an add and an indexed get instead of has_ and set_ calls.
	/// add_item_ref takes the int value itself, and get_item_ref takes an index that should be
	/// checked against item_ref_size, since the C# side passes it on unchecked.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Compensate_size_item_ref", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int item_ref_size(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_add_item_ref", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void add_item_ref(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_item_ref", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int get_item_ref(IntPtr obj , int index);
	/// <summary>
	/// item_cnt is a separate list with its own size, so nothing here keeps it the same length as
	/// item_ref. Code that pairs the two lists by index has to add to both.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_Compensate_size_item_cnt", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int item_cnt_size(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_add_item_cnt", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void add_item_cnt(IntPtr obj, int val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_item_cnt", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int get_item_cnt(IntPtr obj , int index);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_has_create_time", CallingConvention = CallingConvention.Cdecl) ]
	extern static private int _has_create_time(IntPtr obj);
	public  static bool has_create_time(IntPtr obj){
		return _has_create_time(obj) == 1; }
	[DllImport("libproto", EntryPoint = "Proto_Compensate_set_create_time", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void set_create_time(IntPtr obj, long val);
	[DllImport("libproto", EntryPoint = "Proto_Compensate_get_create_time", CallingConvention = CallingConvention.Cdecl) ]
	public static extern long  get_create_time(IntPtr obj);
}
}
