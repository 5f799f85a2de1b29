/*
 * Gives managed code access to equipment-related protocol messages through flat static bindings
 * into the native libproto library, one nested class per message type. Each message lives in
 * native memory and is reached only through an IntPtr handle: Create yields the handle, the set
 * and add calls fill fields, Serialize writes into a caller-supplied buffer, Parse fills a handle
 * from one, and Free releases it. No state is kept on the managed side; the handle is the only
 * link between calls, so Create must come first and nothing may touch a handle after Free. Field
 * presence and the one boolean field cross the boundary as int, and small managed wrappers turn
 * them into bool by treating exactly 1 as true.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

public partial class Proto {
	public partial class Equip {
		// subid 的取值(服务器回的结果)
		public const int SUB_SET_EQUIP_POINT = 1;
		/// <summary>
		/// The constants run consecutively from 1 to 8 with no gaps or repeats, so a given subid
		/// matches at most one of them, and a subid of 0 matches none.
		/// </summary>
		public const int SUB_ENCHANCE_EQUIP_POINT = 2;
		public const int SUB_FUSE_SYSTEM = 3;
		public const int SUB_EQUIP_RANDOM_ATTR = 4;
		public const int SUB_EQUIP_CONFIRM_RANDOM_ATTR = 5;
		public const int SUB_EQUIP_COMPOSE_ATTR = 6;
		public const int SUB_EQUIP_GRAVE = 7;
		public const int SUB_EQUIP_REMOVE_GRAVE = 8;

		/// <summary>
		/// Binds a message with two optional scalar fields, equip_pos and bag_type, and a repeated
		/// int list, item_pos. The class holds no instance state; every member takes the native
		/// handle as its first argument.
		/// </summary>
		public class QualityRequest {

		/// <summary>
		/// Returns a new native handle; every other member of this class expects such a handle, and
		/// the caller owns it until it is passed to Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Equip_QualityRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// After this call the handle must not be used again, not even for Clear or CopyFrom; a
		/// second Free on the same handle passes an already released pointer to native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_Equip_QualityRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		/// <summary>
		/// Works on an existing handle, so the handle stays allocated and still needs Free
		/// afterwards; no new Create is involved.
		/// </summary>
		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_QualityRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		/// <summary>
		/// Both arguments must be handles of this same message type. The two handles remain
		/// separately owned, and each one needs its own Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_QualityRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// Takes a raw pointer to bytes plus their length; the managed side neither pins nor checks
		/// the buffer, so that memory must stay valid and hold at least size bytes for the whole
		/// call. The int result is passed back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Writes into memory the caller must allocate beforehand and describe by size in bytes;
		/// the returned int comes straight from native code without managed interpretation.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Kept private because presence comes back as a raw int; callers use has_equip_pos, which
		/// converts it to bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		/// <summary>
		/// Count of entries in the repeated item_pos list. With a count of 3 the indices to read
		/// are 0, 1 and 2; get_item_pos passes its index to native code without a managed check
		/// against this count.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_size_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int item_pos_size(IntPtr obj);

		/// <summary>
		/// Each call adds one int entry; filling n values takes n calls, since no bulk setter is
		/// bound.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_add_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_item_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_get_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_item_pos(IntPtr obj, int index);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Only a native result of exactly 1 gives true; 0, or any other value such as 2 or -1,
		/// gives false.
		/// </summary>
		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Binds a message with four optional scalar fields, success, equip_pos, quality and
		/// bag_type, and no repeated list.
		/// </summary>
		public class QualityResult {

		[DllImport("libproto", EntryPoint = "create_Proto_Equip_QualityResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Equip_QualityResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_QualityResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_QualityResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_has_success", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_success(IntPtr obj);

		/// <summary>
		/// The success field is a native int, so its raw setter and getter stay private and are
		/// reached through bool wrappers further down that fix the encoding as 1 for true and 0 for
		/// false.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_set_success", CallingConvention = CallingConvention.Cdecl)]
		private static extern void _set_success(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_get_success", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _get_success(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_has_quality", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_quality(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_set_quality", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_quality(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_get_quality", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_quality(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_QualityResult_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Reports whether the field is present, not its value. get_success returns false both for
		/// a stored 0 and for any non-1 value, so it alone doesn't show whether the field was set.
		/// </summary>
		public static bool has_success(IntPtr obj) {
			return _has_success(obj) == 1;
		}

		public static void set_success(IntPtr obj, bool val) {
			// true is sent as 1 and false as 0, so a value written here reads back the same
			// through get_success as long as the native side stores the int unchanged.
			_set_success(obj, val?1:0);
		}

		public static bool get_success(IntPtr obj) {
			// Mirrors the encoding in set_success: exactly 1 reads as true, while a native value
			// of 0 or 5 reads as false.
			return _get_success(obj) == 1;
		}

		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		/// <summary>
		/// Same exact-1 rule as the other presence wrappers, applied to the quality field.
		/// </summary>
		public static bool has_quality(IntPtr obj) {
			return _has_quality(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Binds a message with only two optional scalar fields, equip_pos and bag_type, and no
		/// list.
		/// </summary>
		public class RandomConfirmRequest {

		/// <summary>
		/// Handles from this class can't be swapped with handles of other message types, because
		/// every entry point here is bound to this message alone; passing, for example, a
		/// QualityRequest handle hands native code an object of the wrong type.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_Equip_RandomConfirmRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Equip_RandomConfirmRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_RandomConfirmRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_RandomConfirmRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// Same buffer contract as the other Parse bindings: the pointer and size describe
		/// caller-owned memory that must stay valid for the call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Converts the raw presence int with the exact-1 rule, so any other native value counts as
		/// absent.
		/// </summary>
		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Carries the same two optional scalars as RandomConfirmRequest plus a repeated int list,
		/// random_property, which is read by count and index.
		/// </summary>
		public class RandomConfirmResult {

		[DllImport("libproto", EntryPoint = "create_Proto_Equip_RandomConfirmResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Equip_RandomConfirmResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_RandomConfirmResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_RandomConfirmResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Read this first and loop the index from 0 while it is below the count. The list may be
		/// empty, in which case the count is 0 and no get_random_property call should follow.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_size_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern int random_property_size(IntPtr obj);

		/// <summary>
		/// Each call adds one int to random_property, so adding the same value twice leaves two
		/// entries rather than one.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_add_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_random_property(IntPtr obj, int val);

		/// <summary>
		/// The index reaches native code exactly as given, with no managed range check against
		/// random_property_size.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomConfirmResult_get_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_random_property(IntPtr obj, int index);

		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Has the same field set as QualityRequest, optional equip_pos and bag_type plus a
		/// repeated item_pos list, but every call goes to entry points bound to this message, so
		/// the handles of the two types must not be mixed.
		/// </summary>
		public class RandomRequest {

		[DllImport("libproto", EntryPoint = "create_Proto_Equip_RandomRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Equip_RandomRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_RandomRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_RandomRequest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		/// <summary>
		/// Count of item_pos entries for this message. For a count of 2, valid reads are
		/// get_item_pos with index 0 and 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_size_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int item_pos_size(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_add_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_item_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_get_item_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_item_pos(IntPtr obj, int index);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomRequest_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Applies the exact-1 rule, so a missing equip_pos and an unexpected native value both
		/// yield false.
		/// </summary>
		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Has the same field layout as RandomConfirmResult, equip_pos, bag_type and a repeated
		/// random_property list, bound to its own native entry points.
		/// </summary>
		public class RandomResult {

		[DllImport("libproto", EntryPoint = "create_Proto_Equip_RandomResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		/// <summary>
		/// Releases only handles made by this class's Create; a handle from another message type
		/// must go to that type's own Free.
		/// </summary>
		[DllImport("libproto", EntryPoint = "free_Proto_Equip_RandomResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_RandomResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_RandomResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_has_bag_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_bag_type(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_set_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_bag_type(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_get_bag_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_bag_type(IntPtr obj);

		/// <summary>
		/// Use this count to bound reads of random_property; a count of 0 means the list is empty.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_size_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern int random_property_size(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_add_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_random_property(IntPtr obj, int val);

		/// <summary>
		/// No managed bounds check is applied, so the caller keeps index below
		/// random_property_size.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_RandomResult_get_random_property", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_random_property(IntPtr obj, int index);

		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		public static bool has_bag_type(IntPtr obj) {
			return _has_bag_type(obj) == 1;
		}

		}
		/// <summary>
		/// Binds a message with three optional int fields, equip_pos, soul_index and equip_star,
		/// each with its own presence wrapper, and no lists.
		/// </summary>
		public class SoulEquipEnchanceResult {

		[DllImport("libproto", EntryPoint = "create_Proto_Equip_SoulEquipEnchanceResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_Equip_SoulEquipEnchanceResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_Equip_SoulEquipEnchanceResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Equip_SoulEquipEnchanceResult", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_has_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_pos(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_set_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_pos(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_get_equip_pos", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_pos(IntPtr obj);

		/// <summary>
		/// Private for the same reason as the other raw presence bindings: callers use
		/// has_soul_index, which turns the int into bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_has_soul_index", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_soul_index(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_set_soul_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_soul_index(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_get_soul_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_soul_index(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_has_equip_star", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_equip_star(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_set_equip_star", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_star(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_Equip_SoulEquipEnchanceResult_get_equip_star", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_star(IntPtr obj);

		/// <summary>
		/// True only when native code returns exactly 1 for equip_pos.
		/// </summary>
		public static bool has_equip_pos(IntPtr obj) {
			return _has_equip_pos(obj) == 1;
		}

		/// <summary>
		/// Presence of soul_index is reported separately from its value; get_soul_index returns an
		/// int whether or not the field was set.
		/// </summary>
		public static bool has_soul_index(IntPtr obj) {
			return _has_soul_index(obj) == 1;
		}

		/// <summary>
		/// Same exact-1 conversion as the other presence wrappers, applied to equip_star.
		/// </summary>
		public static bool has_equip_star(IntPtr obj) {
			return _has_equip_star(obj) == 1;
		}

		}
	}
}
