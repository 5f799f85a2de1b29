/*
 * Binds a native record whose only content is a repeated rank_info list. rank_info_size reports
 * how many entries exist, add_rank_info appends one and returns its handle, and get_rank_info
 * returns the handle at an index. Create, Free, Clear, CopyFrom, Parse and Serialize act on the
 * whole record.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto
{
    public class MarsTowerRank
    {
	    [DllImport("libproto", EntryPoint = "create_Proto_MarsTowerRank", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr Create();

	    [DllImport("libproto", EntryPoint = "free_Proto_MarsTowerRank", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Free(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "clear_Proto_MarsTowerRank", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void Clear(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "copyfrom_Proto_MarsTowerRank", CallingConvention = CallingConvention.Cdecl)]
	    public extern static void CopyFrom(IntPtr obj, IntPtr from);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerRank_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Parse(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerRank_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int Serialize(IntPtr obj, IntPtr buf, int size);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerRank_size_rank_info", CallingConvention = CallingConvention.Cdecl)]
	    public extern static int rank_info_size(IntPtr obj);

	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerRank_add_rank_info", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr add_rank_info(IntPtr obj);

	    /// <summary>
	    /// index is a position in the list counted by rank_info_size. The list can only grow
	    /// through add_rank_info, since no member here takes an index to write with.
	    /// </summary>
	    [DllImport("libproto", EntryPoint = "Proto_MarsTowerRank_get_rank_info", CallingConvention = CallingConvention.Cdecl)]
	    public extern static IntPtr get_rank_info(IntPtr obj, int index);
    }
}
