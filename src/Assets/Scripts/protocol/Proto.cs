/*
 * Wraps client-to-server item messages that live in native memory inside libproto, reached only
 * through static P/Invoke calls that take an opaque IntPtr handle. To send one, you call Create,
 * then set_ or add_ calls on that handle, then Serialize into a buffer you own, then Free. To
 * receive one, you call Create, then Parse from a buffer, then has_ checks and get_ reads, then
 * Free. The handle is the only shared state: the nested classes keep no fields and their
 * constructors do nothing, so every call names the message it acts on. The outer C2SItem has_
 * methods report which sub-fields an outer message carries.
 */
using System;
using System.Runtime.InteropServices;


	public partial class Proto
	{
		public partial class C2SItem
		{
			/// <summary>
			/// Turns the native int flag into a bool by testing for exactly 1, so 0 and any other
			/// value, such as 2 or -1, both read as false. obj goes through with no null check, so
			/// IntPtr.Zero reaches native code unchanged.
			/// </summary>
			public static bool has_remove_item(IntPtr obj)
			{
				return _has_remove_item(obj) == 1;
			}

			/// <summary>
			/// Uses the same exactly-1 rule as has_remove_item. Nothing is cached on the managed
			/// side, so each call asks native code again and reflects the handle's state at that
			/// moment.
			/// </summary>
			public static bool has_move_item(IntPtr obj)
			{
				return _has_move_item(obj) == 1;
			}

			/// <summary>
			/// Reports presence only. A true result is the precondition for reading the split
			/// sub-field, not a read of it, and its contents are reached through separate calls.
			/// </summary>
			public static bool has_split_item(IntPtr obj)
			{
				return _has_split_item(obj) == 1;
			}

			public static bool has_unequip(IntPtr obj)
			{
				return _has_unequip(obj) == 1;
			}

			public static bool has_collation_bag(IntPtr obj)
			{
				return _has_collation_bag(obj) == 1;
			}

			public static bool has_update_item(IntPtr obj)
			{
				return _has_update_item(obj) == 1;
			}

			public static bool has_quicksell_item(IntPtr obj)
			{
				return _has_quicksell_item(obj) == 1;
			}

			/// <summary>
			/// log_type is tested the same way as the sub-message flags beside it, and any int
			/// other than 1 from native code yields false.
			/// </summary>
			public static bool has_log_type(IntPtr obj)
			{
				return _has_log_type(obj) == 1;
			}

			public static bool has_quick_buy_grids(IntPtr obj)
			{
				return _has_quick_buy_grids(obj) == 1;
			}

			public static bool has_item_equip_av(IntPtr obj)
			{
				return _has_item_equip_av(obj) == 1;
			}

			public static bool has_unequip_av(IntPtr obj)
			{
				return _has_unequip_av(obj) == 1;
			}

			public static bool has_update_expiration_time(IntPtr obj)
			{
				return _has_update_expiration_time(obj) == 1;
			}

			/// <summary>
			/// soul_item_equip and soul_item_unequip have separate flags, each answering only for
			/// its own field, so code that handles both tests each one.
			/// </summary>
			public static bool has_soul_item_equip(IntPtr obj)
			{
				return _has_soul_item_equip(obj) == 1;
			}

			public static bool has_soul_item_unequip(IntPtr obj)
			{
				return _has_soul_item_unequip(obj) == 1;
			}

			/// <summary>
			/// This is a static-only wrapper. The empty constructor builds an instance with no
			/// state, and every member takes the native handle obj explicitly, so the single handle
			/// returned by Create is what ties the calls together.
			/// </summary>
			public class AddItem
			{
				public AddItem(){}
				
				/// <summary>
				/// The runtime resolves "libproto" using the platform's own library naming, and
				/// Cdecl must match how the native side exports these functions. An entry point
				/// name the library lacks throws EntryPointNotFoundException on the first call to
				/// that member, not when the class loads. Create allocates in native memory, which
				/// the garbage collector does not track, so each Create needs a matching Free or
				/// the memory stays allocated.
				/// </summary>
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_AddItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				/// <summary>
				/// After Free the IntPtr still holds the old address. Any later call with it,
				/// including a second Free, hands a stale pointer to native code, so drop or zero
				/// the variable once it is freed.
				/// </summary>
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_AddItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				/// <summary>
				/// Clear acts on obj in place. The IntPtr is passed by value and cannot change, so
				/// the same handle still needs Free afterwards.
				/// </summary>
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_AddItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				/// <summary>
				/// The destination comes first: obj is written and from is read. Both are passed by
				/// value, so neither variable changes, and the two handles stay separately owned,
				/// each needing its own Free.
				/// </summary>
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_AddItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				/// <summary>
				/// buf is an unmanaged pointer, so a managed byte[] must be pinned or copied to
				/// native memory for the whole call. size is its byte count as a 32-bit int. The
				/// int result comes back unchanged from native code and is not checked here, so the
				/// caller decides what a failure value means before trusting any get_ read.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// size tells native code how many bytes buf can hold. The caller allocates and
				/// owns buf, and the int result is returned unchecked, so the caller must inspect
				/// it before sending any bytes from buf.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// This stays private so callers go through has_index, which turns the raw int into
				/// a bool.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_has_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_index(IntPtr obj);
				/// <summary>
				/// Only a native return of exactly 1 gives true.
				/// </summary>
				public static bool has_index(IntPtr obj)
				{
					return _has_index(obj) == 1;
				}
				/// <summary>
				/// val crosses as a 32-bit int with no range check on this side, so negative
				/// numbers pass through unchanged.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_set_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_index (IntPtr obj, int val);
				/// <summary>
				/// Nothing here consults has_index first. When an unset field must be told apart
				/// from a set one that holds the same number, call has_index before trusting this
				/// result.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj);

				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_has_item", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_item(IntPtr obj);
				/// <summary>
				/// has_item uses the same exactly-1 conversion as has_index, but for the nested
				/// message field.
				/// </summary>
				public static bool has_item(IntPtr obj)
				{
					return _has_item(obj) == 1;
				}
				/// <summary>
				/// Returns a handle rather than a value, and this class declares no set_item. The
				/// nested data is therefore read or filled through the returned IntPtr with
				/// accessors for that nested type. The IntPtr came from get_item, not from Create,
				/// so no Create-and-Free pairing of this class applies to it.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_AddItem_get_item", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr get_item (IntPtr obj);

				

				
			}

			/// <summary>
			/// Unlike AddItem, this class exposes two repeated fields instead of optional single
			/// ones: a list of ints and a list of nested messages. Each list is read with a size
			/// call plus an indexed getter and grown with an add call. Lists have no has_ flag; a
			/// count of 0 is how an empty list shows.
			/// </summary>
			public class CollationBag
			{
				public CollationBag(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_CollationBag", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_CollationBag", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_CollationBag", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_CollationBag", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// The count to bound a read loop over get_index. There is no bounds check on this
				/// side, so an index outside the count reaches native code unchanged.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_size_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int index_size (IntPtr obj);
				/// <summary>
				/// Appends one value per call. No per-position setter or remover is declared for
				/// this list, so changing an existing entry means rebuilding the list.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_add_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_index (IntPtr obj, int val);
				/// <summary>
				/// This shares its name with the single-field getters in the other classes, but
				/// here the second argument picks a position in the list.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj, int index);

				/// <summary>
				/// The count of stack_info entries, kept separately from index_size. The two lists
				/// can differ in length, so loop over each with its own count.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_size_stack_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern int stack_info_size (IntPtr obj);
				/// <summary>
				/// Unlike add_index it takes no value and returns an IntPtr: the new element is
				/// handed back as a handle, and its fields are then set through that handle with
				/// the nested type's accessors.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_add_stack_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr add_stack_info (IntPtr obj);
				/// <summary>
				/// Returns the element handle at index without copying it into managed memory. The
				/// index is not range-checked here.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_CollationBag_get_stack_info", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr get_stack_info (IntPtr obj, int index);

				

				
			}

			/// <summary>
			/// Three optional scalar fields, index, value and type, each with its own has_, set_
			/// and get_ trio. A field can be set without the others, so test each flag separately
			/// before reading.
			/// </summary>
			public class ItemData
			{
				public ItemData(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_ItemData", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_ItemData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_ItemData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_ItemData", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_has_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_index(IntPtr obj);
				public static bool has_index(IntPtr obj)
				{
					return _has_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_set_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj);

				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_has_value", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_value(IntPtr obj);
				/// <summary>
				/// has_value is independent of has_index. A message may carry a value with no
				/// index, so check both when both are needed.
				/// </summary>
				public static bool has_value(IntPtr obj)
				{
					return _has_value(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_set_value", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_value (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_get_value", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_value (IntPtr obj);

				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_has_type", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_type(IntPtr obj);
				public static bool has_type(IntPtr obj)
				{
					return _has_type(obj) == 1;
				}
				/// <summary>
				/// DataType crosses the boundary as its underlying integer, so the numeric values
				/// of its members must match what the native side expects.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_set_type", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_type (IntPtr obj, DataType val);
				/// <summary>
				/// A number that DataType does not name still comes back as a DataType value
				/// without error. A switch over the result therefore needs a default branch.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemData_get_type", CallingConvention = CallingConvention.Cdecl)]
				public static extern DataType get_type (IntPtr obj);
				
			}

			/// <summary>
			/// Holds one repeated int list, itemindex, and no single fields. Build it with
			/// add_itemindex and read it back with itemindex_size and get_itemindex.
			/// </summary>
			public class ItemEquip
			{
				public ItemEquip(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_ItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_ItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_ItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_ItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemEquip_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemEquip_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				/// <summary>
				/// An empty list gives 0 here, and that is the only way to tell an empty list from
				/// a filled one, since this class has no has_ flag.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemEquip_size_itemindex", CallingConvention = CallingConvention.Cdecl)]
				public static extern int itemindex_size (IntPtr obj);
				/// <summary>
				/// Each call appends one int. Adding the same number twice stores it twice, because
				/// nothing on this side removes duplicates.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemEquip_add_itemindex", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_itemindex (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemEquip_get_itemindex", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_itemindex (IntPtr obj, int index);

				

				
			}

			/// <summary>
			/// One optional int field, index, with the same has_, set_ and get_ pattern and the
			/// same exactly-1 flag rule as AddItem's index.
			/// </summary>
			public class ItemTimeOut
			{
				public ItemTimeOut(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_ItemTimeOut", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_ItemTimeOut", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_ItemTimeOut", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_ItemTimeOut", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemTimeOut_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemTimeOut_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemTimeOut_has_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_index(IntPtr obj);
				public static bool has_index(IntPtr obj)
				{
					return _has_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemTimeOut_set_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_ItemTimeOut_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj);

				

				
			}

			/// <summary>
			/// Two independent optional ints, src_index and dst_index. Each has its own flag, so a
			/// message can carry one without the other.
			/// </summary>
			public class MoveItem
			{
				public MoveItem(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_MoveItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_MoveItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_MoveItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_MoveItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_has_src_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_src_index(IntPtr obj);
				public static bool has_src_index(IntPtr obj)
				{
					return _has_src_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_set_src_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_src_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_get_src_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_src_index (IntPtr obj);

				/// <summary>
				/// This is checked separately from has_src_index. Code that needs both ends of a
				/// move tests both flags, because a true for one says nothing about the other.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_has_dst_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_dst_index(IntPtr obj);
				public static bool has_dst_index(IntPtr obj)
				{
					return _has_dst_index(obj) == 1;
				}
				/// <summary>
				/// Nothing here compares dst with src. Passing the same number for both goes
				/// through unchanged, and native code decides what that means.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_set_dst_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_dst_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_MoveItem_get_dst_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_dst_index (IntPtr obj);

				
			}

			/// <summary>
			/// Holds one repeated int list, index, with the same method names as CollationBag's
			/// list but its own native entry points. Handles from the two classes are not
			/// interchangeable, even though both are typed IntPtr.
			/// </summary>
			public class QuickSellItem
			{
				public QuickSellItem(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_QuickSellItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_QuickSellItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_QuickSellItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_QuickSellItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_QuickSellItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_QuickSellItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_QuickSellItem_size_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int index_size (IntPtr obj);
				/// <summary>
				/// Appends one int per call, with no check for duplicates or range on the managed
				/// side.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_QuickSellItem_add_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void add_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_QuickSellItem_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj, int index);

				
			}

			/// <summary>
			/// Three independent optional ints, item_index, soul_index and bag_index, each with its
			/// own flag and setter. The has_ checks are done one field at a time.
			/// </summary>
			public class SoulItemEquip
			{
				public SoulItemEquip(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_SoulItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_SoulItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_SoulItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_SoulItemEquip", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_has_item_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_item_index(IntPtr obj);
				public static bool has_item_index(IntPtr obj)
				{
					return _has_item_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_set_item_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_get_item_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_index (IntPtr obj);

				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_has_soul_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_soul_index(IntPtr obj);
				public static bool has_soul_index(IntPtr obj)
				{
					return _has_soul_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_set_soul_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_soul_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_get_soul_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_soul_index (IntPtr obj);

				/// <summary>
				/// has_bag_index is separate from the other two flags, so a message whose item and
				/// soul indexes are set can still lack a bag index.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_has_bag_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_bag_index(IntPtr obj);
				public static bool has_bag_index(IntPtr obj)
				{
					return _has_bag_index(obj) == 1;
				}
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_set_bag_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_bag_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SoulItemEquip_get_bag_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_bag_index (IntPtr obj);

				
			}

			public partial class SplitItem
			{
				/// <summary>
				/// Declared partial, so its members can be split across more than one declaration.
				/// Like the other classes, its empty constructor builds a stateless instance, and
				/// all work goes through the static externs with a handle.
				/// </summary>
				public SplitItem(){}
				
				[DllImport("libproto", EntryPoint = "create_Proto_C2SItem_SplitItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create ();
				[DllImport("libproto", EntryPoint = "free_Proto_C2SItem_SplitItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free (IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_C2SItem_SplitItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear (IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SItem_SplitItem", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom (IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_has_index", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_index(IntPtr obj);
				/// <summary>
				/// val is passed straight through as a 32-bit int, with no range check on this
				/// side.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_set_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_index (IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_get_index", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_index (IntPtr obj);

				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_has_count", CallingConvention = CallingConvention.Cdecl)]
				private static extern int _has_count(IntPtr obj);
				/// <summary>
				/// The count crosses as a 32-bit int with no check here, so 0 or a negative number
				/// reaches native code unchanged.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_set_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_count (IntPtr obj, int val);
				/// <summary>
				/// Returns the native int directly. Nothing here checks whether count was ever set.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_C2SItem_SplitItem_get_count", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_count (IntPtr obj);
			}
		}
	}
