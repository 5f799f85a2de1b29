/*
 * Binds the client-to-server item messages to the native libproto library through P/Invoke, so
 * each message lives in unmanaged memory and is reached only through an IntPtr handle. For each
 * message class the usual path is Create to get a handle, set_ or add_ calls to fill fields,
 * Serialize into a caller-supplied buffer, and Free when done; incoming bytes go the other way
 * through Parse and then the get_ calls. The managed classes hold no state of their own, so the
 * native handle is the only thing shared between calls. The has_ members turn the native int
 * answer into a bool by testing for exactly 1.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

/** 物品相关协议 */
public partial class Proto
{
	public partial class C2SItem
	{
		/// <summary>
		/// Members start at 1, so default(DataType), which is 0, matches no named member and can be
		/// used to detect a value that was never set.
		/// </summary>
		public enum DataType
		{
			Flag/**  1表示标志,2表示数量,3表示移动 */ = 1,
			/// <summary>
			/// Takes the value 2 implicitly, one more than Flag.
			/// </summary>
			Count,
			/// <summary>
			/// Takes the value 3 implicitly; inserting a member above it would shift this number
			/// and any stored or transmitted value with it.
			/// </summary>
			Move,
		}

		/** 使用背包中的一个道具 */
		public partial class UseItem
		{
			/// <summary>
			/// Returns a new native message handle that the caller owns; every handle from Create
			/// must reach Free exactly once, because the garbage collector does not track unmanaged
			/// memory.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SItem_UseItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			/// <summary>
			/// After this call the handle must not be passed to any other method of this class,
			/// since it no longer refers to live native memory.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SItem_UseItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			/// <summary>
			/// Works on a live handle from Create, so a message can be reused for another request
			/// without a Free and Create pair.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SItem_UseItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			/// <summary>
			/// Both handles must come from Create of this same message type, because the native
			/// entry point is specific to UseItem.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SItem_UseItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// buf and size describe a caller-owned unmanaged buffer, for example one from
			/// Marshal.AllocHGlobal; the int result is passed back from native code unchanged.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			/// <summary>
			/// The caller supplies the output buffer and its capacity in size, and must keep that
			/// memory alive until the call returns.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			/// <summary>
			/// Only a native result of exactly 1 counts as present, so 0 gives false and any other
			/// value, such as 2, also gives false.
			/// </summary>
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_has_quest_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_quest_index(IntPtr obj);
			/// <summary>
			/// Same exactly-1 test as has_index, applied to the quest_index field.
			/// </summary>
			public static bool has_quest_index(IntPtr obj) { return _has_quest_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_set_quest_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_quest_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItem_get_quest_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_quest_index(IntPtr obj);

		}

