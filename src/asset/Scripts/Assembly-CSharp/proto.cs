/*
 * Declares P/Invoke bindings to a native library named libproto for several message types, each
 * nested class grouping static functions that act on an opaque IntPtr handle. A handle comes from
 * Create, is filled by set_ and add_ calls, by Parse from a raw byte buffer or by CopyFrom, is
 * read through get_ and has_ calls, is written out with Serialize, and is released with Free.
 * Every call except Create takes the handle as its first argument, and the field values live in
 * the native object. Optional fields pair a private int-returning has_ import with a public bool
 * wrapper, and repeated fields expose a size, an add and an index-based get.
 */
using UnityEngine;
using System.Runtime.InteropServices;
public partial class Proto
{
	/// <summary>
	/// Product has only static members, so callers keep the IntPtr from Create and pass it to each
	/// call; nothing here wraps the handle in a SafeHandle or finalizer, so Free has to be called
	/// explicitly or the native object is never released.
	/// </summary>
	public class Product
	{
		/// <summary>
		/// Being a public const, the value 2 is copied into any calling assembly at compile time,
		/// so a change here needs those callers rebuilt before they see it.
		/// </summary>
		public const int item_compound = 2;
		// 创建对象
		[DllImport("libproto", EntryPoint = "create_Proto_Product", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		// 释放对象
		[DllImport("libproto", EntryPoint = "free_Proto_Product", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		// 设置各字段为默认值
		[DllImport("libproto", EntryPoint = "clear_Proto_Product", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		// 从另一个对象拷贝
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Product", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		// 从缓存反序列化
		[DllImport("libproto", EntryPoint = "Proto_Product_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
		// 系列化到缓存
		[DllImport("libproto", EntryPoint = "Proto_Product_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
		// 字段
		[DllImport("libproto", EntryPoint = "Proto_Product_has_subid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_subid(System.IntPtr obj);
		/// <summary>
		/// set_subid passes the int straight to the native object; get_subid below returns only an
		/// int, so has_subid is how a caller tells whether subid was set at all.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Product_set_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_subid(System.IntPtr obj, int val);
		/// <summary>
		/// The returned int is the stored value with no presence information; pair it with
		/// has_subid when the difference between unset and set matters.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Product_get_subid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_subid(System.IntPtr obj);
		/// <summary>
		/// This class declares no set_ for item_compound, so from C# the nested message can be read
		/// or edited only through the pointer that get_item_compound returns.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Product_has_item_compound", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_item_compound(System.IntPtr obj);
		/// <summary>
		/// Returns the raw IntPtr as the native side gives it, without wrapping it in any managed
		/// object.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Product_get_item_compound", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_item_compound(System.IntPtr obj);

		/// <summary>
		/// Converts the native int flag to bool by equality with 1: a return of 1 gives true and 0
		/// gives false, but any other value, such as 2 or -1, also gives false rather than true as
		/// C-style truthiness would treat it.
		/// </summary>
		public static bool has_subid(System.IntPtr obj)
		{
			return _has_subid(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1 as has_subid, applied to the item_compound presence flag.
		/// </summary>
		public static bool has_item_compound(System.IntPtr obj)
		{
			return _has_item_compound(obj) == 1;
		}

		/// <summary>
		/// ItemCompound follows the same handle pattern as Product, with its own Create, Free,
		/// Parse and Serialize entry points, and holds three optional fields: an int id, a Type and
		/// an int count.
		/// </summary>
		public class ItemCompound
		{
			/// <summary>
			/// The int underlying type makes the enum marshal as a 32-bit integer, so set_type and
			/// get_type pass it through the same calling convention as a plain int.
			/// </summary>
			public enum Type : int
			{
				/// <summary>
				/// Compound and DeCompound are the only named values; C# does not restrict an enum
				/// to them, so any int can still be cast to Type and sent.
				/// </summary>
				Compound = 1,
				DeCompound = 2,
			}
			// 创建对象
			[DllImport("libproto", EntryPoint = "create_Proto_Product_ItemCompound", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();
			// 释放对象
			[DllImport("libproto", EntryPoint = "free_Proto_Product_ItemCompound", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);
			// 设置各字段为默认值
			[DllImport("libproto", EntryPoint = "clear_Proto_Product_ItemCompound", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);
			// 从另一个对象拷贝
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Product_ItemCompound", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
			// 从缓存反序列化
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
			// 系列化到缓存
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
			// 字段
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_has_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_id(System.IntPtr obj);
			/// <summary>
			/// set_id stores an int with no range check on the C# side; negative and zero values
			/// pass through unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_set_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_id(System.IntPtr obj, int val);
			/// <summary>
			/// Read has_id first if an unset id must be told apart from a stored one.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_get_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_id(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_has_type", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_type(System.IntPtr obj);
			/// <summary>
			/// set_type takes the enum but sends its underlying int, so (Type)5 reaches native code
			/// as 5 with no validation here.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_set_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_type(System.IntPtr obj, Proto.Product.ItemCompound.Type val);
			/// <summary>
			/// The result is cast straight from the native int, so a stored 3 comes back as
			/// (Type)3, which matches neither Compound nor DeCompound; a switch over the result
			/// needs a default branch for such values.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_get_type", CallingConvention = CallingConvention.Cdecl)]
			public static extern Proto.Product.ItemCompound.Type get_type(System.IntPtr obj);
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_has_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_count(System.IntPtr obj);
			/// <summary>
			/// set_count stores a signed int, so zero and negative counts are accepted by this
			/// binding.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_set_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_count(System.IntPtr obj, int val);
			[DllImport("libproto", EntryPoint = "Proto_Product_ItemCompound_get_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_count(System.IntPtr obj);

			/// <summary>
			/// True only when the native flag equals 1, as in the other has_ wrappers.
			/// </summary>
			public static bool has_id(System.IntPtr obj)
			{
				return _has_id(obj) == 1;
			}
			
			/// <summary>
			/// Checks presence of the type field; get_type alone gives no way to tell an unset
			/// field.
			/// </summary>
			public static bool has_type(System.IntPtr obj)
			{
				return _has_type(obj) == 1;
			}
			
			/// <summary>
			/// Same equality test with 1, applied to count.
			/// </summary>
			public static bool has_count(System.IntPtr obj)
			{
				return _has_count(obj) == 1;
			}
		}
	}

	/// <summary>
	/// Property has no optional fields, only two repeated int lists, type and value, each read
	/// through its own size and indexed get.
	/// </summary>
	public class Property
	{
		// 创建对象
		[DllImport("libproto", EntryPoint = "create_Proto_Property", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		// 释放对象
		[DllImport("libproto", EntryPoint = "free_Proto_Property", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		// 设置各字段为默认值
		[DllImport("libproto", EntryPoint = "clear_Proto_Property", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		// 从另一个对象拷贝
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Property", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		// 从缓存反序列化
		[DllImport("libproto", EntryPoint = "Proto_Property_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
		// 系列化到缓存
		[DllImport("libproto", EntryPoint = "Proto_Property_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
		// 字段
		[DllImport("libproto", EntryPoint = "Proto_Property_size_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int type_size(System.IntPtr obj);
		/// <summary>
		/// add_type takes a single int per call, so a list of n entries needs n calls.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Property_add_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_type(System.IntPtr obj, int val);
		/// <summary>
		/// index goes straight to the native function with no bounds check in C#; type_size gives
		/// the current element count for a loop.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Property_get_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_type(System.IntPtr obj, int index);
		/// <summary>
		/// value_size is read separately from type_size, and this code does not tie the two counts
		/// together.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Property_size_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int value_size(System.IntPtr obj);
		/// <summary>
		/// add_value takes one int per call, like add_type.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Property_add_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_value(System.IntPtr obj, int val);
		/// <summary>
		/// As with get_type, the index is not checked on the managed side before the native call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Property_get_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_value(System.IntPtr obj, int index);
	}

	/// <summary>
	/// ProvenderData declares only getters and has_ checks, so from C# its fields get their values
	/// only through Parse, CopyFrom, or Clear resetting them to defaults.
	/// </summary>
	public class ProvenderData
	{
		// 创建对象
		[DllImport("libproto", EntryPoint = "create_Proto_ProvenderData", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		// 释放对象
		[DllImport("libproto", EntryPoint = "free_Proto_ProvenderData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		// 设置各字段为默认值
		[DllImport("libproto", EntryPoint = "clear_Proto_ProvenderData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		// 从另一个对象拷贝
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ProvenderData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		// 从缓存反序列化
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
		// 系列化到缓存
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
		// 字段
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_has_provender_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_provender_id(System.IntPtr obj);
		/// <summary>
		/// The id arrives as a signed int; check has_provender_id first to tell whether it was
		/// present in the parsed data.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_get_provender_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_provender_id(System.IntPtr obj);
		/// <summary>
		/// The raw flag is private; has_complete_time below exposes it as bool.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_has_complete_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_complete_time(System.IntPtr obj);
		/// <summary>
		/// complete_time is read as a signed int, unlike Purchase time, which is a uint.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_get_complete_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_complete_time(System.IntPtr obj);
		/// <summary>
		/// Presence of refresh_cd is read through the has_refresh_cd wrapper below.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_has_refresh_cd", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_refresh_cd(System.IntPtr obj);
		/// <summary>
		/// refresh_cd comes back as a signed int with no conversion on the C# side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ProvenderData_get_refresh_cd", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_refresh_cd(System.IntPtr obj);

		/// <summary>
		/// Gives true only for a native return of exactly 1.
		/// </summary>
		public static bool has_provender_id(System.IntPtr obj)
		{
			return _has_provender_id(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1 as the other wrappers.
		/// </summary>
		public static bool has_complete_time(System.IntPtr obj)
		{
			return _has_complete_time(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for refresh_cd.
		/// </summary>
		public static bool has_refresh_cd(System.IntPtr obj)
		{
			return _has_refresh_cd(obj) == 1;
		}
	}

	/// <summary>
	/// Purchase holds four optional fields, index, count, time and cooltime, each with set_, get_
	/// and a bool has_ wrapper.
	/// </summary>
	public class Purchase
	{
		// 创建对象
		[DllImport("libproto", EntryPoint = "create_Proto_Purchase", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		// 释放对象
		[DllImport("libproto", EntryPoint = "free_Proto_Purchase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		// 设置各字段为默认值
		[DllImport("libproto", EntryPoint = "clear_Proto_Purchase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		// 从另一个对象拷贝
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Purchase", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		// 从缓存反序列化
		[DllImport("libproto", EntryPoint = "Proto_Purchase_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
		// 系列化到缓存
		[DllImport("libproto", EntryPoint = "Proto_Purchase_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
		// 字段
		[DllImport("libproto", EntryPoint = "Proto_Purchase_has_index", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_index(System.IntPtr obj);
		/// <summary>
		/// set_index passes a signed int with no range check in C#.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_set_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_index(System.IntPtr obj, int val);
		/// <summary>
		/// Returns only the int; has_index tells whether the field was set.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_get_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_index(System.IntPtr obj);
		/// <summary>
		/// The private count flag is exposed below as has_count.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_has_count", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_count(System.IntPtr obj);
		/// <summary>
		/// set_count takes a signed int, so negative values pass through unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_set_count", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_count(System.IntPtr obj, int val);
		/// <summary>
		/// The result is a plain int read from the native object.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_get_count", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_count(System.IntPtr obj);
		/// <summary>
		/// The private time flag is exposed below as has_time.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_has_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_time(System.IntPtr obj);
		/// <summary>
		/// time is unsigned: passing 3000000000 keeps that value, whereas storing it in an int
		/// first would wrap it to -1294967296.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_set_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_time(System.IntPtr obj, uint val);
		/// <summary>
		/// Returns uint, so a caller casting the result to int turns any value above 2147483647
		/// negative.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_get_time", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_time(System.IntPtr obj);
		/// <summary>
		/// The private cooltime flag is exposed below as has_cooltime.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_has_cooltime", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_cooltime(System.IntPtr obj);
		/// <summary>
		/// cooltime is a signed int, unlike time in the same message, which is a uint.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_set_cooltime", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_cooltime(System.IntPtr obj, int val);
		/// <summary>
		/// The result is a signed int with no conversion on the C# side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Purchase_get_cooltime", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_cooltime(System.IntPtr obj);

		/// <summary>
		/// Gives true only for a native return of exactly 1.
		/// </summary>
		public static bool has_index(System.IntPtr obj)
		{
			return _has_index(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for count.
		/// </summary>
		public static bool has_count(System.IntPtr obj)
		{
			return _has_count(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for time.
		/// </summary>
		public static bool has_time(System.IntPtr obj)
		{
			return _has_time(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for cooltime.
		/// </summary>
		public static bool has_cooltime(System.IntPtr obj)
		{
			return _has_cooltime(obj) == 1;
		}
	}

	public partial class Quest
	{
		// 创建对象
		[DllImport("libproto", EntryPoint = "create_Proto_Quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();
		// 释放对象
		[DllImport("libproto", EntryPoint = "free_Proto_Quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);
		// 设置各字段为默认值
		[DllImport("libproto", EntryPoint = "clear_Proto_Quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);
		// 从另一个对象拷贝
		[DllImport("libproto", EntryPoint = "copyfrom_Proto_Quest", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);
		// 从缓存反序列化
		[DllImport("libproto", EntryPoint = "Proto_Quest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size );
		// 系列化到缓存
		[DllImport("libproto", EntryPoint = "Proto_Quest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size );
		// 字段
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_questid", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_questid(System.IntPtr obj);
		/// <summary>
		/// set_questid takes a signed int passed unchanged to native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_questid", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_questid(System.IntPtr obj, int val);
		/// <summary>
		/// Check has_questid to tell an unset id apart from a stored one.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_questid", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_questid(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_holiday_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_holiday_type(System.IntPtr obj);
		/// <summary>
		/// holiday_type is a plain int here, not an enum, so no named values constrain it on the C#
		/// side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_holiday_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_holiday_type(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_holiday_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_holiday_type(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_status", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_status(System.IntPtr obj);
		/// <summary>
		/// status is also a raw int with no enum on the C# side.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_status", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_status(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_status", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_status(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_trace_index", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_trace_index(System.IntPtr obj);
		/// <summary>
		/// trace_index is stored as a signed int with no range check in C#.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_trace_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_trace_index(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_trace_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_trace_index(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_timeout", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_timeout(System.IntPtr obj);
		/// <summary>
		/// timeout is a uint, like Purchase time, so values above int.MaxValue stay positive.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_timeout", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_timeout(System.IntPtr obj, uint val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_timeout", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_timeout(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_inline_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_inline_time(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_inline_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern void _set_inline_time(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_inline_time", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _get_inline_time(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_timedown", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_timedown(System.IntPtr obj);
		/// <summary>
		/// timedown is a uint as well, while inline_time in the same message is a signed int.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_timedown", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_timedown(System.IntPtr obj, uint val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_timedown", CallingConvention = CallingConvention.Cdecl)]
		public static extern uint get_timedown(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_money", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_money(System.IntPtr obj);
		/// <summary>
		/// money is a signed int, so amounts above 2147483647 cannot be represented through this
		/// binding.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_money", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_money(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_money", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_money(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_exp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_exp(System.IntPtr obj);
		/// <summary>
		/// exp is a signed int, with the same range as money.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_exp(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_exp(System.IntPtr obj);
		/// <summary>
		/// itemref and itemcount are two separate repeated int lists, each with its own size; this
		/// code does not check that the two counts match.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_size_itemref", CallingConvention = CallingConvention.Cdecl)]
		public static extern int itemref_size(System.IntPtr obj);
		/// <summary>
		/// add_itemref takes one int per call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_add_itemref", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_itemref(System.IntPtr obj, int val);
		/// <summary>
		/// index is passed unchecked to native code; itemref_size gives the element count.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_itemref", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_itemref(System.IntPtr obj, int index);
		[DllImport("libproto", EntryPoint = "Proto_Quest_size_itemcount", CallingConvention = CallingConvention.Cdecl)]
		public static extern int itemcount_size(System.IntPtr obj);
		/// <summary>
		/// add_itemcount takes one int per call and is independent of add_itemref.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_add_itemcount", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_itemcount(System.IntPtr obj, int val);
		/// <summary>
		/// As with get_itemref, no bounds check happens before the native call.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_itemcount", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_itemcount(System.IntPtr obj, int index);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_condition_status", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_condition_status(System.IntPtr obj);
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_condition_status", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_condition_status(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_condition_status", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_condition_status(System.IntPtr obj);
		/// <summary>
		/// Counts the condition elements, which unlike itemref are native objects reached by
		/// pointer.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_size_condition", CallingConvention = CallingConvention.Cdecl)]
		public static extern int condition_size(System.IntPtr obj);
		/// <summary>
		/// Unlike add_itemref, add_condition takes no value and returns an IntPtr, so the element's
		/// fields are reached through that pointer rather than passed in.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_add_condition", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr add_condition(System.IntPtr obj);
		/// <summary>
		/// Returns a raw IntPtr for the element at index, with no bounds check in C#.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_condition", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_condition(System.IntPtr obj, int index);
		[DllImport("libproto", EntryPoint = "Proto_Quest_has_reputation", CallingConvention = CallingConvention.Cdecl)]
		private static extern int _has_reputation(System.IntPtr obj);
		/// <summary>
		/// reputation is a signed int passed unchanged to native code.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_Quest_set_reputation", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_reputation(System.IntPtr obj, int val);
		[DllImport("libproto", EntryPoint = "Proto_Quest_get_reputation", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_reputation(System.IntPtr obj);

		/// <summary>
		/// Gives true only for a native return of exactly 1, as in the other has_ wrappers.
		/// </summary>
		public static bool has_questid(System.IntPtr obj)
		{
			return _has_questid(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for holiday_type.
		/// </summary>
		public static bool has_holiday_type(System.IntPtr obj)
		{
			return _has_holiday_type(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for status.
		/// </summary>
		public static bool has_status(System.IntPtr obj)
		{
			return _has_status(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for trace_index.
		/// </summary>
		public static bool has_trace_index(System.IntPtr obj)
		{
			return _has_trace_index(obj) == 1;
		}
		
		/// <summary>
		/// Same equality test with 1, for timeout.
		/// </summary>
		public static bool has_timeout(System.IntPtr obj)
		{
			return _has_timeout(obj) == 1;
		}
	}
}
