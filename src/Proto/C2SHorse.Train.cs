/*
 * Exposes one native message type, TrainInfoUpdate nested in Proto.C2SHorse, to C# through
 * P/Invoke calls into the libproto library using the Cdecl convention. The managed side stores
 * nothing: every member is static and takes the native object as an IntPtr. A handle such as the
 * one Create returns is passed through Clear, CopyFrom, Parse, Serialize and the per-field calls.
 * Each of the fourteen integer fields has the same four members: a private raw presence check, a
 * setter, a getter, and a public bool wrapper that returns true only when the native int equals 1.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
public partial class C2SHorse {

/// <summary>
/// Holds no instance fields and only static members, so creating an instance achieves nothing; all
/// message data lives in the native object behind the handle.
/// </summary>
public class TrainInfoUpdate {

/// <summary>
/// The EntryPoint string, not the C# method name, chooses the exported symbol. Renaming the method
/// is harmless, but a wrong string only fails at the first call, with EntryPointNotFoundException.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SHorse_TrainInfoUpdate")]
public static extern System.IntPtr Create();

/// <summary>
/// The IntPtr is passed by value, so this call cannot reset the caller's variable. Every copy of
/// the same handle still holds the old address afterwards.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SHorse_TrainInfoUpdate")]
public static extern void Free(IntPtr obj);

/// <summary>
/// Works on the native object in place and returns void, so the managed side gets no signal about
/// the result.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SHorse_TrainInfoUpdate")]
public static extern void Clear(IntPtr obj);

/// <summary>
/// Both arguments are untyped IntPtr values, so the compiler cannot catch them being swapped. The
/// parameter names give obj as the target and from as the source.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SHorse_TrainInfoUpdate")]
public static extern void CopyFrom(IntPtr obj, IntPtr from);

/// <summary>
/// buf is a raw pointer and size a 32-bit int, so the caller must supply unmanaged or pinned memory
/// of at least size bytes, for example from Marshal.AllocHGlobal. The int result is returned
/// unchanged and is defined by the native code.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_parse_from_buf")]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);

/// <summary>
/// Uses the same buffer contract as Parse, with size bounding the region passed to the native side.
/// The int result is returned raw, so any check on it belongs to the caller.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_serialize_to_buf")]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

/// <summary>
/// Kept private so callers use the bool wrapper below instead of interpreting the native int
/// themselves.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_max_hp")]
private static extern int _has_train_max_hp(System.IntPtr obj);

/// <summary>
/// val is marshalled as a 32-bit signed int, so a long or any value outside Int32 range has to be
/// narrowed by the caller first.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_max_hp")]
public static extern void set_train_max_hp(System.IntPtr obj, int val);

/// <summary>
/// Nothing here consults the presence check. The returned number alone cannot tell an unset field
/// from a stored 0, so pair it with has_train_max_hp when that matters.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_max_hp")]
public static extern int get_train_max_hp(System.IntPtr obj);

/// <summary>
/// Only an exact 1 maps to true. A return of 0, a negative number, or another nonzero value such as
/// 2 all give false, unlike the C habit of treating any nonzero value as true.
/// </summary>
public static bool has_train_max_hp(System.IntPtr obj) {
  return _has_train_max_hp(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_atk")]
private static extern int _has_train_atk(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_atk")]
public static extern void set_train_atk(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_atk")]
public static extern int get_train_atk(System.IntPtr obj);

/// <summary>
/// Applies the same 1-only rule as has_train_max_hp. Each later has_ wrapper in this class repeats
/// it for its own field.
/// </summary>
public static bool has_train_atk(System.IntPtr obj) {
  return _has_train_atk(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_def")]
private static extern int _has_train_def(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_def")]
public static extern void set_train_def(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_def")]
public static extern int get_train_def(System.IntPtr obj);

public static bool has_train_def(System.IntPtr obj) {
  return _has_train_def(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_hit")]
private static extern int _has_train_hit(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_hit")]
public static extern void set_train_hit(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_hit")]
public static extern int get_train_hit(System.IntPtr obj);

public static bool has_train_hit(System.IntPtr obj) {
  return _has_train_hit(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_dodge")]
private static extern int _has_train_dodge(System.IntPtr obj);

/// <summary>
/// Writes only the dodge field of the object behind obj. Other fields keep their values, so several
/// setters can be called in any order before Serialize.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_dodge")]
public static extern void set_train_dodge(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_dodge")]
public static extern int get_train_dodge(System.IntPtr obj);

public static bool has_train_dodge(System.IntPtr obj) {
  return _has_train_dodge(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_crit")]
private static extern int _has_train_crit(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_crit")]
public static extern void set_train_crit(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_crit")]
public static extern int get_train_crit(System.IntPtr obj);

public static bool has_train_crit(System.IntPtr obj) {
  return _has_train_crit(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_crit_avoid")]
private static extern int _has_train_crit_avoid(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_crit_avoid")]
public static extern void set_train_crit_avoid(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_crit_avoid")]
public static extern int get_train_crit_avoid(System.IntPtr obj);

public static bool has_train_crit_avoid(System.IntPtr obj) {
  return _has_train_crit_avoid(obj) == 1;
}

/// <summary>
/// The elemental attack fields (wind, thunder, fire) and the defence fields that follow each have
/// their own set, get and has entry points. Changing one element never goes through another
/// element's symbols.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_wind_atk")]
private static extern int _has_train_wind_atk(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_wind_atk")]
public static extern void set_train_wind_atk(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_wind_atk")]
public static extern int get_train_wind_atk(System.IntPtr obj);

public static bool has_train_wind_atk(System.IntPtr obj) {
  return _has_train_wind_atk(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_thunder_atk")]
private static extern int _has_train_thunder_atk(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_thunder_atk")]
public static extern void set_train_thunder_atk(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_thunder_atk")]
public static extern int get_train_thunder_atk(System.IntPtr obj);

/// <summary>
/// Uses the same exact-1 comparison as the other wrappers. For example, a raw value of 1 gives true
/// and a raw value of 0 gives false.
/// </summary>
public static bool has_train_thunder_atk(System.IntPtr obj) {
  return _has_train_thunder_atk(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_fire_atk")]
private static extern int _has_train_fire_atk(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_fire_atk")]
public static extern void set_train_fire_atk(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_fire_atk")]
public static extern int get_train_fire_atk(System.IntPtr obj);

public static bool has_train_fire_atk(System.IntPtr obj) {
  return _has_train_fire_atk(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_wind_def")]
private static extern int _has_train_wind_def(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_wind_def")]
public static extern void set_train_wind_def(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_wind_def")]
public static extern int get_train_wind_def(System.IntPtr obj);

public static bool has_train_wind_def(System.IntPtr obj) {
  return _has_train_wind_def(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_thunder_def")]
private static extern int _has_train_thunder_def(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_thunder_def")]
public static extern void set_train_thunder_def(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_thunder_def")]
public static extern int get_train_thunder_def(System.IntPtr obj);

public static bool has_train_thunder_def(System.IntPtr obj) {
  return _has_train_thunder_def(obj) == 1;
}

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_train_fire_def")]
private static extern int _has_train_fire_def(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_train_fire_def")]
public static extern void set_train_fire_def(System.IntPtr obj, int val);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_train_fire_def")]
public static extern int get_train_fire_def(System.IntPtr obj);

public static bool has_train_fire_def(System.IntPtr obj) {
  return _has_train_fire_def(obj) == 1;
}

/// <summary>
/// free_train_times is the last field and follows the same pattern, though its name does not start
/// with train_ like the others. Its symbols are spelled exactly as in the EntryPoint strings.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_has_free_train_times")]
private static extern int _has_free_train_times(System.IntPtr obj);

[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_set_free_train_times")]
public static extern void set_free_train_times(System.IntPtr obj, int val);

/// <summary>
/// Like the other getters, the result is a plain int read straight from native code, with no
/// conversion or range check on the managed side.
/// </summary>
[DllImport("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SHorse_TrainInfoUpdate_get_free_train_times")]
public static extern int get_free_train_times(System.IntPtr obj);

/// <summary>
/// Wraps the final raw presence check with the same exact-1 comparison, so callers see a bool like
/// every other field.
/// </summary>
public static bool has_free_train_times(System.IntPtr obj) {
  return _has_free_train_times(obj) == 1;
}
}

}
}
