/*
 * Binds a native record with two optional 32-bit int fields, position and payreward_count, each
 * with a setter and a getter that call native code directly. The class is partial, and the
 * presence checks here are private imports that return an int.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public partial class MazeFindGem
    {
	    [DllImport("libproto", EntryPoint = "create_Proto_MazeFindGem", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    [DllImport("libproto", EntryPoint = "free_Proto_MazeFindGem", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MazeFindGem", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MazeFindGem", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    /// <summary>
	    /// Parse and Serialize take a raw buffer pointer and its size, so a managed byte array must
	    /// be pinned while the call runs.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    /// <summary>
	    /// _has_position returns the native presence flag as an int. The has_ wrappers elsewhere in
	    /// these bindings read 1 as true and anything else as false.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_has_position", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_position(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_set_position", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_position(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_get_position", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_position(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_has_payreward_count", CallingConvention = CallingConvention.Cdecl)]
	    static extern int _has_payreward_count(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_set_payreward_count", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void set_payreward_count(IntPtr obj, int val);

	    [DllImport("libproto", EntryPoint = "Proto_MazeFindGem_get_payreward_count", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int get_payreward_count(IntPtr obj);
    }
}
