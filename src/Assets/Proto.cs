/*
 * Wraps a native protocol library as static C# functions over opaque IntPtr handles, with one
 * nested class per message type. A handle comes from Create and is filled by Parse from a byte
 * buffer, by CopyFrom, or through set_ and add_ calls. It is read with has_ and get_ calls,
 * written back with Serialize, and released with Free; nothing here releases it automatically.
 * Repeated fields are reached through a count, an append that returns a child handle, and an
 * indexed read that returns a child handle. Optional fields pair a private int-returning native
 * presence check with a public bool wrapper, and string fields are copied out of native memory and
 * decoded as UTF-8.
 */
using UnityEngine;
using System;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

public partial class Proto
{
	#region RelationMem
	public partial class RelationMem {
		/// <summary>
		/// The native presence check returns an int, so it stays private and callers use the bool
		/// wrapper below. The explicit EntryPoint must match the exported symbol name and Cdecl
		/// must match the native calling convention, because the C# method name differs from the
		/// symbol.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMem_has_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_name(System.IntPtr obj);
		/// <summary>
		/// Only a native result of exactly 1 counts as present; 0 and any other value, including
		/// other nonzero ones, give false.
		/// </summary>
		public static bool has_name(System.IntPtr obj) { return _has_name(obj) == 1; }

		/// <summary>
		/// Reads a string field in two parts: the native side returns a pointer and writes the byte
		/// count into len. The bytes are copied into a managed array before decoding, so the
		/// returned string does not refer to native memory.
		/// </summary>
		public static string get_name(System.IntPtr obj) {
		int len = 0;
		// len starts at 0 and is overwritten through the ref parameter; it counts bytes, not
		// characters.
		IntPtr ptr = _get_name(obj, ref len);
		byte[] buffer = new byte[len];
		// Copies exactly len bytes from ptr and looks for no terminating zero, so the end of the
		// text is set only by len and embedded zero bytes are kept.
		System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, len);
		// Example: a name made of two 3-byte UTF-8 characters arrives with len 6, fills a 6-byte
		// buffer and decodes to a 2-character string, so string length and len can differ. Invalid
		// byte sequences decode to the replacement character rather than throwing.
		return Encoding.UTF8.GetString(buffer);
		}
		/// <summary>
		/// Same exactly-1 rule as has_name; the wrapper tests the native flag, not the field's
		/// value.
		/// </summary>
		public static bool has_bits(System.IntPtr obj) { return _has_bits(obj) == 1; }

		public static bool has_enemytime(System.IntPtr obj) { return _has_enemytime(obj) == 1; }

		public static bool has_vip_level(System.IntPtr obj) { return _has_vip_level(obj) == 1; }

		public static bool has_your_level(System.IntPtr obj) { return _has_your_level(obj) == 1; }

		/// <summary>
		/// Presence is reported per field, so a message can carry your_level without
		/// your_occupation; check the matching has_ before relying on that field.
		/// </summary>
		public static bool has_your_occupation(System.IntPtr obj) { return _has_your_occupation(obj) == 1; }

		public static bool has_your_camp(System.IntPtr obj) { return _has_your_camp(obj) == 1; }

		public static bool has_your_fightvalue(System.IntPtr obj) { return _has_your_fightvalue(obj) == 1; }

