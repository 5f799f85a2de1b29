/*
 * Exposes a native message type from libproto as static P/Invoke entry points and keeps no managed
 * state. Create hands back an IntPtr handle, and every other member takes that handle as its first
 * argument until Free is called with it. Data goes into the native object through the set_
 * functions or through Parse from a byte buffer. It comes back out through the get_ functions or
 * through Serialize. The presence of each of the five int fields is tested with the has_ wrappers
 * at the end of the class.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
	public partial class C2SToy { 
		/// <summary>
		/// The class holds only static externs and wrappers, so it has no fields and no finalizer,
		/// and nothing here releases the native object on its own. Nothing here checks a handle
		/// before passing it on, so a zero or already freed IntPtr goes straight to native code.
		/// </summary>
		public class ComposeToyResult
		{
			/// <summary>
			/// The runtime resolves the bare name libproto to the platform's library file. Cdecl
			/// must match how the native export was built; a mismatch corrupts the stack on 32-bit
			/// x86.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "create_Proto_C2SToy_ComposeToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport ("libproto", EntryPoint = "free_Proto_C2SToy_ComposeToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "clear_Proto_C2SToy_ComposeToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			/// <summary>
			/// Going by the parameter names, the destination handle comes first and the source
			/// second. Both are bare IntPtrs, so swapping them compiles without complaint.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "copyfrom_Proto_C2SToy_ComposeToyResult", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			/// <summary>
			/// The second DllImport at the end of this line is the attribute for Serialize on the
			/// next line, not part of Parse. Both calls pass a raw buffer pointer with a 32-bit int
			/// size, so a buffer over int.MaxValue bytes cannot be described. Both return an int
			/// that nothing in this class inspects.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// This import is private because the native side reports presence as an int. Callers
			/// use has_toy_index below, which turns that int into a bool.
			/// </summary>
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_has_toy_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_set_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_get_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_has_metrial_toy_index", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_metrial_toy_index(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_set_metrial_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_metrial_toy_index(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_get_metrial_toy_index", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_metrial_toy_index(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_has_toy_level", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_level(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_set_toy_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_level(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_get_toy_level", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_level(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_has_toy_ref", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_ref(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_set_toy_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_ref(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_get_toy_ref", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_ref(IntPtr obj);

			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_has_toy_starlevel", CallingConvention = CallingConvention.Cdecl)]
			private static extern int _has_toy_starlevel(IntPtr obj);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_set_toy_starlevel", CallingConvention = CallingConvention.Cdecl)]
			public static extern void set_toy_starlevel(IntPtr obj, int val);
			[DllImport ("libproto", EntryPoint = "Proto_C2SToy_ComposeToyResult_get_toy_starlevel", CallingConvention = CallingConvention.Cdecl)]
			public static extern int get_toy_starlevel(IntPtr obj);

			/// <summary>
			/// Only an exact 1 counts as present. A native result of 0, 2 or -1 all give false.
			/// </summary>
			public static bool has_toy_index(IntPtr obj){ return _has_toy_index(obj) == 1; }
			public static bool has_metrial_toy_index(IntPtr obj){ return _has_metrial_toy_index(obj) == 1; }
			public static bool has_toy_level(IntPtr obj){ return _has_toy_level(obj) == 1; }
			public static bool has_toy_ref(IntPtr obj){ return _has_toy_ref(obj) == 1; }
			public static bool has_toy_starlevel(IntPtr obj){ return _has_toy_starlevel(obj) == 1; }
		}
	}
}
