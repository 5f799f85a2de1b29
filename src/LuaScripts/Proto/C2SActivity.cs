/*
 * Binds C# to native message functions exported by the library loaded as "libproto", for
 * client-to-server activity messages of the group dungeon, fete, pray and territory kinds. Each
 * message is an opaque IntPtr handle that comes from a Create binding and is handed back to every
 * other binding of the same type. The handle is plain native memory that the garbage collector
 * does not track, so it lives until the matching Free entry point is called. Scalar fields use
 * has/set/get, nested messages use has/get returning another IntPtr, and repeated fields use
 * size/add/get-by-index. Each has_ wrapper turns the native int into a bool.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
	public partial class C2SActivity
	{
		public partial class GroupDungeon
		{
			/// <summary>
			/// Only a native return of exactly 1 gives true. Zero, -1, 2 or any other value all
			/// give false, so this is not a general nonzero test.
			/// </summary>
			public static bool has_enter(IntPtr obj)
			{
				return _has_enter(obj) == 1;
			}

			/// <summary>
			/// Uses the same exact-1 rule as has_enter, here for the gathe_info field of a
			/// GroupDungeon handle.
			/// </summary>
			public static bool has_gathe_info(IntPtr obj)
			{
				return _has_gathe_info(obj) == 1;
			}

			/// <summary>
			/// Uses the same exact-1 rule, for kill_count. Like the other GroupDungeon checks, it
			/// takes the parent GroupDungeon handle, not a GatheInfo handle.
			/// </summary>
			public static bool has_kill_count(IntPtr obj)
			{
				return _has_kill_count(obj) == 1;
			}

			/// <summary>
			/// A message with two separate repeated Int32 lists, gathe_id and gathe_count. Each
			/// list has its own size, add and indexed get binding, so adding to one does not change
			/// the count of the other.
			/// </summary>
			public class GatheInfo
			{
				/// <summary>
				/// Every binding here names its export explicitly through EntryPoint. The C# method
				/// name can change without breaking the link, but the entry point string must match
				/// the native export exactly. Cdecl must also match how the native side was built,
				/// or the stack is cleaned up wrongly.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupDungeon_GatheInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				/// <summary>
				/// Pass the same handle that Create returned. After this call, no other binding in
				/// this class should receive that pointer.
				/// </summary>
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupDungeon_GatheInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				/// <summary>
				/// Takes an existing handle and keeps using it. Unlike Free, the handle stays valid
				/// for later set, add and Serialize calls.
				/// </summary>
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupDungeon_GatheInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				/// <summary>
				/// The first argument is the handle being written and the second is the handle read
				/// from. Both must be GatheInfo handles, because nothing on the managed side checks
				/// what type of message a pointer holds.
				/// </summary>
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupDungeon_GatheInfo", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				/// <summary>
				/// buf must point to at least size bytes of unmanaged or pinned memory. The int
				/// result is passed through unchanged, so callers have to interpret it themselves.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);
				/// <summary>
				/// Writes into a caller-supplied buffer bounded by size. The buffer belongs to the
				/// caller, and the int result comes straight from the native function.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);
				/// <summary>
				/// Gives the current element count of gathe_id. It is the bound to use for the
				/// index argument of get_gathe_id.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_size_gathe_id", CallingConvention = CallingConvention.Cdecl)]
				public static extern int gathe_id_size(IntPtr obj);
				/// <summary>
				/// Appends one value to gathe_id. Calling it twice with 5 leaves two elements, so
				/// duplicates are kept as separate entries.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_add_gathe_id", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_gathe_id(IntPtr obj, Int32 val);
				/// <summary>
				/// The index goes to native code without a range check on this side. Keep it
				/// between 0 and gathe_id_size(obj) - 1. For example, after three adds, valid
				/// indices are 0, 1 and 2.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_get_gathe_id", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_gathe_id(IntPtr obj, int index);
				/// <summary>
				/// Counts only gathe_count. It can differ from gathe_id_size if the two lists were
				/// filled unevenly.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_size_gathe_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int gathe_count_size(IntPtr obj);
				/// <summary>
				/// Appends to gathe_count alone. To keep entries lined up with gathe_id, add to
				/// both lists the same number of times.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_add_gathe_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_gathe_count(IntPtr obj, Int32 val);
				/// <summary>
				/// Same indexing rule as get_gathe_id, bounded by gathe_count_size instead.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupDungeon_GatheInfo_get_gathe_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_gathe_count(IntPtr obj, int index);
			}

		}
		/// <summary>
		/// Every member is static and takes a handle, so no instance of this class carries message
		/// data. The handle alone identifies which native message is being read or written.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public class GroupFete
		{
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupFete", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupFete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupFete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupFete", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			/// <summary>
			/// True only when the native check returns 1, using the same exact-1 rule as the other
			/// has_ wrappers.
			/// </summary>
			public static bool has_subid(IntPtr obj)
			{
				return _has_subid(obj) == 1;
			}
			/// <summary>
			/// These constants run from 2 to 6, one for each nested field checked and read below,
			/// in the same order. They are plain Int32 values that can be passed to set_subid. They
			/// are not an enum, so the compiler does not limit set_subid to them.
			/// </summary>
			public const Int32 click_fete_req = 2;
			public const Int32 ikon_info = 3;
			public const Int32 wish_req = 4;
			public const Int32 begin_fete_req = 5;
			public const Int32 reset_count = 6;
			/// <summary>
			/// Accepts any Int32, including values outside the constants above. Nothing here ties
			/// the value stored to which nested field is actually filled in.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_subid(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_click_fete_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_click_fete_req(IntPtr obj);
			/// <summary>
			/// Checks that the click_fete_req sub-message is present before you rely on
			/// get_click_fete_req.
			/// </summary>
			public static bool has_click_fete_req(IntPtr obj)
			{
				return _has_click_fete_req(obj) == 1;
			}
			/// <summary>
			/// Returns another IntPtr for the nested message. That pointer belongs to the nested
			/// message's own bindings, not to GroupFete's.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_click_fete_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_click_fete_req(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_ikon_info", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_ikon_info(IntPtr obj);
			public static bool has_ikon_info(IntPtr obj)
			{
				return _has_ikon_info(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_ikon_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_ikon_info(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_wish_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_wish_req(IntPtr obj);
			/// <summary>
			/// Same exact-1 presence check, for the wish_req sub-message.
			/// </summary>
			public static bool has_wish_req(IntPtr obj)
			{
				return _has_wish_req(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_wish_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_wish_req(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_begin_fete_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_begin_fete_req(IntPtr obj);
			/// <summary>
			/// Same exact-1 presence check, for begin_fete_req.
			/// </summary>
			public static bool has_begin_fete_req(IntPtr obj)
			{
				return _has_begin_fete_req(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_begin_fete_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_begin_fete_req(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_has_reset_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_reset_count(IntPtr obj);
			/// <summary>
			/// Same exact-1 presence check, for reset_count. Here reset_count is a nested message
			/// with an IntPtr getter, not a number.
			/// </summary>
			public static bool has_reset_count(IntPtr obj)
			{
				return _has_reset_count(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupFete_get_reset_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_reset_count(IntPtr obj);

		}
		/// <summary>
		/// Mixes the three field kinds: an enum field (type), an Int32 field (index) and a nested
		/// message field (data). Each has its own has_ check, built on the exact-1 rule.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public class GroupPray
		{
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupPray", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupPray", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupPray", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupPray", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_has_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_type(IntPtr obj);
			public static bool has_type(IntPtr obj)
			{
				return _has_type(obj) == 1;
			}
			/// <summary>
			/// The enum crosses the native boundary as its underlying int. Any int cast to Type is
			/// passed along, not only the four named members.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_set_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_type(IntPtr obj, Proto.C2SActivity.GroupPray.Type val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_get_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern Proto.C2SActivity.GroupPray.Type get_type(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			/// <summary>
			/// Only exact 1 means present. Check this before trusting get_index, because the getter
			/// alone does not show whether a value was set.
			/// </summary>
			public static bool has_index(IntPtr obj)
			{
				return _has_index(obj) == 1;
			}
			/// <summary>
			/// Sets GroupPray's own index field. It is a separate export from PrayData's set_index,
			/// even though both C# methods have the same name.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, Int32 val);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_index(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_has_data", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_data(IntPtr obj);
			public static bool has_data(IntPtr obj)
			{
				return _has_data(obj) == 1;
			}
			/// <summary>
			/// Returns a pointer to the nested data message rather than a copy of it, so you read
			/// it through handle-taking bindings.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_get_data", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_data(IntPtr obj);
			/// <summary>
			/// Has its own Create and Free, separate from GroupPray's, plus two Int32 fields, index
			/// and count, each with a has/set/get trio.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
			public class PrayData
			{
				[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupPray_PrayData", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupPray_PrayData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupPray_PrayData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupPray_PrayData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_has_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_index(IntPtr obj);
				/// <summary>
				/// Reports whether index is present in a PrayData handle. Passing a GroupPray
				/// handle here goes to a different export and is not detected.
				/// </summary>
				public static bool has_index(IntPtr obj)
				{
					return _has_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_set_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_index(IntPtr obj, Int32 val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_index(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_has_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_count(IntPtr obj);
				/// <summary>
				/// Exact-1 presence check for count. Any other native value reads as absent.
				/// </summary>
				public static bool has_count(IntPtr obj)
				{
					return _has_count(obj) == 1;
				}
				/// <summary>
				/// Stores any Int32 value, with no range check on the managed side.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_set_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_count(IntPtr obj, Int32 val);
				[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupPray_PrayData_get_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern Int32 get_count(IntPtr obj);

			}
			/// <summary>
			/// Starts at 1, so default(Type), which is 0, is not a named member. A newly declared
			/// field of this type is not the same as pray.
			/// </summary>
			public enum Type
			{
				pray = 1,
				getaward = 2,
				infor = 3,
				changeday = 4,

			}
		}
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public partial class GroupTerritory
		{
			/// <summary>
			/// Built like GroupFete: a subid number plus one optional nested message per constant.
			/// The constants here cover more cases, including both req and resp kinds.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_C2SActivity_GroupTerritory", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_C2SActivity_GroupTerritory", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_C2SActivity_GroupTerritory", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SActivity_GroupTerritory", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_subid", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_subid(IntPtr obj);
			/// <summary>
			/// Only exact 1 from native code counts as set, as in every has_ wrapper here.
			/// </summary>
			public static bool has_subid(IntPtr obj)
			{
				return _has_subid(obj) == 1;
			}
			/// <summary>
			/// The values run from 2 to 10 and then jump to 12. There is no constant for 11, so
			/// code that loops over a numeric range must not assume every value in it is named.
			/// </summary>
			public const Int32 enter_req = 2;
			public const Int32 query_rank_req = 3;
			public const Int32 query_rank_resp = 4;
			public const Int32 flag_info = 5;
			public const Int32 result = 6;
			public const Int32 terrs_info_req = 7;
			public const Int32 terrs_info_resp = 8;
			public const Int32 award_req = 9;
			public const Int32 reset_award_flag = 10;
			public const Int32 group_score = 12;

			/// <summary>
			/// Takes a raw Int32. The constants above are the named choices, but the binding itself
			/// accepts any value.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_set_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_subid(IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_subid", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_subid(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_enter_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_enter_req(IntPtr obj);
			/// <summary>
			/// Checks presence of the enter_req sub-message. Call it before get_enter_req when the
			/// message came from Parse.
			/// </summary>
			public static bool has_enter_req(IntPtr obj)
			{
				return _has_enter_req(obj) == 1;
			}

			/// <summary>
			/// Returns an IntPtr for the nested enter_req message. Pass that pointer to the nested
			/// message's own bindings, not to GroupTerritory's Free.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_enter_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_enter_req(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_query_rank_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_query_rank_req(IntPtr obj);
			public static bool has_query_rank_req(IntPtr obj)
			{
				return _has_query_rank_req(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_query_rank_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_query_rank_req(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_query_rank_resp", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_query_rank_resp(IntPtr obj);
			/// <summary>
			/// Same exact-1 check for query_rank_resp, which is kept in a separate slot from
			/// query_rank_req.
			/// </summary>
			public static bool has_query_rank_resp(IntPtr obj)
			{
				return _has_query_rank_resp(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_query_rank_resp", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_query_rank_resp(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_flag_info", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_flag_info(IntPtr obj);
			public static bool has_flag_info(IntPtr obj)
			{
				return _has_flag_info(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_flag_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_flag_info(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_result", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_result(IntPtr obj);
			/// <summary>
			/// Presence check for the result sub-message, using the same exact-1 rule.
			/// </summary>
			public static bool has_result(IntPtr obj)
			{
				return _has_result(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_result", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_result(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_terrs_info_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_terrs_info_req(IntPtr obj);
			public static bool has_terrs_info_req(IntPtr obj)
			{
				return _has_terrs_info_req(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_terrs_info_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_terrs_info_req(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_terrs_info_resp", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_terrs_info_resp(IntPtr obj);
			/// <summary>
			/// Same exact-1 check for terrs_info_resp, which is kept separate from terrs_info_req.
			/// </summary>
			public static bool has_terrs_info_resp(IntPtr obj)
			{
				return _has_terrs_info_resp(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_terrs_info_resp", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_terrs_info_resp(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_award_req", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_award_req(IntPtr obj);
			public static bool has_award_req(IntPtr obj)
			{
				return _has_award_req(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_award_req", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_award_req(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_reset_award_flag", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_reset_award_flag(IntPtr obj);
			/// <summary>
			/// Exact-1 presence check for reset_award_flag. Here this field is a nested message
			/// reached by pointer, not a bool.
			/// </summary>
			public static bool has_reset_award_flag(IntPtr obj)
			{
				return _has_reset_award_flag(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_reset_award_flag", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_reset_award_flag(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_has_group_score", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_group_score(IntPtr obj);
			/// <summary>
			/// Presence check for group_score, the field matching the constant value 12.
			/// </summary>
			public static bool has_group_score(IntPtr obj)
			{
				return _has_group_score(obj) == 1;
			}

			/// <summary>
			/// Returns the nested group_score message as a raw pointer, which is only meaningful
			/// while the parent handle exists.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_C2SActivity_GroupTerritory_get_group_score", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_group_score(IntPtr obj);
		}
	}
}
