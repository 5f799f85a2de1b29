/*
 * Binds C# to a native message library: each nested class maps one message kind onto static extern
 * functions in libproto, and every one of those functions takes or returns an opaque IntPtr handle
 * rather than a managed object. A caller gets a handle from Create, fills scalar fields with set_
 * or loads bytes with Parse, reads fields back with has_ and get_, writes bytes out with
 * Serialize, and finally passes the handle to Free. Fields that are themselves messages offer only
 * has_ and get_, and that get_ returns another handle for further calls. The aliases at the top
 * all name IntPtr, so the compiler cannot tell a read handle from a write handle or one message
 * kind from another, and pairing the right handle with the right class is the caller's job. The
 * classes hold no fields besides constants, so whatever a message contains lives behind its
 * handle.
 */
using System;
using System.Runtime.InteropServices;

using pbc_WrapMessage = System.IntPtr;
using pbc_Message = System.IntPtr;
using pbc_Array = System.IntPtr;
using pbc_Pattern = System.IntPtr;
using pbc_rmessage = System.IntPtr;
using pbc_wmessage = System.IntPtr;
using pbc_rmessageIterater = System.IntPtr;
using int8  = System.SByte;
using uint8 = System.Byte;
using int16 = System.Int16;
using uint16= System.UInt16;
using int32 = System.Int32;
using uint32= System.UInt32;
using int64 = System.Int64;
using uint64= System.UInt64;

public partial class Proto {
	public partial class C2SActivity {
		/// <summary>
		/// Message with an Action choice, an int type and a nested result. The six functions
		/// declared first, Create through Serialize, recur with the same shapes in every message
		/// class below and differ only in their EntryPoint prefix.
		/// </summary>
		public class LevelFund {
			//Action字段为：
			public enum Action {
				/// <summary>
				/// The values are fixed explicitly because Action crosses the native boundary as
				/// its underlying int: set_action(obj, Action.Get) sends 2, so renumbering a member
				/// changes what gets stored without any compile error.
				/// </summary>
				Buy = 1,
				Get = 2,
			}
			/// <summary>
			/// Returns a new handle that every other call in this class takes as its first
			/// argument. The wrapper keeps no record of it, so pairing it with exactly one Free and
			/// not using it afterwards rests with the caller.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_LevelFund")]
			public extern static pbc_wmessage Create();
			/// <summary>
			/// Takes the handle from Create. There is no SafeHandle or finalizer here, so the
			/// managed side never releases a handle that is dropped without this call.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_LevelFund")]
			public extern static void Free(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_LevelFund")]
			public extern static void Clear(pbc_wmessage obj);
			/// <summary>
			/// The destination comes first and the source second, the reverse of Array.Copy's
			/// order. Both are bare IntPtr, so swapping them still compiles.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_LevelFund")]
			public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
			/// <summary>
			/// buf is a raw address read for size bytes, so a managed byte[] must be pinned (fixed
			/// or GCHandle) or copied to unmanaged memory for the whole call. The int result is
			/// passed straight through without being checked here.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_parse_from_buf")]
			public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
			/// <summary>
			/// Mirror of Parse that writes into buf, with size telling the native side how much
			/// room there is. The returned int is handed back unchanged for the caller to check.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_serialize_to_buf")]
			public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
			/// <summary>
			/// Kept private so callers see the bool has_action wrapper below instead of the raw
			/// int.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_has_action")]
			private extern static int _has_action(pbc_rmessage obj);
			/// <summary>
			/// Takes the enum, so passing a plain int needs a cast such as (Action)2. Nothing here
			/// rejects values other than Buy and Get.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_set_action")]
			public extern static void set_action(pbc_wmessage obj, Action val);
			/// <summary>
			/// The native int becomes an Action without validation. A returned 3 yields (Action)3,
			/// which matches neither member, so a switch over the result needs a default branch.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_get_action")]
			public extern static Action get_action(pbc_rmessage obj);
			//Type字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_has_type")]
			private extern static int _has_type(pbc_rmessage obj);
			/// <summary>
			/// Plain int with no range check on this side, so set_type(obj, -1) goes through as is.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_set_type")]
			public extern static void set_type(pbc_wmessage obj, int val);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_get_type")]
			public extern static int get_type(pbc_rmessage obj);
			//Result字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_has_result")]
			private extern static int _has_result(pbc_rmessage obj);
			/// <summary>
			/// Returns a handle to the nested result message rather than its content. No setter is
			/// declared for result, so it is reached only through this handle.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LevelFund_get_result")]
			public extern static pbc_wmessage get_result(pbc_rmessage obj);

			/// <summary>
			/// Turns the native int into a bool by strict equality with 1: a return of 1 gives
			/// true, while 0, -1 or 2 all give false. Every has_ wrapper in the document follows
			/// this pattern.
			/// </summary>
			public static bool has_action(pbc_rmessage obj) { return _has_action(obj) == 1; }
			public static bool has_type(pbc_rmessage obj) { return _has_type(obj) == 1; }
			public static bool has_result(pbc_rmessage obj) { return _has_result(obj) == 1; }
		}


