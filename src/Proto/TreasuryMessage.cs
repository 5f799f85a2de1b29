/*
 * Binds the native libproto functions for a message made of a Type enum value and a nested details
 * message, plus the details message itself with its int fields and a name string. As in the other
 * bindings, a handle from Create is passed to every other call of the same type, and the caller
 * must release it with Free. Presence is exposed as a bool only through has_type, has_details and
 * has_rare, each of which treats a native result of exactly 1 as true. The enum crosses the
 * boundary as its underlying integral type, and the nested details message is reached only through
 * the IntPtr that get_details returns.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

public partial class Proto
{
	public partial class TreasuryMessage
	{
		/// <summary>
		/// The result is a raw unmanaged handle with no wrapper object, so the code that calls
		/// Create is responsible for calling Free on it once.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_TreasuryMessage", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_TreasuryMessage", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_TreasuryMessage", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_TreasuryMessage", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// The buffer must already be unmanaged or pinned memory, and size is its length in bytes.
		/// The int result is passed through unchanged.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_has_type", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_type(IntPtr obj);

		/// <summary>
		/// The enum is marshalled as its underlying integer, so the numeric values of Type must
		/// match what the native side expects. C# allows any underlying value in an enum, so an
		/// unnamed number also passes through unchecked.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_set_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_type(IntPtr obj, Proto.TreasuryMessage.Type val);

		/// <summary>
		/// A returned number with no named Type member still arrives as a Type value, so a switch
		/// on the result needs a default branch.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_get_type", CallingConvention = CallingConvention.Cdecl)]
		public static extern Proto.TreasuryMessage.Type get_type(IntPtr obj);

		/// <summary>
		/// Exactly 1 means present. Any other native value, including negative ones, gives false.
		/// </summary>
		public static bool has_type(IntPtr obj)
		{
			return _has_type(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_has_details", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_details(IntPtr obj);

		/// <summary>
		/// No setter exists for details, so its fields are changed through the IntPtr returned
		/// here, using the Details bindings.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_get_details", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_details(IntPtr obj);

		/// <summary>
		/// Same equals-1 rule as has_type.
		/// </summary>
		public static bool has_details(IntPtr obj)
		{
			return _has_details(obj) == 1;
		}
	}
}



// -------------------------
// ProtoTreasuryMessageDetails
// -------------------------
public partial class Proto
{
	public partial class TreasuryMessage
	{
		public partial class Details
		{
			/// <summary>
			/// Details handles come from this Create. One obtained through get_details is returned
			/// by a different call, so no Create is needed for it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_TreasuryMessage_Details", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_TreasuryMessage_Details", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_TreasuryMessage_Details", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_TreasuryMessage_Details", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);

			/// <summary>
			/// Same buffer contract as the outer message: an unmanaged pointer plus its byte
			/// length, with the int result returned unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_rare", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_rare(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_rare", CallingConvention = CallingConvention.Cdecl)]
			private static extern void _set_rare(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_rare", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _get_rare(IntPtr obj);

			/// <summary>
			/// Converts the native presence flag with the equals-1 rule: 1 gives true, and 0 or any
			/// other value gives false.
			/// </summary>
			public static bool has_rare(IntPtr obj)
			{
				return _has_rare(obj) == 1;
			}

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_map_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_map_id(IntPtr obj);

			/// <summary>
			/// Plain int field. The value goes across by value, so no handle other than obj is
			/// involved.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_map_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_map_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_dungeon_map_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_dungeon_map_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_dungeon_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_dungeon_map_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_dungeon_map_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_dungeon_map_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_name(IntPtr obj);

			/// <summary>
			/// Marshalled as a null-terminated wide (2-byte) string built by the runtime for this
			/// call only, so the managed string is not held by native code afterwards.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern IntPtr _get_name(IntPtr obj, ref int len);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_item_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_item_id(IntPtr obj);

			/// <summary>
			/// The item, monster and quest ids, the item count and the two func fields below all
			/// use the same pattern: a set call that takes an int by value and a get call that
			/// returns an int.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_item_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_monster_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_monster_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_monster_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_monster_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_monster_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_monster_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_quest_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_quest_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_quest_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_quest_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_quest_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_quest_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_item_count", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_item_count(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_item_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_item_count(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_item_count", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_item_count(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_func_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_func_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_func_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_func_id(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_func_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_func_id(IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_has_func_param", CallingConvention = CallingConvention.Cdecl)]
			private static extern int  _has_func_param(IntPtr obj);

			/// <summary>
			/// func_param is stored with its own set/get pair, separate from func_id, so setting
			/// one does not change the other on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_func_param", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_func_param(IntPtr obj, int val);

			[DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_get_func_param", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_func_param(IntPtr obj);
		}
	}
}
