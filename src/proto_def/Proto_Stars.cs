/*
 * Binds the Stars message of the native libproto library to static C# functions through P/Invoke
 * with the Cdecl calling convention. The class holds no managed state: Create yields a native
 * handle, and every other call takes that handle as its first argument, including Free, Clear,
 * CopyFrom, Parse, Serialize and the per-field functions. The three integer fields type_id, exp
 * and level each get a set/get pair and a presence test.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public partial class Proto
{
	public class Stars
	{
		[DllImport("libproto", EntryPoint="create_Proto_Stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr Create ();
		[DllImport("libproto", EntryPoint="free_Proto_Stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="clear_Proto_Stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="copyfrom_Proto_Stars", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		[DllImport("libproto", EntryPoint="Proto_Stars_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[DllImport("libproto", EntryPoint="Proto_Stars_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		[DllImport("libproto", EntryPoint="Proto_Stars_has_type_id", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_type_id(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Stars_set_type_id", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_type_id(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint="Proto_Stars_get_type_id", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_type_id(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Stars_has_exp", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_exp(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Stars_set_exp", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_exp(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint="Proto_Stars_get_exp", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_exp(System.IntPtr obj);

		[DllImport("libproto", EntryPoint="Proto_Stars_has_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_level(System.IntPtr obj);
		[DllImport("libproto", EntryPoint="Proto_Stars_set_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_level(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint="Proto_Stars_get_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_level(System.IntPtr obj);


		public static bool has_type_id(System.IntPtr obj)
		{
		    // Only an exact 1 counts as present: 0, -1 or 2 from the native side all give false.
		    return _has_type_id(obj) == 1;
		}
		public static bool has_exp(System.IntPtr obj)
		{
		    return _has_exp(obj) == 1;
		}
		public static bool has_level(System.IntPtr obj)
		{
		    return _has_level(obj) == 1;
		}
	}
}