		public partial class KingDefence {
			/// <summary>
			/// Message with five int fields, each with its own has_, set_ and get_. Nothing here
			/// relates them to one another, so a wave_count above max_wave or a king_hp above
			/// king_maxhp is accepted unchanged.
			/// </summary>
			public class Info {
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_KingDefence_Info")]
				public extern static pbc_wmessage Create();
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_KingDefence_Info")]
				public extern static void Free(pbc_wmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_KingDefence_Info")]
				public extern static void Clear(pbc_wmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_KingDefence_Info")]
				public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_parse_from_buf")]
				public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_serialize_to_buf")]
				public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
				/// <summary>
				/// Renaming a C# method here does not change the native symbol it binds to; only
				/// editing the EntryPoint string does, and that string must match the library's
				/// export exactly or the first call throws EntryPointNotFoundException.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_has_wave_count")]
				private extern static int _has_wave_count(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_set_wave_count")]
				public extern static void set_wave_count(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_get_wave_count")]
				public extern static int get_wave_count(pbc_rmessage obj);
				//MaxWave字段为：
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_has_max_wave")]
				private extern static int _has_max_wave(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_set_max_wave")]
				public extern static void set_max_wave(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_get_max_wave")]
				public extern static int get_max_wave(pbc_rmessage obj);
				//EnemyCount字段为：
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_has_enemy_count")]
				private extern static int _has_enemy_count(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_set_enemy_count")]
				public extern static void set_enemy_count(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_get_enemy_count")]
				public extern static int get_enemy_count(pbc_rmessage obj);
				//KingHp字段为：
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_has_king_hp")]
				private extern static int _has_king_hp(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_set_king_hp")]
				public extern static void set_king_hp(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_get_king_hp")]
				public extern static int get_king_hp(pbc_rmessage obj);
				//KingMaxhp字段为：
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_has_king_maxhp")]
				private extern static int _has_king_maxhp(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_set_king_maxhp")]
				public extern static void set_king_maxhp(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_Info_get_king_maxhp")]
				public extern static int get_king_maxhp(pbc_rmessage obj);

				/// <summary>
				/// One wrapper per field of Info, each true only when its native call returns
				/// exactly 1.
				/// </summary>
				public static bool has_wave_count(pbc_rmessage obj) { return _has_wave_count(obj) == 1; }
				public static bool has_max_wave(pbc_rmessage obj) { return _has_max_wave(obj) == 1; }
				public static bool has_enemy_count(pbc_rmessage obj) { return _has_enemy_count(obj) == 1; }
				public static bool has_king_hp(pbc_rmessage obj) { return _has_king_hp(obj) == 1; }
				public static bool has_king_maxhp(pbc_rmessage obj) { return _has_king_maxhp(obj) == 1; }

			}
			/// <summary>
			/// Message with two int fields, index and cd, that are set independently. The binding
			/// enforces no order between set_index and set_cd and no link between their values.
			/// </summary>
			public class SetUseItemCD {
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_KingDefence_SetUseItemCD")]
				public extern static pbc_wmessage Create();
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_KingDefence_SetUseItemCD")]
				public extern static void Free(pbc_wmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_KingDefence_SetUseItemCD")]
				public extern static void Clear(pbc_wmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_KingDefence_SetUseItemCD")]
				public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_parse_from_buf")]
				public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_serialize_to_buf")]
				public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_has_index")]
				private extern static int _has_index(pbc_rmessage obj);
				/// <summary>
				/// There is no range check here, so a negative or out-of-range index reaches the
				/// native side unchanged.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_set_index")]
				public extern static void set_index(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_get_index")]
				public extern static int get_index(pbc_rmessage obj);
				//Cd字段为：
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_has_cd")]
				private extern static int _has_cd(pbc_rmessage obj);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_set_cd")]
				public extern static void set_cd(pbc_wmessage obj, int val);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_KingDefence_SetUseItemCD_get_cd")]
				public extern static int get_cd(pbc_rmessage obj);

				public static bool has_index(pbc_rmessage obj) { return _has_index(obj) == 1; }
				public static bool has_cd(pbc_rmessage obj) { return _has_cd(obj) == 1; }
			}
		}

		/// <summary>
		/// The smallest message in the document: apart from the shared lifecycle and buffer
		/// functions, it has only a nested result, read through has_result and get_result, and no
		/// scalar field to set.
		/// </summary>
		public class LimitTimeCommon {
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_LimitTimeCommon")]
			public extern static pbc_wmessage Create();
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_LimitTimeCommon")]
			public extern static void Free(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_LimitTimeCommon")]
			public extern static void Clear(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_LimitTimeCommon")]
			public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LimitTimeCommon_parse_from_buf")]
			public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LimitTimeCommon_serialize_to_buf")]
			public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LimitTimeCommon_has_result")]
			private extern static int _has_result(pbc_rmessage obj);
			/// <summary>
			/// Same shape as LevelFund.get_result but bound to a different native symbol. Both take
			/// and return IntPtr, so the compiler will not flag a handle passed to the wrong one.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LimitTimeCommon_get_result")]
			public extern static pbc_wmessage get_result(pbc_rmessage obj);

			public static bool has_result(pbc_rmessage obj) { return _has_result(obj) == 1; }
		}


		/// <summary>
		/// Message with an int subid and four nested messages. Only subid has a setter; the other
		/// four are reached through the handles that their getters return.
		/// </summary>
		public class LuckRedEnvelope {
			/// <summary>
			/// Public int constants 2 to 5 that share their names with the four nested fields. None
			/// of the extern functions in this class takes them as an argument.
			/// </summary>
			public const int flaginfo_req = 2;
			public const int flaginfo_resp = 3;
			public const int num_req = 4;
			public const int num_resp = 5;
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_LuckRedEnvelope")]
			public extern static pbc_wmessage Create();
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_LuckRedEnvelope")]
			public extern static void Free(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_LuckRedEnvelope")]
			public extern static void Clear(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_LuckRedEnvelope")]
			public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_parse_from_buf")]
			public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_serialize_to_buf")]
			public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_has_subid")]
			private extern static int _has_subid(pbc_rmessage obj);
			/// <summary>
			/// subid is a plain int with no validation on this side.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_set_subid")]
			public extern static void set_subid(pbc_wmessage obj, int val);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_get_subid")]
			public extern static int get_subid(pbc_rmessage obj);
			//FlaginfoReq字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_has_flaginfo_req")]
			private extern static int _has_flaginfo_req(pbc_rmessage obj);
			/// <summary>
			/// Returns a handle to the nested flaginfo_req message. Like the other three nested
			/// getters in this class, it has no matching setter.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_get_flaginfo_req")]
			public extern static pbc_wmessage get_flaginfo_req(pbc_rmessage obj);
			//FlaginfoResp字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_has_flaginfo_resp")]
			private extern static int _has_flaginfo_resp(pbc_rmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_get_flaginfo_resp")]
			public extern static pbc_wmessage get_flaginfo_resp(pbc_rmessage obj);
			//NumReq字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_has_num_req")]
			private extern static int _has_num_req(pbc_rmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_get_num_req")]
			public extern static pbc_wmessage get_num_req(pbc_rmessage obj);
			//NumResp字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_has_num_resp")]
			private extern static int _has_num_resp(pbc_rmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckRedEnvelope_get_num_resp")]
			public extern static pbc_wmessage get_num_resp(pbc_rmessage obj);

			/// <summary>
			/// One wrapper per field, subid plus the four nested ones, each comparing its native
			/// result with 1.
			/// </summary>
			public static bool has_subid(pbc_rmessage obj) { return _has_subid(obj) == 1; }
			public static bool has_flaginfo_req(pbc_rmessage obj) { return _has_flaginfo_req(obj) == 1; }
			public static bool has_flaginfo_resp(pbc_rmessage obj) { return _has_flaginfo_resp(obj) == 1; }
			public static bool has_num_req(pbc_rmessage obj) { return _has_num_req(obj) == 1; }
			public static bool has_num_resp(pbc_rmessage obj) { return _has_num_resp(obj) == 1; }
		}


		public partial class LuckyWheel {
			/// <summary>
			/// The constants 2, 4, 5 and 6 bear the names of the nested fields draw, get_award,
			/// enter and rank_data, while the int field award_index has no constant. A constant and
			/// a method can share a stem, as get_award and get_get_award do, without clashing.
			/// </summary>
			public const int draw = 2;
			public const int get_award = 4;
			public const int enter = 5;
			public const int rank_data = 6;
			/// <summary>
			/// Lifecycle and buffer functions bound to the LuckyWheel prefix. A handle created by
			/// another class's Create still type-checks here, because every handle is IntPtr.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "create_Proto_C2SActivity_LuckyWheel")]
			public extern static pbc_wmessage Create();
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free_Proto_C2SActivity_LuckyWheel")]
			public extern static void Free(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clear_Proto_C2SActivity_LuckyWheel")]
			public extern static void Clear(pbc_wmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "copyfrom_Proto_C2SActivity_LuckyWheel")]
			public extern static void CopyFrom(pbc_wmessage obj, pbc_rmessage from);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_parse_from_buf")]
			public extern static int Parse(pbc_wmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_serialize_to_buf")]
			public extern static int Serialize(pbc_rmessage obj, IntPtr buf, int size);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_subid")]
			private extern static int _has_subid(pbc_rmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_set_subid")]
			public extern static void set_subid(pbc_wmessage obj, int val);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_subid")]
			public extern static int get_subid(pbc_rmessage obj);
			//Draw字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_draw")]
			private extern static int _has_draw(pbc_rmessage obj);
			/// <summary>
			/// Returns a handle to the nested draw message, which has no setter.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_draw")]
			public extern static pbc_wmessage get_draw(pbc_rmessage obj);
			//AwardIndex字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_award_index")]
			private extern static int _has_award_index(pbc_rmessage obj);
			/// <summary>
			/// award_index is the only int field besides subid that can be set here, and its values
			/// pass through without a range check.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_set_award_index")]
			public extern static void set_award_index(pbc_wmessage obj, int val);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_award_index")]
			public extern static int get_award_index(pbc_rmessage obj);
			//GetAward字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_get_award")]
			private extern static int _has_get_award(pbc_rmessage obj);
			/// <summary>
			/// The doubled get_ comes from putting the getter prefix on the field name get_award.
			/// It returns a handle to that nested message.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_get_award")]
			public extern static pbc_wmessage get_get_award(pbc_rmessage obj);
			//Enter字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_enter")]
			private extern static int _has_enter(pbc_rmessage obj);
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_enter")]
			public extern static pbc_wmessage get_enter(pbc_rmessage obj);
			//RankData字段为：
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_has_rank_data")]
			private extern static int _has_rank_data(pbc_rmessage obj);
			/// <summary>
			/// Handle to the nested rank_data message, the last of LuckyWheel's four nested fields.
			/// </summary>
			[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Proto_C2SActivity_LuckyWheel_get_rank_data")]
			public extern static pbc_wmessage get_rank_data(pbc_rmessage obj);

			/// <summary>
			/// Six wrappers, one per field including subid and award_index, each true only when its
			/// native call returns exactly 1.
			/// </summary>
			public static bool has_subid(pbc_rmessage obj) { return _has_subid(obj) == 1; }
			public static bool has_draw(pbc_rmessage obj) { return _has_draw(obj) == 1; }
			public static bool has_award_index(pbc_rmessage obj) { return _has_award_index(obj) == 1; }
			public static bool has_get_award(pbc_rmessage obj) { return _has_get_award(obj) == 1; }
			public static bool has_enter(pbc_rmessage obj) { return _has_enter(obj) == 1; }
			public static bool has_rank_data(pbc_rmessage obj) { return _has_rank_data(obj) == 1; }
		}

	}
}
