/*
 * Wraps a native request message in libproto as static P/Invoke calls on an IntPtr handle that
 * Create returns and Free takes back. Two single int fields, toy_index and skill_index, are
 * written with set_, read with get_ and checked through has_ wrappers. The repeated int fields
 * metrail_indexs and metrail_toy_indexs are built with add_ and read back one position at a time.
 * Parse and Serialize move the whole message between the handle and a caller-supplied buffer.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
	public partial class C2SToy { 
		/// <summary>
		/// There are no fields and no finalizer, so responsibility for the native object rests with
		/// whoever called Create.
		/// </summary>
		public class FeedSkillRequest
		{
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SToy_FeedSkillRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SToy_FeedSkillRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SToy_FeedSkillRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SToy_FeedSkillRequest", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_has_toy_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_set_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_get_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_has_skill_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_skill_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_set_skill_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_skill_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_get_skill_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_skill_index(IntPtr obj);

			/// <summary>
			/// The list fields have no has_ function. The count from this call is the only way to
			/// tell that a list is empty, and it is the count to loop over when reading with
			/// get_metrail_indexs.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_size_metrail_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int metrail_indexs_size(IntPtr obj);
			/// <summary>
			/// Each call passes a single int and there is no bulk setter, so an array of n values
			/// takes n calls.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_add_metrail_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_metrail_indexs(IntPtr obj, int val);
			/// <summary>
			/// This reads by an int position rather than returning an array, so callers loop from 0
			/// up to the count from metrail_indexs_size.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_get_metrail_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_metrail_indexs(IntPtr obj, int index);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_size_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int metrail_toy_indexs_size(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_add_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern void add_metrail_toy_indexs(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_FeedSkillRequest_get_metrail_toy_indexs", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_metrail_toy_indexs(IntPtr obj, int index);
			/// <summary>
			/// Both wrappers apply the same == 1 test as elsewhere. Only the two single fields get
			/// one; the lists have no presence flag.
			/// </summary>
			public static bool has_toy_index(IntPtr obj){ return _has_toy_index(obj) == 1; }
			public static bool has_skill_index(IntPtr obj){ return _has_skill_index(obj) == 1; }
		}
	}
}
