/*
 * Binds the StarsArray message of libproto, which holds two repeated fields: a list of plain ints
 * named index and a list of nested stars entries. As with the other bindings, Create yields a
 * native handle that every other call takes first. Integers are appended by value with add_index,
 * whereas add_stars takes no value and returns a handle, so a stars element is added first and
 * filled in afterwards through that handle.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public class StarsArray
	{
		[DllImport("libproto", EntryPoint="create_Proto_StarsArray", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr Create ();
		[DllImport("libproto", EntryPoint="free_Proto_StarsArray", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="clear_Proto_StarsArray", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="copyfrom_Proto_StarsArray", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		[DllImport("libproto", EntryPoint="Proto_StarsArray_size_index", CallingConvention=CallingConvention.Cdecl)]
		public static extern int index_size(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_add_index", CallingConvention=CallingConvention.Cdecl)]
		public static extern void add_index(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_get_index", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_index(System.IntPtr obj, int index);

		[DllImport("libproto", EntryPoint="Proto_StarsArray_size_stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern int stars_size(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_add_stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr add_stars(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_StarsArray_get_stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr get_stars(System.IntPtr obj, int index);

	}
}
