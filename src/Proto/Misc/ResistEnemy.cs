/*
 * Binds a record of an integer map_id, two float coordinates x and y, and a boolean festival flag
 * to functions exported by the native libproto library, through static Cdecl P/Invoke methods that
 * all act on an opaque IntPtr handle. The usual path is: Create yields a handle, the set_ methods
 * or Parse fill it, has_ and get_ read it back, Serialize writes it out, and Free takes it last.
 * The class has no fields, so every value lives on the native side and is reached only through
 * these calls.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using Model;

public partial class Proto
{
	public partial class Misc
	{
		public class ResistEnemy
		{
			/// <summary>
			/// Create returns the handle that every other method here takes as obj. Parse and
			/// Serialize take a raw buffer pointer and its size and return an int whose meaning is
			/// decided by the native code.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_ResistEnemy", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_Misc_ResistEnemy", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ResistEnemy", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ResistEnemy", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// No EntryPoint is given, so the runtime binds this to the native export whose name
			/// matches the method name; it stays private and is reached only through has_map_id.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_ResistEnemy_has_map_id(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_set_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_map_id(IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_get_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_map_id(IntPtr obj);
			public static bool has_map_id(IntPtr obj)
			{
				// Only a native result of exactly 1 counts as present; 0, and also any other value
				// such as 2 or -1, yields false.
				return Proto_Misc_ResistEnemy_has_map_id(obj) == 1 ? true : false;
			}

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_ResistEnemy_has_x(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_set_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_x(IntPtr obj, float val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_get_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern float get_x(IntPtr obj);
			public static bool has_x(IntPtr obj)
			{
				return Proto_Misc_ResistEnemy_has_x(obj) == 1 ? true : false;
			}

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_ResistEnemy_has_y(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_set_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_y(IntPtr obj, float val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResistEnemy_get_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern float get_y(IntPtr obj);
			public static bool has_y(IntPtr obj)
			{
				return Proto_Misc_ResistEnemy_has_y(obj) == 1 ? true : false;
			}

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_ResistEnemy_has_festival(IntPtr obj);
			/// <summary>
			/// The native side keeps festival as an int, so the raw setter and getter stay private
			/// and the public wrappers below convert to and from bool.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern void Proto_Misc_ResistEnemy_set_festival(IntPtr obj, int val);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_ResistEnemy_get_festival(IntPtr obj);
			public static bool has_festival(IntPtr obj)
			{
				return Proto_Misc_ResistEnemy_has_festival(obj) == 1 ? true : false;
			}
			public static void set_festival(IntPtr obj, bool val)
			{
				// true is sent as 1 and false as 0, the same value the getter tests for.
				Proto_Misc_ResistEnemy_set_festival(obj, val ? 1 : 0);
			}
			public static bool get_festival(IntPtr obj)
			{
				// Reads true only when the native int is exactly 1, so a stored 2 would come back
				// as false.
				return Proto_Misc_ResistEnemy_get_festival(obj) == 1 ? true : false;
			}

		}
	}
}
