/*
 * Binds several native libproto message types through P/Invoke with the Cdecl convention, each as
 * a class of static functions that work on an opaque IntPtr handle rather than on instance state.
 * The usual order is Create, then Parse or the set_ functions, then the get_ functions or
 * Serialize, and finally Free, with the same handle passed as obj throughout. Scalar fields have
 * has_, set_ and get_ functions. String getters copy a byte range out of native memory and decode
 * it as UTF-8. Nested messages come back as further IntPtr handles, and repeated fields use a size
 * function, add_ and an indexed get_.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;


public partial class Proto
{
	public partial class ActGroupFeteData
	{
		/// <summary>
		/// A three-field message with two Int32 fields and one string. The empty constructor at the
		/// bottom creates no native message, so a HistoryInfo instance never stands in for a handle
		/// from Create.
		/// </summary>
		public class HistoryInfo
		{
			/// <summary>
			/// The garbage collector doesn't follow IntPtr values, so nothing managed reclaims what
			/// this returns; Free is the matching call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_ActGroupFeteData_HistoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			/// <summary>
			/// Nothing here nulls or tracks the handle, so after Free the caller must drop it and
			/// not pass it to any other member.
			/// </summary>
			[DllImport("libproto", EntryPoint = "free_Proto_ActGroupFeteData_HistoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			/// <summary>
			/// Works on an existing handle, which still has to reach Free eventually.
			/// </summary>
			[DllImport("libproto", EntryPoint = "clear_Proto_ActGroupFeteData_HistoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			/// <summary>
			/// obj is the destination and from is the source; swapping them overwrites the message
			/// that was meant to be copied.
			/// </summary>
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupFeteData_HistoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			/// <summary>
			/// buf must point to at least size bytes of native or pinned memory for the whole call,
			/// because only the raw address crosses over. The Int32 result is returned unchanged,
			/// and no managed exception is raised on this path.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

			/// <summary>
			/// Takes the same kind of caller-owned buffer as Parse; size is passed through
			/// unchecked, so the caller must make it match the real allocation.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

			/// <summary>
			/// Presence comes back as a private Int32; callers use the bool wrapper below.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_has_timestamp", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_timestamp(System.IntPtr obj);
			public static bool has_timestamp(System.IntPtr obj)
			{
				// Only exactly 1 gives true: a native 0, 2 or -1 all read as false.
				return _has_timestamp(obj) == 1;
			}
			/// <summary>
			/// Int32 passes by value with no conversion, so negative values reach native code
			/// unchanged.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_set_timestamp", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_timestamp(System.IntPtr obj, Int32 val);

			/// <summary>
			/// Reads without checking presence; call has_timestamp first when an unset field must
			/// be told apart from one holding a default.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_get_timestamp", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_timestamp(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_has_player_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_player_name(System.IntPtr obj);
			public static bool has_player_name(System.IntPtr obj)
			{
				return _has_player_name(obj) == 1;
			}
			/// <summary>
			/// str reaches native code as a null-terminated UTF-16 pointer that is valid only for
			/// the duration of this call.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_set_player_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_player_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			/// <summary>
			/// The pointer carries no length of its own; len, filled in through ref by the native
			/// call, is what bounds the copy in get_player_name.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_get_player_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_player_name(System.IntPtr obj, ref Int32 len);

			/// <summary>
			/// Copies exactly bufLen bytes into a managed array before decoding, so the returned
			/// string doesn't depend on the native pointer staying valid afterward.
			/// </summary>
			public static string get_player_name(System.IntPtr obj)
			{
				// C# requires a ref argument to be assigned first; the native call supplies the
				// real length.
				Int32 bufLen = 0;
				// The pointer and bufLen must come from this same call; a length taken from
				// another call or field would mis-size the copy.
				System.IntPtr ptr = _get_player_name(obj, ref bufLen);
				// A negative bufLen makes this allocation throw before any native memory is read.
				byte[] bytes = new byte[bufLen];
				// ptr must still be valid here, since the copy reads bufLen bytes from it with no
				// further check.
				Marshal.Copy(ptr, bytes, 0, bufLen);
				// Decoding counts bytes, not characters: a 6-byte value holding two Chinese
				// characters gives a 2-character string, and any zero bytes counted in bufLen show
				// up as '\0' characters.
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_has_action_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_action_index(System.IntPtr obj);
			public static bool has_action_index(System.IntPtr obj)
			{
				return _has_action_index(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_set_action_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_action_index(System.IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_HistoryInfo_get_action_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_action_index(System.IntPtr obj);

			/// <summary>
			/// Empty and stateless; constructing HistoryInfo calls no native code.
			/// </summary>
			public HistoryInfo()
			{
			}
		};
		/// <summary>
		/// Two Int32 fields and one nested message field, with the same handle order and presence
		/// wrappers as HistoryInfo.
		/// </summary>
		public class IkonInfo
		{
			/// <summary>
			/// Each message type has its own create_ export; a HistoryInfo handle passed to
			/// IkonInfo functions still compiles, because both are plain IntPtr.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_ActGroupFeteData_IkonInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_ActGroupFeteData_IkonInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_ActGroupFeteData_IkonInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupFeteData_IkonInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_has_level", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_level(System.IntPtr obj);
			public static bool has_level(System.IntPtr obj)
			{
				return _has_level(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_level(System.IntPtr obj, Int32 val);

			/// <summary>
			/// Like every get_ here, it returns whatever native code gives, whether or not
			/// has_level is true.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_get_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_level(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_has_exp", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_exp(System.IntPtr obj);
			public static bool has_exp(System.IntPtr obj)
			{
				return _has_exp(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_set_exp", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_exp(System.IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_get_exp", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_exp(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_has_history_act", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_history_act(System.IntPtr obj);
			public static bool has_history_act(System.IntPtr obj)
			{
				return _has_history_act(obj) == 1;
			}
			/// <summary>
			/// No set_history_act is bound, so the returned IntPtr is the only access to this
			/// field; nothing in this class frees or wraps it.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupFeteData_IkonInfo_get_history_act", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_history_act(System.IntPtr obj);

			public IkonInfo()
			{
			}
		};
	}
	/// <summary>
	/// A top-level message whose only bound field is the nested territory_list; the TerritoryInfo
	/// and TerritoryInfoList types are declared inside it.
	/// </summary>
	public class ActGroupTerritoryData
	{
		[DllImport("libproto", EntryPoint = "create_Proto_ActGroupTerritoryData", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ActGroupTerritoryData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ActGroupTerritoryData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupTerritoryData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

		[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

		[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_has_territory_list", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_territory_list(System.IntPtr obj);
		/// <summary>
		/// Check this before using the handle from get_territory_list when an absent list must be
		/// handled differently.
		/// </summary>
		public static bool has_territory_list(System.IntPtr obj)
		{
			return _has_territory_list(obj) == 1;
		}
		/// <summary>
		/// The IntPtr carries no type, so passing it to the functions of the wrong binding class
		/// compiles without complaint.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_get_territory_list", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr get_territory_list(System.IntPtr obj);

		public ActGroupTerritoryData()
		{
		}
		/// <summary>
		/// A territory row: an Int32 id plus two string fields, each with has_, set_ and a UTF-8
		/// get_ wrapper.
		/// </summary>
		public class TerritoryInfo
		{
			[DllImport("libproto", EntryPoint = "create_Proto_ActGroupTerritoryData_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_ActGroupTerritoryData_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_ActGroupTerritoryData_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupTerritoryData_TerritoryInfo", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_has_terr_id", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_terr_id(System.IntPtr obj);
			public static bool has_terr_id(System.IntPtr obj)
			{
				return _has_terr_id(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_set_terr_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_terr_id(System.IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_get_terr_id", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_terr_id(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_has_group_leader", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_group_leader(System.IntPtr obj);
			public static bool has_group_leader(System.IntPtr obj)
			{
				return _has_group_leader(obj) == 1;
			}
			/// <summary>
			/// As with set_player_name, the string is marshalled as UTF-16 for this call only.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_set_group_leader", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_group_leader(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_get_group_leader", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_group_leader(System.IntPtr obj, ref Int32 len);

			/// <summary>
			/// Repeats the copy-then-decode steps of get_player_name inline, so any change to how
			/// strings are read must be made in each such getter separately.
			/// </summary>
			public static string get_group_leader(System.IntPtr obj)
			{
				Int32 bufLen = 0;
				System.IntPtr ptr = _get_group_leader(obj, ref bufLen);
				byte[] bytes = new byte[bufLen];
				Marshal.Copy(ptr, bytes, 0, bufLen);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_group_name(System.IntPtr obj);
			public static bool has_group_name(System.IntPtr obj)
			{
				return _has_group_name(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_set_group_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_group_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_group_name(System.IntPtr obj, ref Int32 len);

			public static string get_group_name(System.IntPtr obj)
			{
				Int32 bufLen = 0;
				System.IntPtr ptr = _get_group_name(obj, ref bufLen);
				// The array length equals the native byte count, not the number of characters in
				// the decoded name.
				byte[] bytes = new byte[bufLen];
				Marshal.Copy(ptr, bytes, 0, bufLen);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			public TerritoryInfo()
			{
			}
		};
		/// <summary>
		/// A repeated info field plus four scalar fields, two strings and two Int32 values, stored
		/// beside the list rather than in its elements.
		/// </summary>
		public class TerritoryInfoList
		{
			[DllImport("libproto", EntryPoint = "create_Proto_ActGroupTerritoryData_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[DllImport("libproto", EntryPoint = "free_Proto_ActGroupTerritoryData_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "clear_Proto_ActGroupTerritoryData_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActGroupTerritoryData_TerritoryInfoList", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

			/// <summary>
			/// The C# name info_size binds the export ending in _size_info. The EntryPoint string,
			/// not the method name, picks the native symbol, so renaming the method is harmless but
			/// editing the string is not.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_size_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 info_size(System.IntPtr obj);

			/// <summary>
			/// Takes no value: the element is filled afterward through the returned handle, unlike
			/// ActiveData.add_active_options, which passes the int directly.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_add_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr add_info(System.IntPtr obj);

			/// <summary>
			/// index goes to native code with no managed bounds check; valid values run from 0 to
			/// info_size(obj) - 1, for example 0, 1 and 2 when the size is 3.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_get_info", CallingConvention = CallingConvention.Cdecl)]
			public static extern System.IntPtr get_info(System.IntPtr obj, Int32 index);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_has_first_group_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_first_group_name(System.IntPtr obj);
			public static bool has_first_group_name(System.IntPtr obj)
			{
				return _has_first_group_name(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_set_first_group_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_first_group_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_get_first_group_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_first_group_name(System.IntPtr obj, ref Int32 len);

			/// <summary>
			/// Uses the same inline UTF-8 read as the other string getters in this file.
			/// </summary>
			public static string get_first_group_name(System.IntPtr obj)
			{
				Int32 bufLen = 0;
				System.IntPtr ptr = _get_first_group_name(obj, ref bufLen);
				byte[] bytes = new byte[bufLen];
				Marshal.Copy(ptr, bytes, 0, bufLen);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_has_first_group_sn", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_first_group_sn(System.IntPtr obj);
			public static bool has_first_group_sn(System.IntPtr obj)
			{
				return _has_first_group_sn(obj) == 1;
			}
			/// <summary>
			/// The sn fields here are plain Int32 values, with presence tracked separately by
			/// has_first_group_sn.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_set_first_group_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_first_group_sn(System.IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_get_first_group_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_first_group_sn(System.IntPtr obj);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_has_first_player_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_first_player_name(System.IntPtr obj);
			public static bool has_first_player_name(System.IntPtr obj)
			{
				return _has_first_player_name(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_set_first_player_name", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_first_player_name(System.IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_get_first_player_name", CallingConvention = CallingConvention.Cdecl)]
			private static extern System.IntPtr _get_first_player_name(System.IntPtr obj, ref Int32 len);

			public static string get_first_player_name(System.IntPtr obj)
			{
				Int32 bufLen = 0;
				System.IntPtr ptr = _get_first_player_name(obj, ref bufLen);
				byte[] bytes = new byte[bufLen];
				Marshal.Copy(ptr, bytes, 0, bufLen);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			/// <summary>
			/// first_player_group_sn is a separate field from first_group_sn, with its own presence
			/// flag and accessors.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_has_first_player_group_sn", CallingConvention = CallingConvention.Cdecl)]
			private static extern Int32 _has_first_player_group_sn(System.IntPtr obj);
			public static bool has_first_player_group_sn(System.IntPtr obj)
			{
				return _has_first_player_group_sn(obj) == 1;
			}
			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_set_first_player_group_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_first_player_group_sn(System.IntPtr obj, Int32 val);

			[DllImport("libproto", EntryPoint = "Proto_ActGroupTerritoryData_TerritoryInfoList_get_first_player_group_sn", CallingConvention = CallingConvention.Cdecl)]
			public static extern Int32 get_first_player_group_sn(System.IntPtr obj);

			public TerritoryInfoList()
			{
			}
		};
	}
	/// <summary>
	/// One Int32 field and one repeated Int32 field; unlike HistoryInfo, IkonInfo and
	/// TerritoryInfo, it isn't nested inside another message class.
	/// </summary>
	public class ActiveData
	{
		[DllImport("libproto", EntryPoint = "create_Proto_ActiveData", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ActiveData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ActiveData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ActiveData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_ActiveData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Parse(System.IntPtr obj, System.IntPtr buf, Int32 size);

		[DllImport("libproto", EntryPoint = "Proto_ActiveData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 Serialize(System.IntPtr obj, System.IntPtr buf, Int32 size);

		[DllImport("libproto", EntryPoint = "Proto_ActiveData_has_used_active_value", CallingConvention = CallingConvention.Cdecl)]
		private static extern Int32 _has_used_active_value(System.IntPtr obj);
		public static bool has_used_active_value(System.IntPtr obj)
		{
			return _has_used_active_value(obj) == 1;
		}
		[DllImport("libproto", EntryPoint = "Proto_ActiveData_set_used_active_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_used_active_value(System.IntPtr obj, Int32 val);

		[DllImport("libproto", EntryPoint = "Proto_ActiveData_get_used_active_value", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_used_active_value(System.IntPtr obj);

		/// <summary>
		/// The export is size_active_options; as with info_size, the C# name reverses the order.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ActiveData_size_active_options", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 active_options_size(System.IntPtr obj);

		/// <summary>
		/// val crosses by value and the call returns nothing, so unlike add_info there is no handle
		/// to fill afterward.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ActiveData_add_active_options", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_active_options(System.IntPtr obj, Int32 val);

		/// <summary>
		/// Returns the element itself, not a handle; index is unchecked on the managed side, so
		/// loop from 0 to active_options_size(obj) - 1.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ActiveData_get_active_options", CallingConvention = CallingConvention.Cdecl)]
		public static extern Int32 get_active_options(System.IntPtr obj, Int32 index);

		/// <summary>
		/// Empty; an ActiveData object holds no handle, so every call still needs the IntPtr
		/// obtained from Create.
		/// </summary>
		public ActiveData()
		{
		}
	};

}
