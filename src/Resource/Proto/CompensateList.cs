/*
 * Binds a native list message whose only field is a repeated nested message, compensates. It is
 * reached through libproto with an IntPtr handle that comes from Create and is released with Free.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public partial class Proto{
public class CompensateList{
	[DllImport("libproto", EntryPoint = "create_Proto_CompensateList", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr Create();
	[DllImport("libproto", EntryPoint = "free_Proto_CompensateList", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Free(IntPtr obj );
	[DllImport("libproto", EntryPoint = "clear_Proto_CompensateList", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void Clear(IntPtr obj );
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_CompensateList", CallingConvention = CallingConvention.Cdecl) ]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	[DllImport("libproto", EntryPoint = "Proto_CompensateList_parse_from_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Parse(IntPtr obj, IntPtr buf, int size );
	[DllImport("libproto", EntryPoint = "Proto_CompensateList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int Serialize(IntPtr obj, IntPtr buf, int size );
	/// <summary>
	/// compensates_size gives the count that bounds the indexes passed to get_compensates.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_CompensateList_size_compensates", CallingConvention = CallingConvention.Cdecl) ]
	public static extern int compensates_size(IntPtr obj);
	/// <summary>
	/// add_compensates takes no value and returns the handle of the newly appended element, so that
	/// element is filled through the returned IntPtr. get_compensates likewise returns an element
	/// handle for the given index.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_CompensateList_add_compensates", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr add_compensates(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_CompensateList_get_compensates", CallingConvention = CallingConvention.Cdecl) ]
	public static extern IntPtr get_compensates(IntPtr obj , int index);
}
}