		/** 使用技能道具 */
		public partial class UseItemSkill
		{
			/// <summary>
			/// Same lifecycle as UseItem: each handle from Create belongs to the caller and must be
			/// released once through Free.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SItem_UseItemSkill", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SItem_UseItemSkill", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SItem_UseItemSkill", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SItem_UseItemSkill", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			/// <summary>
			/// Every field of this message has the same trio of presence test, setter and getter,
			/// all taking the handle as their first argument.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			/// <summary>
			/// Converts the native int to bool by comparing with 1, so a return of 0 or of any
			/// value other than 1 reads as absent.
			/// </summary>
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_has_skill_pos", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_skill_pos(IntPtr obj);
			public static bool has_skill_pos(IntPtr obj) { return _has_skill_pos(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_set_skill_pos", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_skill_pos(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_get_skill_pos", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_skill_pos(IntPtr obj);

			/// <summary>
			/// target_sn is passed as a plain 32-bit int, like index and skill_pos.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_has_target_sn", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_target_sn(IntPtr obj);
			public static bool has_target_sn(IntPtr obj) { return _has_target_sn(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_set_target_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_target_sn(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_get_target_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_target_sn(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_has_x", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_x(IntPtr obj);
			public static bool has_x(IntPtr obj) { return _has_x(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_set_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_x(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_get_x", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_x(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_has_y", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_y(IntPtr obj);
			public static bool has_y(IntPtr obj) { return _has_y(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_set_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_y(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UseItemSkill_get_y", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_y(IntPtr obj);

		}

		/** 把包裹里的道具拆分到另外的格子 */
		public partial class SplitItem
		{
			/// <summary>
			/// Follows the same exactly-1 rule as the other has_ wrappers, for the index field of
			/// SplitItem.
			/// </summary>
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1; }
			/// <summary>
			/// Same exactly-1 rule, applied to the count field.
			/// </summary>
			public static bool has_count(IntPtr obj) { return _has_count(obj) == 1; }
		}

		/** 更新道具信息 */
		public partial class UpdateItem
		{
			/// <summary>
			/// Same lifecycle as the other message classes: the caller owns the handle from Create
			/// and releases it once through Free.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SItem_UpdateItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SItem_UpdateItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SItem_UpdateItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SItem_UpdateItem", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_has_item", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_item(IntPtr obj);
			/// <summary>
			/// Returns true only for a native result of 1; checking this before get_item shows
			/// whether the nested field holds a value.
			/// </summary>
			public static bool has_item(IntPtr obj) { return _has_item(obj) == 1; }
			/// <summary>
			/// Returns a raw native pointer rather than a managed copy; there is no set_item here,
			/// so the nested value is reached only through this pointer.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateItem_get_item", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_item(IntPtr obj);
			
		}

		/** 把包裹里的道具移动到另外的格子 */
		public partial class StackBagItems
		{
			/// <summary>
			/// Same lifecycle as the other message classes; this one pairs a single to_index field
			/// with a list of src_index values.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SItem_StackBagItems", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SItem_StackBagItems", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SItem_StackBagItems", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SItem_StackBagItems", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_has_to_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_to_index(IntPtr obj);
			/// <summary>
			/// Same exactly-1 test as the other has_ wrappers, for the single to_index field.
			/// </summary>
			public static bool has_to_index(IntPtr obj) { return _has_to_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_set_to_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_to_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_get_to_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_to_index(IntPtr obj);
			/// <summary>
			/// The native entry point is named size_src_index while the managed name is
			/// src_index_size; it returns how many src_index entries the handle currently holds.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_size_src_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int src_index_size(IntPtr obj);
			/// <summary>
			/// Appends one value to the list, so each call raises src_index_size by one.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_add_src_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_src_index(IntPtr obj, int val);
			/// <summary>
			/// index must stay within 0 to src_index_size(obj) minus 1; after two add_src_index
			/// calls, for example, the valid positions are 0 and 1.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_StackBagItems_get_src_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_src_index(IntPtr obj, int index);
			
		}

		
		/** 更新限时道具时间 */
		public partial class UpdateExpirationTime
		{
			/// <summary>
			/// Same lifecycle as the other message classes, with an index field and an unsigned
			/// expiration_time field.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SItem_UpdateExpirationTime", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SItem_UpdateExpirationTime", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SItem_UpdateExpirationTime", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SItem_UpdateExpirationTime", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_has_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_index(IntPtr obj);
			/// <summary>
			/// Returns true only when the native call gives exactly 1; any other result reads as
			/// absent.
			/// </summary>
			public static bool has_index(IntPtr obj) { return _has_index(obj) == 1; }
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_set_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_get_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_has_expiration_time", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_expiration_time(IntPtr obj);
			/// <summary>
			/// Same exactly-1 test, applied to expiration_time.
			/// </summary>
			public static bool has_expiration_time(IntPtr obj) { return _has_expiration_time(obj) == 1; }
			/// <summary>
			/// Uses uint instead of int, so values above int.MaxValue, such as 3000000000, cross
			/// the boundary without turning negative.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_set_expiration_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_expiration_time(IntPtr obj, uint val);
			/// <summary>
			/// Returned as uint to match the setter, so a value set above int.MaxValue reads back
			/// with the same number.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SItem_UpdateExpirationTime_get_expiration_time", CallingConvention = CallingConvention.Cdecl)]
			public static extern uint get_expiration_time(IntPtr obj);
			
		}
	}
}
