/*
 * Binds a native message with an integer score, a kill count, four box counts, a begin tick and a
 * boolean got_award flag, calling libproto with the C calling convention. A handle from Create is
 * the obj argument of every other method and passes through unchanged. The integer fields follow a
 * has, set and get pattern over plain int. got_award is the only boolean field, and its wrappers
 * map bool to and from 1 and 0, so only ints cross the native boundary.
 */
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class FreeTreasureData
	{
		/// <summary>
		/// Hold on to the returned handle, since it is the only way the managed side reaches the
		/// native object.
		/// </summary>
		[DllImport("libproto", EntryPoint="create_Proto_FreeTreasureData", CallingConvention=CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
	
		/// <summary>
		/// Never invoked from this class; the caller passes a handle from Create when done with it.
		/// </summary>
		[DllImport("libproto", EntryPoint="free_Proto_FreeTreasureData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
	
		[DllImport("libproto", EntryPoint="clear_Proto_FreeTreasureData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
	
		/// <summary>
		/// obj is passed first and from second to the native entry point, so swapping them changes
		/// which handle the native side gets in each role.
		/// </summary>
		[DllImport("libproto", EntryPoint="copyfrom_Proto_FreeTreasureData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
	
		/// <summary>
		/// buf must point to memory the native side can read for size units; the int result is
		/// returned unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
	
		/// <summary>
		/// As with Parse, buf is a raw pointer, so a managed array must be pinned or copied to
		/// unmanaged memory before its address is passed.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);
	
		/// <summary>
		/// Private, wrapped by has_score so callers receive a bool.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_score", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_score(System.IntPtr obj);
		
		/// <summary>
		/// Only an exact 1 gives true: 0, 2 and -1 all give false.
		/// </summary>
		public static bool has_score(System.IntPtr obj)
		{
			return _has_score(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_score", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_score(System.IntPtr obj, int val);
		
		/// <summary>
		/// The int arrives whether or not a score was set, so has_score is the way to tell a stored
		/// zero from an absent field.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_score", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_score(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_kill_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_kill_count(System.IntPtr obj);
		
		public static bool has_kill_count(System.IntPtr obj)
		{
			return _has_kill_count(obj)==1;
		}
		
		/// <summary>
		/// No managed bound on the count; negative values are forwarded as given.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_kill_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_kill_count(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_kill_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_kill_count(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_silver_box_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_silver_box_count(System.IntPtr obj);
		
		public static bool has_silver_box_count(System.IntPtr obj)
		{
			return _has_silver_box_count(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_silver_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_silver_box_count(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_silver_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_silver_box_count(System.IntPtr obj);
		

		/// <summary>
		/// The glod box count follows the same has, set and get pattern as the silver box count,
		/// with its own entry points.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_glod_box_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_glod_box_count(System.IntPtr obj);
		
		public static bool has_glod_box_count(System.IntPtr obj)
		{
			return _has_glod_box_count(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_glod_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_glod_box_count(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_glod_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_glod_box_count(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_masonry_box_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_masonry_box_count(System.IntPtr obj);
		
		public static bool has_masonry_box_count(System.IntPtr obj)
		{
			return _has_masonry_box_count(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_masonry_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_masonry_box_count(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_masonry_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_masonry_box_count(System.IntPtr obj);
		

		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_king_box_count", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_king_box_count(System.IntPtr obj);
		
		public static bool has_king_box_count(System.IntPtr obj)
		{
			return _has_king_box_count(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_king_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_king_box_count(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_king_box_count", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_king_box_count(System.IntPtr obj);
		

		/// <summary>
		/// begin_tick is held as an int like the counters, so any tick value must fit in 32 bits
		/// before it is set.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_begin_tick", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_begin_tick(System.IntPtr obj);
		
		public static bool has_begin_tick(System.IntPtr obj)
		{
			return _has_begin_tick(obj)==1;
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_begin_tick", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_begin_tick(System.IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_begin_tick", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_begin_tick(System.IntPtr obj);
		

		/// <summary>
		/// This presence test also covers the boolean field: has_got_award tells whether the flag
		/// was stored at all, while get_got_award gives its value.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_has_got_award", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_got_award(System.IntPtr obj);
		
		public static bool has_got_award(System.IntPtr obj)
		{
			return _has_got_award(obj)==1;
		}
		
		/// <summary>
		/// The native side takes an int, so this is private and reached through set_got_award.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_set_got_award", CallingConvention=CallingConvention.Cdecl)]
		private static extern void _set_got_award(System.IntPtr obj, int val);
		
		/// <summary>
		/// Maps true to 1 and false to 0, so native code only ever receives one of those two values
		/// from here.
		/// </summary>
		public static void set_got_award(System.IntPtr obj, bool val)
		{
			_set_got_award(obj, val?1:0);
		}
		
		[DllImport("libproto", EntryPoint="Proto_FreeTreasureData_get_got_award", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _get_got_award(System.IntPtr obj);
		
		/// <summary>
		/// Only a native 1 reads as true; 0 or any other value, such as 2, reads as false.
		/// </summary>
		public static bool get_got_award(System.IntPtr obj)
		{
			return _get_got_award(obj)==1;
		}
	}
}
