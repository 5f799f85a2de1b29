/*
 * Declares managed bindings for a horse-related client-to-server message in a native protocol
 * library, plus three nested message types. Each method maps to a C function exported by libproto
 * and is reached through P/Invoke with the cdecl convention. No message data is held in managed
 * memory: every method takes or returns an IntPtr handle to a native object. A caller makes a
 * handle with Create, fills or reads it through set_, get_ and has_ calls or Parse, writes it out
 * with Serialize, and releases it with Free. Sub-message getters return another IntPtr, which can
 * be handed to the matching nested class's accessors.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto 
{
public partial class C2SHorse
{
	/*  序列Id */
	public const int train_request        =   2;
	/// <summary>
	/// These are compile-time int constants, so their values are copied into any caller at build
	/// time, and changing one means rebuilding those callers. No native call in this file takes any
	/// of them as an argument; each is named after one of the optional fields whose accessors
	/// follow.
	/// </summary>
	public const int amount_train_request =   3;
	public const int advance_request      =   4;
	public const int equip_request        =   5;
	public const int train_info_update    =   6;
	public const int equip_info_update    =   7;
	public const int advance_info_update  =   8;
	public const int launch_horse         =   9;
	public const int dismount_horse       =  10;
	//new request for MANY_AMOUNT_TRAIN//
	public const int many_amount_train_request = 11;
	/// <summary>
	/// Returns a handle to a new native C2SHorse object, and that handle is the obj argument for
	/// every other call here. An IntPtr is a plain value the garbage collector does not track, so
	/// nothing in managed code releases the native object except a later call to Free.
	/// </summary>
	[DllImport("libproto", EntryPoint = "create_Proto_C2SHorse",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr Create();
	/// <summary>
	/// Releases the native object behind obj. The IntPtr the caller holds keeps its value
	/// afterwards, so the caller itself has to stop using it and must not pass it here a second
	/// time.
	/// </summary>
	[DllImport("libproto", EntryPoint = "free_Proto_C2SHorse",CallingConvention = CallingConvention.Cdecl)]
	public static extern void Free(IntPtr obj);
	/// <summary>
	/// Empties an existing object while keeping its handle, so one native object can be reused
	/// across several messages instead of a Create and Free pair for each.
	/// </summary>
	[DllImport("libproto", EntryPoint = "clear_Proto_C2SHorse",CallingConvention = CallingConvention.Cdecl)]
	public static extern void Clear(IntPtr obj);
	/// <summary>
	/// Takes two handles of the same message type: by the parameter names, obj receives the
	/// contents and from supplies them.
	/// </summary>
	[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SHorse",CallingConvention = CallingConvention.Cdecl)]
	public static extern void CopyFrom(IntPtr obj, IntPtr from);
	/// <summary>
	/// Reads size bytes starting at the raw pointer buf into obj. A managed byte array has to stay
	/// pinned for the whole call, for example with fixed or a pinned GCHandle, or the collector
	/// could move it while native code reads it. The int result is passed through exactly as the
	/// native side returns it.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
	public static extern int Parse (IntPtr obj, IntPtr buf, int size);
	/// <summary>
	/// Writes obj into a buffer the caller allocates and sizes, with the same pinning need as
	/// Parse. The int result comes straight from the native side.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
	public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
	/// <summary>
	/// This extern is private: the native presence flag arrives as an int and only the bool wrapper
	/// below is public.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_subid",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_subid(IntPtr obj);
	public static bool has_subid(IntPtr obj)
	{
		// Only exactly 1 counts as present. A native return of 1 gives true, while 0, 2 or any
		// other value gives false.
		return _has_subid(obj) == 1;
	}
	/*optional int32 subid;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_set_subid",CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_subid(IntPtr obj, int val);
	/// <summary>
	/// Returns the stored int32 value. An unset field and one set to its default both read back the
	/// same way, so call has_subid first when the two cases have to be told apart.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_subid",CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_subid(IntPtr obj);
	/// <summary>
	/// Each later optional field repeats the subid pattern: a private extern returning an int flag
	/// and a public bool wrapper that compares it with 1.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_train_request",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_train_request(IntPtr obj);
	public static bool has_train_request(IntPtr obj)
	{
		return _has_train_request(obj) == 1;
	}
	/*optional .Proto.C2SHorse.TrainRequest train_request;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_train_request",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_train_request(IntPtr obj);
	/// <summary>
	/// The train_request, amount_train_request and many_amount_train_request fields each have their
	/// own presence check and getter, so a caller tests each one separately.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_amount_train_request",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_amount_train_request(IntPtr obj);
	public static bool has_amount_train_request(IntPtr obj)
	{
		return _has_amount_train_request(obj) == 1;
	}
	/*optional .Proto.C2SHorse.AmountTrainRequest amount_train_request;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_amount_train_request",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_amount_train_request(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_advance_request",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_advance_request(IntPtr obj);
	public static bool has_advance_request(IntPtr obj)
	{
		return _has_advance_request(obj) == 1;
	}
	/*optional .Proto.C2SHorse.AdvanceRequest advance_request;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_advance_request",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_advance_request(IntPtr obj);
	/// <summary>
	/// The field is named equip_request, but its getter returns a handle of the
	/// EquipEnchanceRequest type declared further down.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_equip_request",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_equip_request(IntPtr obj);
	public static bool has_equip_request(IntPtr obj)
	{
		return _has_equip_request(obj) == 1;
	}
	/*optional .Proto.C2SHorse.EquipEnchanceRequest equip_request;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_equip_request",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_equip_request(IntPtr obj);
	/// <summary>
	/// The three *_info_update fields pair with the nested AdvanceInfoUpdate and EquipInfoUpdate
	/// types below, plus TrainInfoUpdate, and their getters hand back IntPtr handles.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_train_info_update",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_train_info_update(IntPtr obj);
	public static bool has_train_info_update(IntPtr obj)
	{
		return _has_train_info_update(obj) == 1;
	}
	/*optional .Proto.C2SHorse.TrainInfoUpdate train_info_update;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_train_info_update",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_train_info_update(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_equip_info_update",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_equip_info_update(IntPtr obj);
	public static bool has_equip_info_update(IntPtr obj)
	{
		return _has_equip_info_update(obj) == 1;
	}
	/*optional .Proto.C2SHorse.EquipInfoUpdate equip_info_update;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_equip_info_update",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_equip_info_update(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_advance_info_update",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_advance_info_update(IntPtr obj);
	public static bool has_advance_info_update(IntPtr obj)
	{
		return _has_advance_info_update(obj) == 1;
	}
	/*optional .Proto.C2SHorse.AdvanceInfoUpdate advance_info_update;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_advance_info_update",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_advance_info_update(IntPtr obj);
	/// <summary>
	/// launch_horse and dismount_horse have presence checks like every other field, so a caller can
	/// tell whether either flag was sent at all.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_launch_horse",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_launch_horse(IntPtr obj);
	public static bool has_launch_horse(IntPtr obj)
	{
		return _has_launch_horse(obj) == 1;
	}
	/*optional bool launch_horse;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_launch_horse",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_launch_horse(IntPtr obj);
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_dismount_horse",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_dismount_horse(IntPtr obj);
	public static bool has_dismount_horse(IntPtr obj)
	{
		return _has_dismount_horse(obj) == 1;
	}
	/*optional bool dismount_horse;*/
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_dismount_horse",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_dismount_horse(IntPtr obj);
	/// <summary>
	/// This field matches the many_amount_train_request constant, which has the highest value in
	/// the constant block.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_has_many_amount_train_request",CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_many_amount_train_request(IntPtr obj);
	public static bool has_many_amount_train_request(IntPtr obj)
	{
		return _has_many_amount_train_request(obj) == 1;
	}
	/// <summary>
	/// Returns a pointer rather than a managed object, so reading the sub-message's fields takes
	/// further native calls through its own binding class.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_C2SHorse_get_many_amount_train_request",CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr get_many_amount_train_request(IntPtr obj);
	/// <summary>
	/// Binds the native AdvanceInfoUpdate message. It has the same lifecycle and buffer calls as
	/// the parent, and its two optional int32 fields, advance_update and advance_lucky, each get a
	/// has, set and get binding.
	/// </summary>
	public class AdvanceInfoUpdate
	{
		/// <summary>
		/// Handles from this Create belong to this message type only and go to this class's
		/// accessors and Free, not the parent's.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_C2SHorse_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_C2SHorse_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_C2SHorse_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SHorse_AdvanceInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_has_advance_update",CallingConvention = CallingConvention.Cdecl)]
		static extern int _has_advance_update(IntPtr obj);
		public static bool has_advance_update(IntPtr obj)
		{
			// The same rule as the parent applies here: only a native return of exactly 1 reports
			// the field as present.
			return _has_advance_update(obj) == 1;
		}
		/*optional int32 advance_update;*/
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_set_advance_update",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_advance_update(IntPtr obj, int val);
		/// <summary>
		/// If has_advance_update returns false, this getter gives no sign that the value was never
		/// set.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_get_advance_update",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_advance_update(IntPtr obj);
		/// <summary>
		/// advance_lucky is a separate optional field, so its presence is checked on its own, apart
		/// from advance_update.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_has_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
		static extern int _has_advance_lucky(IntPtr obj);
		public static bool has_advance_lucky(IntPtr obj)
		{
			return _has_advance_lucky(obj) == 1;
		}
		/*optional int32 advance_lucky;*/
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_set_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_advance_lucky(IntPtr obj, int val);
		/// <summary>
		/// This getter returns a plain int32 read through the native handle each time it is called;
		/// nothing is cached on the managed side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_AdvanceInfoUpdate_get_advance_lucky",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_advance_lucky(IntPtr obj);
	}
	/// <summary>
	/// Binds the EquipEnchanceRequest message, the type returned by the parent's get_equip_request.
	/// Besides lifecycle and buffer calls it has one optional int32, equip_id.
	/// </summary>
	public class EquipEnchanceRequest
	{
		[DllImport("libproto", EntryPoint = "create_Proto_C2SHorse_EquipEnchanceRequest",CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_C2SHorse_EquipEnchanceRequest",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_C2SHorse_EquipEnchanceRequest",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SHorse_EquipEnchanceRequest",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipEnchanceRequest_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipEnchanceRequest_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipEnchanceRequest_has_equip_id",CallingConvention = CallingConvention.Cdecl)]
		static extern int _has_equip_id(IntPtr obj);
		/// <summary>
		/// Presence check for equip_id, using the same comparison with 1.
		/// </summary>
		public static bool has_equip_id(IntPtr obj)
		{
			return _has_equip_id(obj) == 1;
		}
		/*optional int32 equip_id;*/
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipEnchanceRequest_set_equip_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_id(IntPtr obj, int val);
		/// <summary>
		/// Read equip_id together with has_equip_id, since an unset id and an id of its default
		/// value come back the same.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipEnchanceRequest_get_equip_id",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_id(IntPtr obj);
	}
	/// <summary>
	/// Binds the EquipInfoUpdate message, with an unsigned equip_level field and a signed
	/// equip_index field.
	/// </summary>
	public class EquipInfoUpdate
	{
		[DllImport("libproto", EntryPoint = "create_Proto_C2SHorse_EquipInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		[DllImport("libproto", EntryPoint = "free_Proto_C2SHorse_EquipInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		[DllImport("libproto", EntryPoint = "clear_Proto_C2SHorse_EquipInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SHorse_EquipInfoUpdate",CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_parse_from_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_serialize_to_buf",CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_has_equip_level",CallingConvention = CallingConvention.Cdecl)]
		static extern int _has_equip_level(IntPtr obj);
		/// <summary>
		/// Reports whether equip_level is set, using the same native flag compared with 1.
		/// </summary>
		public static bool has_equip_level(IntPtr obj)
		{
			return _has_equip_level(obj) == 1;
		}
		/*optional uint32 equip_level;*/
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_set_equip_level",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_level(IntPtr obj, uint val);
		/// <summary>
		/// uint marshals as an unsigned 32-bit value, matching the uint32 field. A level such as
		/// 3000000000 therefore comes back intact rather than negative, as it would if it were read
		/// as an int.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_get_equip_level",CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_equip_level(IntPtr obj);
		/// <summary>
		/// equip_index is signed, unlike equip_level, so mixing the two in arithmetic needs an
		/// explicit cast.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_has_equip_index",CallingConvention = CallingConvention.Cdecl)]
		static extern int _has_equip_index(IntPtr obj);
		public static bool has_equip_index(IntPtr obj)
		{
			return _has_equip_index(obj) == 1;
		}
		/*optional int32 equip_index;*/
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_set_equip_index",CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_equip_index(IntPtr obj, int val);
		/// <summary>
		/// Returns equip_index as an int32, so a negative index stored on the native side comes
		/// back unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_C2SHorse_EquipInfoUpdate_get_equip_index",CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_equip_index(IntPtr obj);
	}
}
}
