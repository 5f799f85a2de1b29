/*
 * Declares C# bindings over the native libproto library for a World message and its nested AddDone
 * message, where each message is an opaque IntPtr handle passed as the first argument to cdecl
 * entry points. A handle comes from Create and is then given to Free, Clear, CopyFrom, Parse,
 * Serialize or a per-field accessor; the managed side holds no state of its own between calls.
 * Native presence flags and booleans arrive as ints, and small public wrappers turn them into bool
 * by testing for exactly 1. World carries an int subid beside integer constants named like its
 * sub-message getters.
 */
using System.Runtime.InteropServices;
using System;

public partial class Proto
{
	public partial class World
	{
		/// <summary>
		/// These constants share their names with the has_/get_ pairs below and run from 2 to 12,
		/// then 20 and 21. No constant in this class takes the value 1 or any value from 13 through
		/// 19, and subid has no constant of its own.
		/// </summary>
		public const int add_done = 2;
		public const int show_player = 3;
		public const int map_state = 4;
		public const int dungeon_failed = 5;
		public const int dungeon_finished = 6;
		public const int exit_dungeon = 7;
		public const int dungeon_result = 8;
		public const int dungeon_turn_card = 9;
		public const int turn_card_result = 10;
		public const int open_reward_box = 11;
		public const int reward_box_result = 12;
		public const int monster_listing = 20;
		public const int start_arena = 21;
		/// <summary>
		/// Every other function in this class takes an IntPtr obj as its first argument, which is
		/// where the value returned here is passed.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_World", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr Create();
		/// <summary>
		/// No managed object wraps the handle, so its lifetime depends entirely on the caller
		/// pairing each Create with a Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_World", CallingConvention = CallingConvention.Cdecl)]
		public  static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_World", CallingConvention = CallingConvention.Cdecl)]
		public  static extern void Clear(IntPtr obj);
		/// <summary>
		/// The parameter names give obj as the first argument and from as the second; both are bare
		/// IntPtr, so the compiler does not catch them if they are swapped.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_World", CallingConvention = CallingConvention.Cdecl)]
		public  static extern void CopyFrom(IntPtr obj,IntPtr from);
		/// <summary>
		/// buf is marshaled as a raw pointer, so it must address pinned or unmanaged memory holding
		/// size bytes. A managed byte[] has to be pinned or copied into Marshal.AllocHGlobal memory
		/// first, and the int result comes back unchanged from libproto.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public  static extern int Parse(IntPtr obj,IntPtr buf,int size);
		/// <summary>
		/// The same raw-pointer rule as Parse applies to buf, with size passed alongside it as its
		/// length; the int result is handed back as libproto produced it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public  static extern int Serialize(IntPtr obj,IntPtr buf,int size);
		/// <summary>
		/// Each raw _has_ import is private, so outside code reaches presence only through the bool
		/// wrappers further down.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_subid(IntPtr obj);
		/// <summary>
		/// subid is a plain int with a public setter and getter and no bool conversion.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public  static extern void set_subid(IntPtr obj,int val);
		[DllImport("libproto", EntryPoint = "Proto_World_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public  static extern int get_subid(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_add_done", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_add_done(IntPtr obj);
		/// <summary>
		/// Each sub-message getter returns an IntPtr rather than a value, and this class declares
		/// no set_ function for any of these fields.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_get_add_done", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_add_done(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_show_player", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_show_player(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_show_player", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_show_player(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_map_state", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_map_state(IntPtr obj);
		/// <summary>
		/// This get_map_state takes only the handle, unlike AddDone.get_map_state, which also takes
		/// an index and returns an int.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_World_get_map_state", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_map_state(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_dungeon_failed", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_dungeon_failed(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_dungeon_failed", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_dungeon_failed(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_dungeon_finished", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_dungeon_finished(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_dungeon_finished", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_dungeon_finished(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_exit_dungeon", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_exit_dungeon(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_exit_dungeon", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_exit_dungeon(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_dungeon_result", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_dungeon_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_dungeon_result", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_dungeon_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_dungeon_turn_card", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_dungeon_turn_card(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_dungeon_turn_card", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_dungeon_turn_card(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_turn_card_result", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_turn_card_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_turn_card_result", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_turn_card_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_open_reward_box", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_open_reward_box(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_open_reward_box", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_open_reward_box(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_reward_box_result", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_reward_box_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_reward_box_result", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_reward_box_result(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_monster_listing", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_monster_listing(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_monster_listing", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_monster_listing(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_has_start_arena", CallingConvention = CallingConvention.Cdecl)]
		private  static extern int _has_start_arena(IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_World_get_start_arena", CallingConvention = CallingConvention.Cdecl)]
		public  static extern IntPtr get_start_arena(IntPtr obj);

		/// <summary>
		/// Only a native result of exactly 1 counts as present, so 0, 2 and -1 all give false. Each
		/// has_ wrapper and get_finished in this document applies the same exactly-1 test.
		/// </summary>
		public static bool has_subid(IntPtr obj)
		{
			return _has_subid(obj) == 1;
		}

		public static bool has_add_done(IntPtr obj)
		{
			return _has_add_done(obj) == 1;
		}

		public static bool has_show_player(IntPtr obj)
		{
			return _has_show_player(obj) == 1;
		}

		public static bool has_map_state(IntPtr obj)
		{
			return _has_map_state(obj) == 1;
		}

		/// <summary>
		/// The wrappers differ only in which private import they call, so adding a field means
		/// adding both the import and a wrapper of this shape.
		/// </summary>
		public static bool has_dungeon_failed(IntPtr obj)
		{
			return _has_dungeon_failed(obj) == 1;
		}

		public static bool has_dungeon_finished(IntPtr obj)
		{
			return _has_dungeon_finished(obj) == 1;
		}

		public static bool has_exit_dungeon(IntPtr obj)
		{
			return _has_exit_dungeon(obj) == 1;
		}

		public static bool has_dungeon_result(IntPtr obj)
		{
			return _has_dungeon_result(obj) == 1;
		}

		public static bool has_dungeon_turn_card(IntPtr obj)
		{
			return _has_dungeon_turn_card(obj) == 1;
		}

		public static bool has_turn_card_result(IntPtr obj)
		{
			return _has_turn_card_result(obj) == 1;
		}

		public static bool has_open_reward_box(IntPtr obj)
		{
			return _has_open_reward_box(obj) == 1;
		}

		public static bool has_reward_box_result(IntPtr obj)
		{
			return _has_reward_box_result(obj) == 1;
		}

		public static bool has_monster_listing(IntPtr obj)
		{
			return _has_monster_listing(obj) == 1;
		}

		public static bool has_start_arena(IntPtr obj)
		{
			return _has_start_arena(obj) == 1;
		}
		
		/// <summary>
		/// AddDone binds its own Create, Free, Clear, CopyFrom, Parse and Serialize under separate
		/// entry points. Because World handles and AddDone handles are both bare IntPtr, the
		/// compiler cannot tell them apart, and passing one kind to the other's functions still
		/// compiles.
		/// </summary>
		public class AddDone
		{
			[DllImport("libproto", EntryPoint = "create_Proto_World_AddDone", CallingConvention = CallingConvention.Cdecl)]
			public  static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_World_AddDone", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_World_AddDone", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_World_AddDone", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void CopyFrom(IntPtr obj,IntPtr from);
			/// <summary>
			/// Parse and Serialize here follow the same buffer rules as World's: buf is a raw
			/// pointer to pinned or unmanaged memory of size bytes.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int Parse(IntPtr obj,IntPtr buf,int size);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int Serialize(IntPtr obj,IntPtr buf,int size);
			/// <summary>
			/// world_ref, movedata, relive_mapref and the camp fields are exchanged as C# int,
			/// which marshals as a 32-bit integer.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_world_ref", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_world_ref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_world_ref", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_world_ref(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_world_ref", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_world_ref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_x", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_x(IntPtr obj);
			/// <summary>
			/// x and y are floats, while relive_x and relive_y further down are ints. For example,
			/// 3.5 written through set_x keeps its fraction, but a relive coordinate can only hold
			/// whole numbers.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_x", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_x(IntPtr obj,float val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_x", CallingConvention = CallingConvention.Cdecl)]
			public  static extern float get_x(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_y", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_y(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_y", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_y(IntPtr obj,float val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_y", CallingConvention = CallingConvention.Cdecl)]
			public  static extern float get_y(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_movedata", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_movedata(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_movedata", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_movedata(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_movedata", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_movedata(IntPtr obj);
			/// <summary>
			/// finished is passed to and from libproto as an int. The raw setter and getter are
			/// private, and set_finished and get_finished wrap them as bool.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_finished", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_finished(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_finished", CallingConvention = CallingConvention.Cdecl)]
			private  static extern void _set_finished(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_finished", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _get_finished(IntPtr obj);
			/// <summary>
			/// map_state is a list-style field with a size function, an add function and an indexed
			/// get, and it has no has_ or set_ function.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_size_map_state", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int map_state_size(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_add_map_state", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void add_map_state(IntPtr obj,int val);
			/// <summary>
			/// index is passed straight through with no range check on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_map_state", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_map_state(IntPtr obj,int index);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_world_sn", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_world_sn(IntPtr obj);
			/// <summary>
			/// world_sn is a C# long, which always marshals as a 64-bit integer, so the native
			/// parameter must be 64 bits wide to match.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_world_sn", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_world_sn(IntPtr obj,long val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_world_sn", CallingConvention = CallingConvention.Cdecl)]
			public  static extern long get_world_sn(IntPtr obj);
			/// <summary>
			/// The relive fields each have their own has_, set_ and get_ functions, all taking and
			/// returning int.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_relive_mapref", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_relive_mapref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_relive_mapref", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_relive_mapref(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_relive_mapref", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_relive_mapref(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_relive_x", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_relive_x(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_relive_x", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_relive_x(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_relive_x", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_relive_x(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_relive_y", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_relive_y(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_relive_y", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_relive_y(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_relive_y", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_relive_y(IntPtr obj);
			/// <summary>
			/// battlefield_camp_a and battlefield_camp_b are separate int fields, each with its own
			/// presence test.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_battlefield_camp_a", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_battlefield_camp_a(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_battlefield_camp_a", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_battlefield_camp_a(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_battlefield_camp_a", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_battlefield_camp_a(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_has_battlefield_camp_b", CallingConvention = CallingConvention.Cdecl)]
			private  static extern int _has_battlefield_camp_b(IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_set_battlefield_camp_b", CallingConvention = CallingConvention.Cdecl)]
			public  static extern void set_battlefield_camp_b(IntPtr obj,int val);
			[DllImport("libproto", EntryPoint = "Proto_World_AddDone_get_battlefield_camp_b", CallingConvention = CallingConvention.Cdecl)]
			public  static extern int get_battlefield_camp_b(IntPtr obj);

			/// <summary>
			/// Like World's wrappers, these return true only when the private import yields exactly
			/// 1.
			/// </summary>
			public static bool has_world_ref(IntPtr obj)
			{
				return _has_world_ref(obj) == 1;
			}

			public static bool has_x(IntPtr obj)
			{
				return _has_x(obj) == 1;
			}

			public static bool has_y(IntPtr obj)
			{
				return _has_y(obj) == 1;
			}

			public static bool has_movedata(IntPtr obj)
			{
				return _has_movedata(obj) == 1;
			}

			public static bool has_finished(IntPtr obj)
			{
				return _has_finished(obj) == 1;
			}
			/// <summary>
			/// true is sent as 1 and false as 0. For example, set_finished(h, true) sends 1, and a
			/// following get_finished(h) reads true only if libproto then reports exactly 1.
			/// </summary>
			public static void set_finished(IntPtr obj, bool val)
			{
				_set_finished(obj, val ? 1 : 0);
			}

			/// <summary>
			/// Any native value other than 1, such as 2, reads as false, so the read-back mapping
			/// is narrower than C's usual nonzero-is-true rule.
			/// </summary>
			public static bool get_finished(IntPtr obj)
			{
				return _get_finished(obj) == 1;
			}

			public static bool has_world_sn(IntPtr obj)
			{
				return _has_world_sn(obj) == 1;
			}

			public static bool has_relive_mapref(IntPtr obj)
			{
				return _has_relive_mapref(obj) == 1;
			}

			public static bool has_relive_x(IntPtr obj)
			{
				return _has_relive_x(obj) == 1;
			}

			public static bool has_relive_y(IntPtr obj)
			{
				return _has_relive_y(obj) == 1;
			}

			/// <summary>
			/// The camp presence tests follow the same exactly-1 rule as the other wrappers, so an
			/// unexpected native value counts as absent rather than present.
			/// </summary>
			public static bool has_battlefield_camp_a(IntPtr obj)
			{
				return _has_battlefield_camp_a(obj) == 1;
			}

			public static bool has_battlefield_camp_b(IntPtr obj)
			{
				return _has_battlefield_camp_b(obj) == 1;
			}
		}
	}
}
