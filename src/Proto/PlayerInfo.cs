/*
 * Exposes a PlayerInfo record that lives inside the native libproto library to C# through static
 * P/Invoke calls, all keyed by an IntPtr handle rather than by managed instance state. Create
 * yields the handle, and every other call takes that same handle as obj. Clear, CopyFrom, Parse
 * and Serialize act on the whole record, while each field has a has_ check and a get_ reader.
 * Presence checks go through private externs that return int and are turned into bool on the C#
 * side. Integer fields are read straight across the boundary, the two string fields are copied out
 * of native memory and decoded as UTF-8, and nested fields come back as raw IntPtr values.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
	/// <summary>
	/// Declares no fields and caches nothing, so every call reads the native record as it is at
	/// that moment, and two reads of one field can differ if another call changed the record in
	/// between.
	/// </summary>
	public class PlayerInfo
	{
		/// <summary>
		/// Cdecl has to match how the native exports were built; on 32-bit x86 a mismatch leaves
		/// the stack unbalanced, because cdecl and stdcall differ in who pops the arguments. The
		/// library is bound lazily on the first call, so a missing libproto shows up as
		/// DllNotFoundException and a wrong EntryPoint string as EntryPointNotFoundException at
		/// that call, not at startup.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "create_Proto_PlayerInfo", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr Create();
		[DllImport ("libproto", EntryPoint = "free_Proto_PlayerInfo", CallingConvention = CallingConvention.Cdecl)] 
			public static extern void Free(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "clear_Proto_PlayerInfo", CallingConvention = CallingConvention.Cdecl)] 
			public static extern void Clear(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "copyfrom_Proto_PlayerInfo", CallingConvention = CallingConvention.Cdecl)] 
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_parse_from_buf", CallingConvention = CallingConvention.Cdecl)] 
			public static extern Int32 Parse(IntPtr obj, IntPtr buf, Int32 size);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)] 
			public static extern Int32 Serialize(IntPtr obj, IntPtr buf, Int32 size);

		/// <summary>
		/// Only an exact 1 from the native side counts as present, and 0, -1, 2 or any other value
		/// yields false. Every has_ wrapper below uses the same comparison, so a native change to
		/// report presence as a different non-zero value would read as absent everywhere.
		/// </summary>
		public static bool has_name(IntPtr obj){
			return 1 == _has_name(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_name", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_name(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_name", CallingConvention = CallingConvention.Cdecl)] 
			private static extern IntPtr _get_name(IntPtr obj, ref int len);
		public static string get_name(IntPtr obj){
			// Starts at 0, so if the native call leaves len untouched, the method allocates an
			// empty array and returns an empty string.
			int len = 0;
			var ptr = _get_name(obj, ref len);

			// len counts UTF-8 bytes, not characters: "Café" gives len 5 because é takes two
			// bytes, and decoding then yields a 4-character string. A negative len makes this
			// allocation throw OverflowException.
			byte[] buf = new byte[len];
			// Copies the bytes into managed memory before decoding, so the returned string does
			// not rely on the native pointer staying valid afterwards. Zero bytes inside the first
			// len bytes are copied too and appear as '\0' characters in the result.
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			// Encoding.UTF8 does not reject malformed byte sequences; it replaces them with
			// U+FFFD, so a corrupt name still comes back as a string.
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		/// <summary>
		/// Follows the same pattern as has_name. The plain integer fields from here down pair a
		/// bool wrapper over a private extern with a public extern getter.
		/// </summary>
		public static bool has_sn(IntPtr obj){
			return 1 == _has_sn(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_sn", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_sn(IntPtr obj);
		/// <summary>
		/// Integer getters are direct externs that do no has_ check of their own, so reading a
		/// field that has_sn reports absent still returns whatever int the native side supplies.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_sn", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_sn(IntPtr obj);

		public static bool has_apprid(IntPtr obj){
			return 1 == _has_apprid(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_apprid", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_apprid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_apprid", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_apprid(IntPtr obj);

		public static bool has_occupation(IntPtr obj){
			return 1 == _has_occupation(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_occupation", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_occupation(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_occupation", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_occupation(IntPtr obj);

		public static bool has_level(IntPtr obj){
			return 1 == _has_level(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_level", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_level(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_level", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_level(IntPtr obj);

		public static bool has_camp(IntPtr obj){
			return 1 == _has_camp(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_camp", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_camp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_camp", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_camp(IntPtr obj);

		public static bool has_maxhp(IntPtr obj){
			return 1 == _has_maxhp(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_maxhp", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_maxhp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_maxhp", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_maxhp(IntPtr obj);

		/// <summary>
		/// Nothing on the C# side ties hp to maxhp; each is read independently, and no range is
		/// enforced between them.
		/// </summary>
		public static bool has_hp(IntPtr obj){
			return 1 == _has_hp(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_hp", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_hp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_hp", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_hp(IntPtr obj);

		public static bool has_next_level_exp(IntPtr obj){
			return 1 == _has_next_level_exp(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_next_level_exp", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_next_level_exp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_next_level_exp", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_next_level_exp(IntPtr obj);

		/// <summary>
		/// Like every int getter, exp crosses as a 32-bit signed value, so any native value outside
		/// Int32 range cannot be represented here.
		/// </summary>
		public static bool has_exp(IntPtr obj){
			return 1 == _has_exp(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_exp", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_exp(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_exp", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_exp(IntPtr obj);

		public static bool has_normalattack(IntPtr obj){
			return 1 == _has_normalattack(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normalattack", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normalattack(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normalattack", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normalattack(IntPtr obj);

		public static bool has_normaldef(IntPtr obj){
			return 1 == _has_normaldef(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normaldef", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normaldef(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normaldef", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normaldef(IntPtr obj);

		public static bool has_normalhit(IntPtr obj){
			return 1 == _has_normalhit(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normalhit", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normalhit(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normalhit", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normalhit(IntPtr obj);

		public static bool has_normaldodge(IntPtr obj){
			return 1 == _has_normaldodge(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normaldodge", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normaldodge(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normaldodge", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normaldodge(IntPtr obj);

		public static bool has_normalcrit(IntPtr obj){
			return 1 == _has_normalcrit(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normalcrit", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normalcrit(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normalcrit", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normalcrit(IntPtr obj);

		public static bool has_normalcritvoid(IntPtr obj){
			return 1 == _has_normalcritvoid(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_normalcritvoid", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_normalcritvoid(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_normalcritvoid", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_normalcritvoid(IntPtr obj);

		public static bool has_windattack(IntPtr obj){
			return 1 == _has_windattack(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_windattack", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_windattack(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_windattack", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_windattack(IntPtr obj);

		public static bool has_winddef(IntPtr obj){
			return 1 == _has_winddef(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_winddef", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_winddef(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_winddef", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_winddef(IntPtr obj);

		public static bool has_fireattack(IntPtr obj){
			return 1 == _has_fireattack(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_fireattack", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_fireattack(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_fireattack", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_fireattack(IntPtr obj);

		public static bool has_firedef(IntPtr obj){
			return 1 == _has_firedef(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_firedef", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_firedef(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_firedef", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_firedef(IntPtr obj);

		/// <summary>
		/// thuder is spelled as in the exported symbol. The C# method can be renamed freely, but
		/// the EntryPoint string must keep matching the library exactly.
		/// </summary>
		public static bool has_thuderattack(IntPtr obj){
			return 1 == _has_thuderattack(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_thuderattack", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_thuderattack(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_thuderattack", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_thuderattack(IntPtr obj);

		public static bool has_thuderdef(IntPtr obj){
			return 1 == _has_thuderdef(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_thuderdef", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_thuderdef(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_thuderdef", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_thuderdef(IntPtr obj);

		public static bool has_fightvalue(IntPtr obj){
			return 1 == _has_fightvalue(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_fightvalue", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_fightvalue(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_fightvalue", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_fightvalue(IntPtr obj);

		/// <summary>
		/// equip is the first field read back as a pointer instead of a value.
		/// </summary>
		public static bool has_equip(IntPtr obj){
			return 1 == _has_equip(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_equip", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_equip(IntPtr obj);
		/// <summary>
		/// Returns the nested record as a raw IntPtr without copying it into managed memory. This
		/// class offers no reader for what it points to.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_equip", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_equip(IntPtr obj);

		public static bool has_vip_level(IntPtr obj){
			return 1 == _has_vip_level(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_vip_level", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_vip_level(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_vip_level", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_vip_level(IntPtr obj);

		/// <summary>
		/// Check has_soul before using get_soul's pointer, since the getter itself does not call
		/// it.
		/// </summary>
		public static bool has_soul(IntPtr obj){
			return 1 == _has_soul(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_soul", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_soul(IntPtr obj);
		/// <summary>
		/// Like get_equip, this hands the native pointer back exactly as received.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_soul", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_soul(IntPtr obj);

		public static bool has_honor(IntPtr obj){
			return 1 == _has_honor(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_honor", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_honor(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_honor", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_honor(IntPtr obj);

		public static bool has_title(IntPtr obj){
			return 1 == _has_title(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_title", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_title(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_title", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_title(IntPtr obj);

		/// <summary>
		/// The second string field, paired with get_group_name below the same way has_name pairs
		/// with get_name.
		/// </summary>
		public static bool has_group_name(IntPtr obj){
			return 1 == _has_group_name(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_group_name", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_group_name(IntPtr obj);
		/// <summary>
		/// Same contract as _get_name: a pointer to the bytes plus their count written through len.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_group_name", CallingConvention = CallingConvention.Cdecl)] 
			private static extern IntPtr _get_group_name(IntPtr obj, ref int len);
		/// <summary>
		/// Repeats get_name's copy-and-decode steps, so a change to how one string field is read
		/// has to be made in both methods to keep them consistent.
		/// </summary>
		public static string get_group_name(IntPtr obj){
			int len = 0;
			var ptr = _get_group_name(obj, ref len);

			// A negative len throws OverflowException here, and a len of 0 produces an empty
			// string.
			byte[] buf = new byte[len];
			System.Runtime.InteropServices.Marshal.Copy(ptr, buf, 0, len);
			// Decodes exactly len bytes as UTF-8, with U+FFFD substituted for malformed sequences.
			return System.Text.Encoding.UTF8.GetString(buf);
		}

		public static bool has_group_position(IntPtr obj){
			return 1 == _has_group_position(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_group_position", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_group_position(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_group_position", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_group_position(IntPtr obj);

		/// <summary>
		/// deloy is spelled as in the exported symbol, and the EntryPoint string must keep matching
		/// it.
		/// </summary>
		public static bool has_deloy(IntPtr obj){
			return 1 == _has_deloy(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_deloy", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_deloy(IntPtr obj);
		/// <summary>
		/// Another nested field returned as a raw IntPtr.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_deloy", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_deloy(IntPtr obj);

		public static bool has_official_position(IntPtr obj){
			return 1 == _has_official_position(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_official_position", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_official_position(IntPtr obj);
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_official_position", CallingConvention = CallingConvention.Cdecl)] 
			public static extern int get_official_position(IntPtr obj);

		public static bool has_horse(IntPtr obj){
			return 1 == _has_horse(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_horse", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_horse(IntPtr obj);
		/// <summary>
		/// Returned as a raw IntPtr like the other nested fields.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_horse", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_horse(IntPtr obj);

		public static bool has_godweapon(IntPtr obj){
			return 1 == _has_godweapon(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_godweapon", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_godweapon(IntPtr obj);
		/// <summary>
		/// Also returned as a raw IntPtr, with no managed copy made.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_godweapon", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_godweapon(IntPtr obj);

		public static bool has_achieve_data(IntPtr obj){
			return 1 == _has_achieve_data(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_achieve_data", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_achieve_data(IntPtr obj);
		/// <summary>
		/// Returned as a raw IntPtr; check has_achieve_data before using it, since this getter does
		/// not.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_achieve_data", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_achieve_data(IntPtr obj);
		
		public static bool has_cross1v1(IntPtr obj){
			return 1 == _has_cross1v1(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_cross1v1", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_cross1v1(IntPtr obj);
		/// <summary>
		/// Returns an IntPtr exactly as get_equip does, so the same presence check applies through
		/// has_cross1v1.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_cross1v1", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_cross1v1(IntPtr obj);

		public static bool has_cross3v3(IntPtr obj){
			return 1 == _has_cross3v3(obj);
		}
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_has_cross3v3", CallingConvention = CallingConvention.Cdecl)] 
			private static extern int _has_cross3v3(IntPtr obj);
		/// <summary>
		/// The last nested getter, with the same raw-pointer contract as the ones above it, checked
		/// through has_cross3v3.
		/// </summary>
		[DllImport ("libproto", EntryPoint = "Proto_PlayerInfo_get_cross3v3", CallingConvention = CallingConvention.Cdecl)] 
			public static extern IntPtr get_cross3v3(IntPtr obj);
	}
}