		/// <summary>
		/// enemytimes is a separate field from enemytime above, with its own native check and the
		/// same exactly-1 rule.
		/// </summary>
		public static bool has_enemytimes(System.IntPtr obj) { return _has_enemytimes(obj) == 1; }

	}
	#endregion
	#region RelationMemArray
	/// <summary>
	/// Handle wrapper for a message with a repeated mem field. Every function here except Create
	/// takes, as its first argument, the IntPtr that Create returned.
	/// </summary>
	public class RelationMemArray {
		/// <summary>
		/// Returns a new native object. The garbage collector does not track an IntPtr, so this
		/// object needs a matching Free.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_RelationMemArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		/// <summary>
		/// Call once for each handle from Create, after the last call that uses that handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_RelationMemArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_RelationMemArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		/// <summary>
		/// By parameter name, obj receives the copy and from is read, so swapping the arguments
		/// copies in the opposite direction.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_RelationMemArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		/// <summary>
		/// buf is a raw address and size is a byte count. A managed byte[] must be pinned, for
		/// example with fixed or a GCHandle, or copied to unmanaged memory for the call, because
		/// the pointer is passed through unchanged. The int result is returned as is, with no check
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMemArray_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		/// <summary>
		/// Writes into a buffer that the caller allocates with a capacity of size bytes. The int
		/// result is passed through for the caller to interpret.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMemArray_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// The three mem functions deal in int positions and raw IntPtr element handles. Those
		/// handles carry no type information, so the caller chooses which wrapper class's functions
		/// to apply to them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMemArray_size_mem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int mem_size(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMemArray_add_mem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_mem(System.IntPtr obj);
		/// <summary>
		/// index is forwarded as given; no range test against mem_size happens on the C# side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RelationMemArray_get_mem", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_mem(System.IntPtr obj, int index);

	}
	#endregion
	#region RidingAloneData
	/// <summary>
	/// Same handle lifecycle as RelationMemArray, plus a repeated datas field and an optional
	/// 64-bit start_time. SchemaData is declared inside this class and is the only class here with
	/// set_ functions.
	/// </summary>
	public class RidingAloneData {
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_RidingAloneData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_RidingAloneData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_RidingAloneData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_RidingAloneData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// datas follows the count, append and indexed-read pattern.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_size_datas", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int datas_size(System.IntPtr obj);
		/// <summary>
		/// add_datas takes only the parent handle and returns an IntPtr, so any content for the new
		/// entry has to be set through the returned handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_add_datas", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_datas(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_get_datas", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_datas(System.IntPtr obj, int index);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_has_start_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_start_time(System.IntPtr obj);
		/// <summary>
		/// Exactly 1 means present, as with the other presence wrappers.
		/// </summary>
		public static bool has_start_time(System.IntPtr obj) { return _has_start_time(obj) == 1; }

		/// <summary>
		/// This is the only getter in the file that returns a long, and narrowing the value to int
		/// would drop its high 32 bits. The getter returns a plain value, so has_start_time is the
		/// only shown way to tell an absent field from a set one.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_get_start_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern long get_start_time(System.IntPtr obj);

		#region SchemaData
		/// <summary>
		/// Nested message type with the usual lifecycle and three optional int fields that can be
		/// both written and read. Its functions bind to their own native symbols, so the handle
		/// passed in should come from this class's Create.
		/// </summary>
		public class SchemaData {
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_RidingAloneData_SchemaData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Create();

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_RidingAloneData_SchemaData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Free(System.IntPtr obj);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_RidingAloneData_SchemaData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Clear(System.IntPtr obj);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_RidingAloneData_SchemaData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_has_schema_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			static extern int _has_schema_type(System.IntPtr obj);
			/// <summary>
			/// schema_type has a presence check, a setter and a getter. A value set here can be
			/// read back through get_schema_type and sent out through Serialize.
			/// </summary>
			public static bool has_schema_type(System.IntPtr obj) { return _has_schema_type(obj) == 1; }
			/// <summary>
			/// Takes a plain int, and no range check happens on the C# side.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_set_schema_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_schema_type(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_get_schema_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_schema_type(System.IntPtr obj);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_has_finish_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			static extern int _has_finish_level(System.IntPtr obj);
			/// <summary>
			/// finish_level uses the same has, set and get triple as schema_type.
			/// </summary>
			public static bool has_finish_level(System.IntPtr obj) { return _has_finish_level(obj) == 1; }
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_set_finish_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_finish_level(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_get_finish_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_finish_level(System.IntPtr obj);

			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_has_use_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			static extern int _has_use_time(System.IntPtr obj);
			/// <summary>
			/// use_time is an int here, while start_time on the enclosing RidingAloneData is a
			/// long.
			/// </summary>
			public static bool has_use_time(System.IntPtr obj) { return _has_use_time(obj) == 1; }
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_set_use_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void set_use_time(System.IntPtr obj, int val);
			[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingAloneData_SchemaData_get_use_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int get_use_time(System.IntPtr obj);

		}
		#endregion

	}
	#endregion
	#region RidingRank
	/// <summary>
	/// Four repeated lists (simple, difficulty, nightmare, inferno) with identical count, append
	/// and indexed-read triples, and no scalar fields. Each list is reached only through its own
	/// named functions, so an index for one list says nothing about another.
	/// </summary>
	public class RidingRank {
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_RidingRank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_RidingRank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_RidingRank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_RidingRank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		/// <summary>
		/// simple_size, add_simple and get_simple work on the simple list alone, and the other
		/// three lists have matching triples below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_size_simple", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int simple_size(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_add_simple", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_simple(System.IntPtr obj);
		/// <summary>
		/// Like the other get_ functions for lists, the index is passed through unchecked and the
		/// returned IntPtr is an untyped element handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_get_simple", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_simple(System.IntPtr obj, int index);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_size_difficulty", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int difficulty_size(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_add_difficulty", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_difficulty(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_get_difficulty", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_difficulty(System.IntPtr obj, int index);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_size_nightmare", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int nightmare_size(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_add_nightmare", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_nightmare(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_get_nightmare", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_nightmare(System.IntPtr obj, int index);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_size_inferno", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int inferno_size(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_add_inferno", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr add_inferno(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRank_get_inferno", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr get_inferno(System.IntPtr obj, int index);

	}
	#endregion
	#region RidingRankInfo
	/// <summary>
	/// Rank entry with presence checks and getters for sn, name, level, fight_value, finish_level
	/// and use_time. It has no set_ functions, so among these functions only Parse and CopyFrom put
	/// content into it.
	/// </summary>
	public class RidingRankInfo {
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_RidingRankInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern System.IntPtr Create();

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_RidingRankInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Free(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_RidingRankInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void Clear(System.IntPtr obj);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_RidingRankInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void CopyFrom(System.IntPtr obj, System.IntPtr from);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Parse(System.IntPtr obj, System.IntPtr buf, int size);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int Serialize(System.IntPtr obj, System.IntPtr buf, int size);

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_sn(System.IntPtr obj);
		/// <summary>
		/// Same exactly-1 rule as the other presence wrappers.
		/// </summary>
		public static bool has_sn(System.IntPtr obj) { return _has_sn(obj) == 1; }

		/// <summary>
		/// Returns a plain int, so an absent sn can be told apart from a set one only through
		/// has_sn.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int get_sn(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_name(System.IntPtr obj);
		public static bool has_name(System.IntPtr obj) { return _has_name(obj) == 1; }

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern System.IntPtr _get_name(System.IntPtr obj, ref int len);
		/// <summary>
		/// Uses the same pointer-and-length copy as RelationMem.get_name: exactly len bytes are
		/// copied into a managed array and then decoded as UTF-8.
		/// </summary>
		public static string get_name(System.IntPtr obj) {
		int len = 0;
		IntPtr ptr = _get_name(obj, ref len);
		// A len of 0 gives a zero-length buffer, so the decode step sees no bytes.
		byte[] buffer = new byte[len];
		System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, len);
		return Encoding.UTF8.GetString(buffer);
		}
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_level(System.IntPtr obj);
		public static bool has_level(System.IntPtr obj) { return _has_level(obj) == 1; }

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int get_level(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_fight_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_fight_value(System.IntPtr obj);
		/// <summary>
		/// fight_value is read as an int, like level; check has_fight_value first.
		/// </summary>
		public static bool has_fight_value(System.IntPtr obj) { return _has_fight_value(obj) == 1; }

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_fight_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int get_fight_value(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_finish_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_finish_level(System.IntPtr obj);
		/// <summary>
		/// finish_level and use_time share names with the SchemaData fields but can only be read
		/// here.
		/// </summary>
		public static bool has_finish_level(System.IntPtr obj) { return _has_finish_level(obj) == 1; }

		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_finish_level", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int get_finish_level(System.IntPtr obj);
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_has_use_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern int _has_use_time(System.IntPtr obj);
		public static bool has_use_time(System.IntPtr obj) { return _has_use_time(obj) == 1; }

		/// <summary>
		/// Last getter of the class; like the others it returns the raw native int with no
		/// conversion.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_RidingRankInfo_get_use_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int get_use_time(System.IntPtr obj);
	}
	#endregion
}
