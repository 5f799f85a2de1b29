/*
 * Exposes three message types from the native library "libproto" to C# through P/Invoke, with each
 * nested class mapping one message's exported C functions to static methods. An object lives in
 * native memory as an opaque IntPtr handle: Create returns it, every accessor, Parse, Serialize,
 * Clear and CopyFrom take it as their first argument, and Free is the only release call exposed.
 * Scalar fields cross the boundary as int or long directly. String fields come back as a pointer
 * plus byte length that the C# side copies and decodes as UTF-8. The private native presence
 * checks return int and are turned into bool by public wrappers.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public partial class Proto
{
    #region PlayerRankInfo
    /// <summary>
    /// Binds one native message type that has scalar fields, two string fields and a repeated equip
    /// field; the class holds no state of its own, so every call needs the handle obtained from
    /// Create.
    /// </summary>
    public class PlayerRankInfo
    {
        /// <summary>
        /// Returns a new native handle; because the managed side keeps only an IntPtr, the garbage
        /// collector never reclaims it, so each handle from here has to reach Free exactly once.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_PlayerRankInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        /// <summary>
        /// After this call the handle must not be passed to any other method in this class, since
        /// every method dereferences it in native code.
        /// </summary>
        [DllImport("libproto", EntryPoint = "free_Proto_PlayerRankInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        /// <summary>
        /// Unlike Free, Clear leaves the handle usable, so a handle can be cleared and filled again
        /// instead of being freed and recreated.
        /// </summary>
        [DllImport("libproto", EntryPoint = "clear_Proto_PlayerRankInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        /// <summary>
        /// The first argument is the target and the second, named from, is the source; both must be
        /// live handles of this same message type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_PlayerRankInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj,IntPtr from);

        /// <summary>
        /// buf is a raw pointer and size a byte count, so a managed byte array has to be pinned or
        /// copied into unmanaged memory before the call; the int result is passed back without
        /// being interpreted here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_parse_from_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj,IntPtr buf,int size);

        /// <summary>
        /// Writes into a caller-supplied buffer of size bytes, so the same pinning or unmanaged
        /// allocation rule as Parse applies; the int result is returned unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_serialize_to_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

        #region has_name
        /// <summary>
        /// Private because its int result is only read through has_name, which reduces it to a
        /// bool.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_name", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_name(IntPtr obj);

        /// <summary>
        /// The LPWStr marshaling hands native code a null-terminated UTF-16 copy of str that exists
        /// only for the duration of the call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_name(IntPtr obj,[MarshalAsAttribute(UnmanagedType.LPWStr)]string str);

        /// <summary>
        /// Returns a pointer to the name's bytes and writes their byte count into len; get_name is
        /// the only reader, and it copies the bytes out before returning.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_name", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern IntPtr _get_name(IntPtr obj, ref int len);
        #endregion
        #region has_occupation
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_occupation", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_occupation(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_occupation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_occupation(IntPtr obj,int val);

        /// <summary>
        /// Returns the stored int directly without consulting has_occupation, so only
        /// has_occupation tells an unset field apart from a set one.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_occupation", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_occupation(IntPtr obj);
        #endregion
        #region has_camp
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_camp", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_camp(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_camp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_camp(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_camp", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_camp(IntPtr obj);
        #endregion
        #region has_groupname
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_groupname", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_groupname(IntPtr obj);

        /// <summary>
        /// Uses the same UTF-16 LPWStr marshaling as set_name.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_groupname", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_groupname(IntPtr obj,[MarshalAsAttribute(UnmanagedType.LPWStr)]string str);

        /// <summary>
        /// Same pointer plus byte-length contract as _get_name, read only through get_groupname.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_groupname", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern IntPtr _get_groupname(IntPtr obj, ref int len);
        #endregion
        #region has_level
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_level", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_level(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_level", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_level(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_level", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_level(IntPtr obj);
        #endregion
        #region has_money
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_money", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_money(IntPtr obj);

        /// <summary>
        /// money is the one 64-bit field in this class, so both the setter and the getter use long;
        /// an int passed in is widened without loss.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_money", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_money(IntPtr obj,long val);

        /// <summary>
        /// Returns a long; narrowing the result to int would silently drop high bits for values
        /// beyond about 2.1 billion.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_money", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern long get_money(IntPtr obj);
        #endregion
        #region has_fightvalue
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_fightvalue", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_fightvalue(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_fightvalue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_fightvalue(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_fightvalue", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_fightvalue(IntPtr obj);
        #endregion
        #region has_sn
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_sn", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_sn(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_sn", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_sn(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_sn", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_sn(IntPtr obj);
        #endregion
        #region Repated equip
        /// <summary>
        /// Reports how many equip elements the handle holds; unlike the singular fields, equip has
        /// no has_ check, and a count of zero stands for empty.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_size_equip", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int equip_size(IntPtr obj);

        /// <summary>
        /// Appends a new element to equip and returns its native pointer; that pointer is not
        /// passed to Free here, since only the top-level handle has a Free call.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_add_equip", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern IntPtr add_equip(IntPtr obj);


        /// <summary>
        /// index is forwarded to native code unchanged; nothing on the C# side checks it against
        /// equip_size.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_equip", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern IntPtr get_equip(IntPtr obj,int index);
        #endregion
        #region has_achievepoint
        /// <summary>
        /// The achievepoint binding follows the same has, set and get pattern as the other int
        /// fields, and its has_ wrapper is declared in the region below.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_has_achievepoint", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_achievepoint(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_set_achievepoint", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_achievepoint(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PlayerRankInfo_get_achievepoint", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_achievepoint(IntPtr obj);
        #endregion

        #region Is_XXX
        /// <summary>
        /// Only an exact 1 from native code counts as present: a result of 0 gives false, and so
        /// would 2 or -1.
        /// </summary>
        public static bool has_name(IntPtr obj)
        {
            return _has_name(obj)  ==  1;
        }

        /// <summary>
        /// Builds a managed string from native bytes in three steps: fetch the pointer and length,
        /// copy into a managed array, then decode.
        /// </summary>
        public static string get_name(IntPtr obj)
        {
            // len starts at 0 and is overwritten by the native call through ref, so its starting
            // value is not meant to be read as a length.
            int len = 0;
            // value points into native memory; it is read right away and never stored, so the
            // string returned does not depend on that memory.
            var value = _get_name(obj, ref len);
            // len is a byte count, not a character count: for example, 6 bytes holding two 3-byte
            // UTF-8 characters give a 2-character string.
            byte[] nameBuf = new byte[len];
            // Copies exactly len bytes from the native pointer; a len larger than the real data
            // would read past it, because nothing here checks the two against each other.
            System.Runtime.InteropServices.Marshal.Copy(value, nameBuf, 0, len);
            // Decodes as UTF-8; byte sequences that are not valid UTF-8 become replacement
            // characters rather than throwing.
            return Encoding.UTF8.GetString(nameBuf);
        }

        public static bool has_occupation(IntPtr obj)
        {
            return _has_occupation(obj)  ==  1;
        }

        public static bool has_camp(IntPtr obj)
        {
            return _has_camp(obj)  ==  1;
        }

        public static bool has_groupname(IntPtr obj)
        {
            return _has_groupname(obj)  ==  1;
        }

        /// <summary>
        /// Reads groupname the same way get_name reads name: a pointer and byte length from native
        /// code, copied into a byte array and decoded as UTF-8.
        /// </summary>
        public static string get_groupname(IntPtr obj)
        {
            int len = 0;
            var value = _get_groupname(obj, ref len);
            byte[] nameBuf = new byte[len];
            System.Runtime.InteropServices.Marshal.Copy(value, nameBuf, 0, len);
            return Encoding.UTF8.GetString(nameBuf);
        }

        public static bool has_level(IntPtr obj)
        {
            return _has_level(obj)  ==  1;
        }

        public static bool has_money(IntPtr obj)
        {
            return _has_money(obj)  ==  1;
        }

        public static bool has_fightvalue(IntPtr obj)
        {
            return _has_fightvalue(obj)  ==  1;
        }

        public static bool has_sn(IntPtr obj)
        {
            return _has_sn(obj)  ==  1;
        }


        public static bool has_achievepoint(IntPtr obj)
        {
            return _has_achievepoint(obj)  ==  1;
        }

        #endregion
    }
    #endregion
    #region PreciousMedicinesAddProeryty
    /// <summary>
    /// Binds a second native message type whose fields are all int, each with a set, a get and a
    /// has_ check; it has no string or repeated fields, so every accessor passes values by value.
    /// </summary>
    public class PreciousMedicinesAddProeryty
    {
        /// <summary>
        /// Creates a native instance of this message type; its handle must be released with this
        /// class's Free, not with the Free of another nested class.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_PreciousMedicinesAddProeryty", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_PreciousMedicinesAddProeryty", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_PreciousMedicinesAddProeryty", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_PreciousMedicinesAddProeryty", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj,IntPtr from);

        /// <summary>
        /// Parse and Serialize carry the same buffer contract as in PlayerRankInfo: an unmanaged or
        /// pinned pointer and a byte size, with the int result passed through.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_parse_from_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj,IntPtr buf,int size);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_serialize_to_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

        #region has_max_hp
        /// <summary>
        /// Each field region here holds a private presence check, a setter and a getter; a new
        /// field needs all three plus a public has_ wrapper in the region further down.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_max_hp", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_max_hp(IntPtr obj);

        /// <summary>
        /// Taking int means values are limited to the 32-bit signed range on the C# side.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_max_hp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_max_hp(IntPtr obj,int val);

        /// <summary>
        /// As with every getter here, the value comes back without any presence check; call
        /// has_max_hp first to know whether it was set.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_max_hp", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_max_hp(IntPtr obj);
        #endregion
        #region has_atk
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_atk", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_atk(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_atk", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_atk(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_atk", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_atk(IntPtr obj);
        #endregion
        #region has_def
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_def", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_def(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_def", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_def(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_def", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_def(IntPtr obj);
        #endregion
        #region has_hit
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_hit", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_hit(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_hit", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_hit(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_hit", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_hit(IntPtr obj);
        #endregion
        #region has_dodge
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_dodge", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_dodge(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_dodge", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_dodge(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_dodge", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_dodge(IntPtr obj);
        #endregion
        #region has_crit
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_crit", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_crit(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_crit", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_crit(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_crit", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_crit(IntPtr obj);
        #endregion
        #region has_crit_avoid
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_crit_avoid", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_crit_avoid(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_crit_avoid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_crit_avoid(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_crit_avoid", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_crit_avoid(IntPtr obj);
        #endregion
        #region has_wind_atk
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_wind_atk", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_wind_atk(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_wind_atk", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_wind_atk(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_wind_atk", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_wind_atk(IntPtr obj);
        #endregion
        #region has_thunder_atk
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_thunder_atk", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_thunder_atk(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_thunder_atk", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_thunder_atk(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_thunder_atk", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_thunder_atk(IntPtr obj);
        #endregion
        #region has_fire_atk
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_fire_atk", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_fire_atk(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_fire_atk", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_fire_atk(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_fire_atk", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_fire_atk(IntPtr obj);
        #endregion
        #region has_wind_def
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_wind_def", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_wind_def(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_wind_def", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_wind_def(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_wind_def", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_wind_def(IntPtr obj);
        #endregion
        #region has_thunder_def
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_thunder_def", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_thunder_def(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_thunder_def", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_thunder_def(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_thunder_def", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_thunder_def(IntPtr obj);
        #endregion
        #region has_fire_def
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_has_fire_def", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_fire_def(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_set_fire_def", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_fire_def(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesAddProeryty_get_fire_def", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_fire_def(IntPtr obj);
        #endregion

        #region Is_XXX
        /// <summary>
        /// Turns the native presence flag into a bool by comparing with 1, so only an exact 1
        /// counts as present.
        /// </summary>
        public static bool has_max_hp(IntPtr obj)
        {
            return _has_max_hp(obj)  ==  1;
        }

        public static bool has_atk(IntPtr obj)
        {
            return _has_atk(obj)  ==  1;
        }

        public static bool has_def(IntPtr obj)
        {
            return _has_def(obj)  ==  1;
        }

        public static bool has_hit(IntPtr obj)
        {
            return _has_hit(obj)  ==  1;
        }

        public static bool has_dodge(IntPtr obj)
        {
            return _has_dodge(obj)  ==  1;
        }

        public static bool has_crit(IntPtr obj)
        {
            return _has_crit(obj)  ==  1;
        }

        /// <summary>
        /// Same comparison with 1 as the other has_ wrappers; the field name carries an underscore,
        /// matching its native export name.
        /// </summary>
        public static bool has_crit_avoid(IntPtr obj)
        {
            return _has_crit_avoid(obj)  ==  1;
        }

        public static bool has_wind_atk(IntPtr obj)
        {
            return _has_wind_atk(obj)  ==  1;
        }

        public static bool has_thunder_atk(IntPtr obj)
        {
            return _has_thunder_atk(obj)  ==  1;
        }

        public static bool has_fire_atk(IntPtr obj)
        {
            return _has_fire_atk(obj)  ==  1;
        }

        public static bool has_wind_def(IntPtr obj)
        {
            return _has_wind_def(obj)  ==  1;
        }

        public static bool has_thunder_def(IntPtr obj)
        {
            return _has_thunder_def(obj)  ==  1;
        }

        /// <summary>
        /// Last of the thirteen presence wrappers in this class, one for each field region above.
        /// </summary>
        public static bool has_fire_def(IntPtr obj)
        {
            return _has_fire_def(obj)  ==  1;
        }

        #endregion
    }
    #endregion
    #region PreciousMedicinesEatedInfo
    /// <summary>
    /// Binds a small native message type with two int fields, need_info and count, using the same
    /// Create, Free, Parse and Serialize handle lifecycle as the other two classes.
    /// </summary>
    public class PreciousMedicinesEatedInfo
    {
        /// <summary>
        /// Returns a handle for this message type only; passing it to another class's methods would
        /// call a native function that expects a different layout.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_PreciousMedicinesEatedInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_PreciousMedicinesEatedInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_PreciousMedicinesEatedInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        [DllImport("libproto", EntryPoint = "copyfrom_Proto_PreciousMedicinesEatedInfo", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj,IntPtr from);

        /// <summary>
        /// Parse fills the handle from buf; passing a handle that already holds data into Parse,
        /// rather than calling Clear first, leaves the outcome to native code.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_parse_from_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj,IntPtr buf,int size);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_serialize_to_buf", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj,IntPtr buf,int size);

        #region has_need_info
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_has_need_info", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_need_info(IntPtr obj);

        /// <summary>
        /// Stores need_info as a plain int; its presence is read back only through has_need_info.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_set_need_info", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_need_info(IntPtr obj,int val);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_get_need_info", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_need_info(IntPtr obj);
        #endregion
        #region has_count
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_has_count", CallingConvention  =  CallingConvention.Cdecl)]
        private static extern int _has_count(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_set_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_count(IntPtr obj,int val);

        /// <summary>
        /// Returns count as an int without consulting has_count, so a caller that needs to know
        /// whether count was set has to call has_count separately.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_PreciousMedicinesEatedInfo_get_count", CallingConvention  =  CallingConvention.Cdecl)]
        public static extern int get_count(IntPtr obj);
        #endregion

        #region Is_XXX
        /// <summary>
        /// A native result of 1 maps to true; any other value, 0 included, maps to false.
        /// </summary>
        public static bool has_need_info(IntPtr obj)
        {
            return _has_need_info(obj)  ==  1;
        }

        /// <summary>
        /// Same conversion as has_need_info, applied to the count field's native presence flag.
        /// </summary>
        public static bool has_count(IntPtr obj)
        {
            return _has_count(obj)  ==  1;
        }

        #endregion
    }
    #endregion
}
