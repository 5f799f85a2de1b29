/*
 * Binds a three-field int message, type, kind and cd, to native libproto functions through static
 * Cdecl P/Invoke methods on an opaque IntPtr handle, and declares two enums of named values for
 * the type and kind fields. The handle comes from Create, is filled by the setters or Parse, is
 * read through has_ and get_, and is released with Free. The enums are not used in any signature
 * here, so callers convert between enum and int themselves. No managed state is kept.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using Model;

public partial class Proto
{
	public partial class Misc
	{
		public class SetCD
		{
			// 冷却类别(type)
			public enum CDTYPE
			{
				CD_TYPE_SKILL = 1,
				CD_TYPE_ITEM = 2,
				CD_TYPE_SOUL = 3,
				CD_TYPE_HP_BOTTLE = 4,
				CD_TYPE_WIPE = 5,
				CD_TYPE_ACTIVITY = 6,
			}
			// 冷却种类(kind)
			public enum CDKind
			{
				CD_TL_ONLINE_GIFT = 1,
				CD_SILDE_BOTTLE = 2,
				CD_MZ_FINDGEM = 3,
			}

			/// <summary>
			/// Create returns the handle every other method here takes as obj.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_SetCD", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_Misc_SetCD", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_SetCD", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_SetCD", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// Bound by method name because no EntryPoint is given; has_type wraps it.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_SetCD_has_type(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_set_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_type(IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_get_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_type(IntPtr obj);
			public static bool has_type(IntPtr obj)
			{
				// True only when the native result is exactly 1.
				return Proto_Misc_SetCD_has_type(obj) == 1 ? true : false;
			}

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_SetCD_has_kind(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_set_kind", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_kind(IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_get_kind", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_kind(IntPtr obj);
			public static bool has_kind(IntPtr obj)
			{
				return Proto_Misc_SetCD_has_kind(obj) == 1 ? true : false;
			}

			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
			private static extern int Proto_Misc_SetCD_has_cd(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_set_cd", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_cd(IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Misc_SetCD_get_cd", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_cd(IntPtr obj);
			public static bool has_cd(IntPtr obj)
			{
				// Same exactly-1 presence test as type and kind.
				return Proto_Misc_SetCD_has_cd(obj) == 1 ? true : false;
			}

		}
	}
}
