/*
 * Binds a message that holds a repeated push_items list and a nested record type,
 * OneHolidayActivityContent, to native libproto functions through static Cdecl P/Invoke methods on
 * opaque IntPtr handles. The outer class manages its own handle and reaches list elements as
 * further IntPtr values through a count, an add call and an indexed get. The nested class has its
 * own create, free, clear, copy, parse and serialize entry points plus accessors for an activity
 * type, four item id and count pairs, two integer params and three text fields. Integer presence
 * flags become bool only when the native result is exactly 1, and text is read back by copying a
 * native byte run and decoding it as UTF-8. No managed state is kept; all values stay in native
 * memory.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using Model;

public partial class Proto
{
	public partial class Misc
	{
		public class ResponseHolidayActivityContent
		{
			/// <summary>
			/// Create returns the handle for the outer message; every outer method takes it as obj,
			/// and handles from this Create are distinct from those made by the nested class's
			/// Create.
			/// </summary>
			[DllImport("libproto", EntryPoint = "create_Proto_Misc_ResponseHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			[DllImport("libproto", EntryPoint = "free_Proto_Misc_ResponseHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ResponseHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ResponseHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj, IntPtr buf, int size);
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

			/// <summary>
			/// The list has no has_ check; its presence is read from the count this returns, with 0
			/// meaning an empty list.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_size_push_items", CallingConvention = CallingConvention.Cdecl)]
			public static extern int push_items_size(IntPtr obj);
			/// <summary>
			/// Returns a bare IntPtr from the native side; the wrapper neither checks nor wraps it,
			/// so the caller decides how to use the pointer.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_add_push_items", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr add_push_items(IntPtr obj);
			/// <summary>
			/// Takes the owning handle and an int index; the range of indexes a caller can use is
			/// bounded by the count push_items_size reports.
			/// </summary>
			[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_get_push_items", CallingConvention = CallingConvention.Cdecl)]
			public static extern IntPtr get_push_items(IntPtr obj, int index);

			/// <summary>
			/// A second record type with its own native functions, all named with the outer class
			/// name as a prefix; its handles are created and released through its own Create and
			/// Free, not the outer ones.
			/// </summary>
			public class OneHolidayActivityContent
			{
				[DllImport("libproto", EntryPoint = "create_Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
				public static extern IntPtr Create();
				[DllImport("libproto", EntryPoint = "free_Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Free(IntPtr obj);
				[DllImport("libproto", EntryPoint = "clear_Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
				public static extern void Clear(IntPtr obj);
				[DllImport("libproto", EntryPoint = "copyfrom_Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent", CallingConvention = CallingConvention.Cdecl)]
				public static extern void CopyFrom(IntPtr obj, IntPtr from);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Parse(IntPtr obj, IntPtr buf, int size);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
				public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

				/// <summary>
				/// Bound by method name because no EntryPoint is given; the public
				/// has_activity_type wraps it.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_activity_type(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_activity_type", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_activity_type(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_activity_type", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_activity_type(IntPtr obj);
				public static bool has_activity_type(IntPtr obj)
				{
					// Maps the native int to bool by testing for exactly 1; any other value,
					// including 0 and -1, reads as absent.
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_activity_type(obj) == 1 ? true : false;
				}

				/// <summary>
				/// The four item slots come as id and count pairs numbered 1 to 4, each field with
				/// its own native has_ check, so a reader has to test item_id1 and item_count1
				/// separately rather than infer one from the other.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id1(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_id1", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_id1(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_id1", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_id1(IntPtr obj);
				public static bool has_item_id1(IntPtr obj)
				{
					// Same exactly-1 test as the other presence checks.
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id1(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count1(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_count1", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_count1(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_count1", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_count1(IntPtr obj);
				public static bool has_item_count1(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count1(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id2(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_id2", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_id2(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_id2", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_id2(IntPtr obj);
				public static bool has_item_id2(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id2(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count2(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_count2", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_count2(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_count2", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_count2(IntPtr obj);
				public static bool has_item_count2(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count2(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id3(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_id3", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_id3(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_id3", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_id3(IntPtr obj);
				public static bool has_item_id3(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id3(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count3(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_count3", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_count3(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_count3", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_count3(IntPtr obj);
				public static bool has_item_count3(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count3(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id4(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_id4", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_id4(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_id4", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_id4(IntPtr obj);
				public static bool has_item_id4(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_id4(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count4(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_item_count4", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_item_count4(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_item_count4", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_item_count4(IntPtr obj);
				public static bool has_item_count4(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_item_count4(obj) == 1 ? true : false;
				}

				/// <summary>
				/// param1 and param2 are plain int fields with the same presence and accessor
				/// pattern as the item pairs.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_param1(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_param1", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_param1(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_param1", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_param1(IntPtr obj);
				public static bool has_param1(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_param1(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_param2(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_param2", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_param2(IntPtr obj, int val);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_param2", CallingConvention = CallingConvention.Cdecl)]
				public static extern int get_param2(IntPtr obj);
				public static bool has_param2(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_param2(obj) == 1 ? true : false;
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_name(IntPtr obj);
				/// <summary>
				/// LPWStr marshaling passes the managed string as a null-terminated UTF-16 buffer
				/// that lives only for the duration of the call.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_name", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
				/// <summary>
				/// Returns a pointer to the text bytes and writes their count through the ref int,
				/// so no terminator is needed to find the end.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern IntPtr Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_name(IntPtr obj, ref int len);
				public static bool has_name(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_name(obj) == 1 ? true : false;
				}

				/// <summary>
				/// Builds a managed string from the native bytes in three steps: get the pointer
				/// and length, copy the bytes, decode them.
				/// </summary>
				public static string get_name(IntPtr obj)
				{
					// Starts at 0 and is overwritten by the native call; if the native side leaves
					// it at 0, the array is empty and the result is an empty string.
					int len = 0;
					IntPtr head = Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_name(obj, ref len);
					// The array has exactly len bytes; a negative len would make this allocation
					// throw OverflowException.
					byte[] buf = new byte[len];
					// Copies the bytes into managed memory, so the returned string no longer
					// depends on the native buffer once this method returns.
					System.Runtime.InteropServices.Marshal.Copy(head, buf, 0, len);
					// Decodes as UTF-8, so len counts bytes, not characters: for the bytes of
					// "hello" len is 5 and the string has 5 chars, but a character that takes
					// three UTF-8 bytes adds 3 to len and only 1 to the string length.
					return System.Text.Encoding.UTF8.GetString(buf);
				}

				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_content(IntPtr obj);
				/// <summary>
				/// content uses the same string handling as name: UTF-16 going in, a
				/// length-prefixed UTF-8 byte run coming out.
				/// </summary>
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_content", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_content(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern IntPtr Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_content(IntPtr obj, ref int len);
				public static bool has_content(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_content(obj) == 1 ? true : false;
				}

				/// <summary>
				/// Same copy-then-decode steps as get_name, applied to the content field.
				/// </summary>
				public static string get_content(IntPtr obj)
				{
					int len = 0;
					IntPtr head = Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_content(obj, ref len);
					byte[] buf = new byte[len];
					System.Runtime.InteropServices.Marshal.Copy(head, buf, 0, len);
					return System.Text.Encoding.UTF8.GetString(buf);
				}

				/// <summary>
				/// time is held as text, not as a number, so it is read and written only through
				/// the string accessors below.
				/// </summary>
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern int Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_time(IntPtr obj);
				[DllImport("libproto", EntryPoint = "Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_set_time", CallingConvention = CallingConvention.Cdecl)]
				public static extern void set_time(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
				[DllImport("libproto", CallingConvention = CallingConvention.Cdecl)]
				private static extern IntPtr Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_time(IntPtr obj, ref int len);
				public static bool has_time(IntPtr obj)
				{
					return Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_has_time(obj) == 1 ? true : false;
				}

				/// <summary>
				/// Same copy-then-decode steps as get_name; an empty array gives an empty string.
				/// </summary>
				public static string get_time(IntPtr obj)
				{
					int len = 0;
					IntPtr head = Proto_Misc_ResponseHolidayActivityContent_OneHolidayActivityContent_get_time(obj, ref len);
					byte[] buf = new byte[len];
					System.Runtime.InteropServices.Marshal.Copy(head, buf, 0, len);
					return System.Text.Encoding.UTF8.GetString(buf);
				}

			}
		}
	}
}
