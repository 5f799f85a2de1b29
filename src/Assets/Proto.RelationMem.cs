/*
 * Declares P/Invoke entry points into the native libproto library for one relation member message.
 * Each field gets a setter and a getter that take the native object pointer obj, and eight fields
 * also get a private presence probe; name and sn have none. All calls use Cdecl, and each entry
 * name is Proto_RelationMem_ followed by the accessor name, so a misspelt entry compiles and only
 * fails with EntryPointNotFoundException at its first call. obj must point to a live native
 * object; nothing here checks it.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

// 好友成员(Proto.RelationMem)的导出声明; has_ 与 get_name 的包装在 Assets/Proto.cs
public partial class Proto {
public partial class RelationMem {
	/// <summary>
	/// The string is marshalled as a null-terminated UTF-16 buffer for the duration of the call.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_name", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

	/// <summary>
	/// Private; returns a raw pointer and writes a length into len, so a caller has to turn the two
	/// into a string.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_name", CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr _get_name(IntPtr obj, ref int len);

	/// <summary>
	/// sn is read and written directly, with no presence probe.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_sn(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_sn", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_sn(IntPtr obj);

	/// <summary>
	/// The presence probes are private and return their flag as a plain int.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_bits", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_bits(IntPtr obj);

	/// <summary>
	/// set_bits writes the field named bits; it is a different entry from the _has_bits probe above
	/// it.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_bits", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_bits(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_bits", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_bits(IntPtr obj);

	/// <summary>
	/// enemytime here and enemytimes further down are two separate fields with separate entry
	/// points, and swapping them still compiles.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_enemytime", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_enemytime(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_enemytime", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_enemytime(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_enemytime", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_enemytime(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_vip_level", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_vip_level(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_vip_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_vip_level(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_vip_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_vip_level(IntPtr obj);

	/// <summary>
	/// The your_ fields are all plain 32-bit ints, each with its own probe, setter and getter.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_your_level", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_your_level(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_your_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_your_level(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_your_level", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_your_level(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_your_occupation", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_your_occupation(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_your_occupation", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_your_occupation(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_your_occupation", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_your_occupation(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_your_camp", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_your_camp(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_your_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_your_camp(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_your_camp", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_your_camp(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_your_fightvalue", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_your_fightvalue(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_your_fightvalue", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_your_fightvalue(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_your_fightvalue", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_your_fightvalue(IntPtr obj);

	/// <summary>
	/// Last of the eight probed fields; adding a field needs its own matching triple of
	/// declarations.
	/// </summary>
	[DllImport("libproto", EntryPoint = "Proto_RelationMem_has_enemytimes", CallingConvention = CallingConvention.Cdecl)]
	static extern int _has_enemytimes(IntPtr obj);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_set_enemytimes", CallingConvention = CallingConvention.Cdecl)]
	public static extern void set_enemytimes(IntPtr obj, int val);

	[DllImport("libproto", EntryPoint = "Proto_RelationMem_get_enemytimes", CallingConvention = CallingConvention.Cdecl)]
	public static extern int get_enemytimes(IntPtr obj);
}
}
