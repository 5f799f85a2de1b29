/*
 * Declares P/Invoke bindings into the native library libproto for six message types. Each type is
 * a nested class of static methods that act on an opaque native handle (IntPtr). A caller gets a
 * handle from Create, reads and writes fields through the get_, set_ and add_ functions, moves
 * data with CopyFrom, Parse and Serialize, and releases the handle with Free. No managed object
 * holds state, so every call depends on the handle still being live. Only the presence checks and
 * the string reads have managed bodies: they turn the native int into a bool, or copy native UTF-8
 * bytes into a .NET string.
 */
using System;
using System.Runtime.InteropServices;
public partial class Proto
{
/// <summary>
/// Binding for a message with one optional int field. Entry points follow the pattern
/// create_/free_/clear_/copyfrom_Proto_&lt;Type&gt; and Proto_&lt;Type&gt;_&lt;action&gt;, so a
/// rename on the native side must be mirrored in each EntryPoint string.
/// </summary>
public class Index
{
/// <summary>
/// Returns a new native handle. Nothing on the managed side tracks or frees it, so each handle from
/// Create needs a matching Free call.
/// </summary>
[DllImport("libproto", EntryPoint = "create_Proto_Index", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
/// <summary>
/// After Free the IntPtr still holds the old address, and any later call with it hands native code
/// a dangling handle, so callers must drop or zero their copy.
/// </summary>
[DllImport("libproto", EntryPoint = "free_Proto_Index", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
/// <summary>
/// Acts in place on the given handle; the handle itself stays valid and must still be freed.
/// </summary>
[DllImport("libproto", EntryPoint = "clear_Proto_Index", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
/// <summary>
/// Takes two handles of this type and passes both pointers through unchanged; neither is checked on
/// the managed side.
/// </summary>
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Index", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
/// <summary>
/// buf must point to at least size readable bytes of unmanaged or pinned memory. The int result
/// comes straight from native code and is not interpreted here.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Index_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
/// <summary>
/// buf must have room for size bytes. As with Parse, the returned int is passed back to the caller
/// unchanged.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Index_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Index_set_index", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_index(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Index_get_index", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_index(IntPtr obj);
/// <summary>
/// Kept private because it returns a raw int; has_index below is the public form.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Index_has_index", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_index(IntPtr obj);
public static bool has_index(IntPtr obj)
{
// Only an exact 1 counts as present, so 0 and any other nonzero value both yield false.
return _has_index(obj) == 1;
}

}
/// <summary>
/// Binding for a repeated int field. It offers a count, an add and an indexed read, with no
/// per-element setter or remover.
/// </summary>
public class IntArray
{
[DllImport("libproto", EntryPoint = "create_Proto_IntArray", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
[DllImport("libproto", EntryPoint = "free_Proto_IntArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_IntArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_IntArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_IntArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_IntArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
/// <summary>
/// The managed name value_size reverses the native size_value order. Use this count as the upper
/// bound when looping over get_value.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_IntArray_size_value", CallingConvention = CallingConvention.Cdecl)]
public static extern int value_size(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_IntArray_add_value", CallingConvention = CallingConvention.Cdecl)]
public static extern void add_value(IntPtr obj, int val);
/// <summary>
/// index is not range-checked on the managed side, so pass values from 0 up to value_size minus 1.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_IntArray_get_value", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_value(IntPtr obj, int index);

}
/// <summary>
/// Binding for a message with many optional scalar fields and one repeated int field, randattr.
/// Each optional field has a set_, a get_ and a private _has_ extern, and the public has_ wrappers
/// are grouped after the externs.
/// </summary>
public class Item
{
[DllImport("libproto", EntryPoint = "create_Proto_Item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
[DllImport("libproto", EntryPoint = "free_Proto_Item", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_Item", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_Item", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_Item_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Item_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_Item_set_refid", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_refid(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_refid", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_refid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_refid", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_refid(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_count", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_count(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_count", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_count(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_count", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_count(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_flag", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_flag(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_flag", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_flag(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_flag", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_flag(IntPtr obj);
/// <summary>
/// sn is the only 64-bit field in this class and is marshalled as long on both set and get.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Item_set_sn", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_sn(IntPtr obj, long val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_sn", CallingConvention = CallingConvention.Cdecl)]
public static extern long get_sn(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_sn", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_sn(IntPtr obj);
/// <summary>
/// Count for the repeated randattr list. It has no has_ check, because the count itself shows
/// whether elements exist.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Item_size_randattr", CallingConvention = CallingConvention.Cdecl)]
public static extern int randattr_size(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_add_randattr", CallingConvention = CallingConvention.Cdecl)]
public static extern void add_randattr(IntPtr obj, int val);
/// <summary>
/// index is passed to native code unchecked and should stay below randattr_size.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Item_get_randattr", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_randattr(IntPtr obj, int index);
[DllImport("libproto", EntryPoint = "Proto_Item_set_stars", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_stars(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_stars", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_stars(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_stars", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_stars(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_random_level", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_random_level(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_random_level", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_random_level(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_random_level", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_random_level(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_data1", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data1(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_data1", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data1(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_data1", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data1(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_data2", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data2(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_data2", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data2(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_data2", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data2(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_data3", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data3(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_data3", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data3(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_data3", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data3(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_data4", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_data4(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_data4", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_data4(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_data4", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_data4(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_set_quality", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_quality(IntPtr obj, int val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_quality", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_quality(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_quality", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_quality(IntPtr obj);
/// <summary>
/// expiration_time is unsigned 32-bit. Passing uint keeps values above int.MaxValue, such as
/// 3000000000, from turning negative at the boundary.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_Item_set_expiration_time", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_expiration_time(IntPtr obj, uint val);
[DllImport("libproto", EntryPoint = "Proto_Item_get_expiration_time", CallingConvention = CallingConvention.Cdecl)]
public static extern uint get_expiration_time(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_Item_has_expiration_time", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_expiration_time(IntPtr obj);
/// <summary>
/// Each has_ wrapper from here down compares the private extern's int with 1, the same rule as
/// Index.has_index.
/// </summary>
public static bool has_refid(IntPtr obj)
{
return _has_refid(obj) == 1;
}
public static bool has_count(IntPtr obj)
{
return _has_count(obj) == 1;
}
public static bool has_flag(IntPtr obj)
{
return _has_flag(obj) == 1;
}
public static bool has_sn(IntPtr obj)
{
return _has_sn(obj) == 1;
}
public static bool has_stars(IntPtr obj)
{
return _has_stars(obj) == 1;
}
public static bool has_random_level(IntPtr obj)
{
return _has_random_level(obj) == 1;
}
public static bool has_data1(IntPtr obj)
{
return _has_data1(obj) == 1;
}
public static bool has_data2(IntPtr obj)
{
return _has_data2(obj) == 1;
}
public static bool has_data3(IntPtr obj)
{
return _has_data3(obj) == 1;
}
public static bool has_data4(IntPtr obj)
{
return _has_data4(obj) == 1;
}
public static bool has_quality(IntPtr obj)
{
return _has_quality(obj) == 1;
}
public static bool has_expiration_time(IntPtr obj)
{
return _has_expiration_time(obj) == 1;
}

}
/// <summary>
/// Holds two repeated fields: a list of ints (index) and a list of nested elements (item) that are
/// exposed only as handles.
/// </summary>
public class ItemArray
{
[DllImport("libproto", EntryPoint = "create_Proto_ItemArray", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
[DllImport("libproto", EntryPoint = "free_Proto_ItemArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_ItemArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_ItemArray", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_ItemArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_ItemArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_ItemArray_size_index", CallingConvention = CallingConvention.Cdecl)]
public static extern int index_size(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_ItemArray_add_index", CallingConvention = CallingConvention.Cdecl)]
public static extern void add_index(IntPtr obj, int val);
/// <summary>
/// Unlike Index.get_index, which takes only the handle, this takes a position and reads from the
/// repeated int list.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_ItemArray_get_index", CallingConvention = CallingConvention.Cdecl)]
public static extern int get_index(IntPtr obj, int index);
[DllImport("libproto", EntryPoint = "Proto_ItemArray_size_item", CallingConvention = CallingConvention.Cdecl)]
public static extern int item_size(IntPtr obj);
/// <summary>
/// Takes no value and returns an IntPtr for the new element, unlike add_index, which takes an int.
/// The returned handle did not come from Create, and nothing in this class frees it.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_ItemArray_add_item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr add_item(IntPtr obj);
/// <summary>
/// Returns a handle for the element at index. index is not checked here against item_size.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_ItemArray_get_item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_item(IntPtr obj, int index);

}
/// <summary>
/// Same shape as the item list in ItemArray, but without the int list.
/// </summary>
public class ItemVector
{
[DllImport("libproto", EntryPoint = "create_Proto_ItemVector", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
[DllImport("libproto", EntryPoint = "free_Proto_ItemVector", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_ItemVector", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_ItemVector", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_ItemVector_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_ItemVector_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_ItemVector_size_item", CallingConvention = CallingConvention.Cdecl)]
public static extern int item_size(IntPtr obj);
/// <summary>
/// Like ItemArray.add_item, this returns a handle to the new element instead of taking a value.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_ItemVector_add_item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr add_item(IntPtr obj);
[DllImport("libproto", EntryPoint = "Proto_ItemVector_get_item", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr get_item(IntPtr obj, int index);

}
/// <summary>
/// Binding for a message with two optional string fields. Reads go through private
/// pointer-returning externs that are wrapped into managed strings.
/// </summary>
public class KeyValue
{
[DllImport("libproto", EntryPoint = "create_Proto_KeyValue", CallingConvention = CallingConvention.Cdecl)]
public static extern IntPtr Create();
[DllImport("libproto", EntryPoint = "free_Proto_KeyValue", CallingConvention = CallingConvention.Cdecl)]
public static extern void Free(IntPtr obj);
[DllImport("libproto", EntryPoint = "clear_Proto_KeyValue", CallingConvention = CallingConvention.Cdecl)]
public static extern void Clear(IntPtr obj);
[DllImport("libproto", EntryPoint = "copyfrom_Proto_KeyValue", CallingConvention = CallingConvention.Cdecl)]
public static extern void CopyFrom(IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint = "Proto_KeyValue_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Parse(IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint = "Proto_KeyValue_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
/// <summary>
/// The string is marshalled as a null-terminated UTF-16 (LPWStr) buffer, while get_key decodes the
/// returned bytes as UTF-8, so writes and reads use different encodings at the boundary.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_KeyValue_set_key", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_key(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
[DllImport("libproto", EntryPoint = "Proto_KeyValue_get_key", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr _get_key(IntPtr obj, ref int len);
[DllImport("libproto", EntryPoint = "Proto_KeyValue_has_key", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_key(IntPtr obj);
/// <summary>
/// Marshalled as LPWStr, the same as set_key.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_KeyValue_set_value", CallingConvention = CallingConvention.Cdecl)]
public static extern void set_value(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)]string str);
/// <summary>
/// Same contract as _get_key: a pointer result, with the byte count returned through len.
/// </summary>
[DllImport("libproto", EntryPoint = "Proto_KeyValue_get_value", CallingConvention = CallingConvention.Cdecl)]
private static extern IntPtr _get_value(IntPtr obj, ref int len);
[DllImport("libproto", EntryPoint = "Proto_KeyValue_has_value", CallingConvention = CallingConvention.Cdecl)]
private static extern int _has_value(IntPtr obj);
public static bool has_key(IntPtr obj)
{
return _has_key(obj) == 1;
}
public static string get_key(IntPtr obj)
{
// len starts at 0 and is filled by the native call through ref.
int len = 0;
IntPtr ptr = _get_key(obj, ref len);
// A len of 0 gives an empty array and therefore an empty string. A negative len makes this
// allocation throw OverflowException.
byte[] arr = new byte[len];
// Copies exactly len bytes, so the string ends at len rather than at a terminator, and any zero
// byte inside the data stays in the result.
Marshal.Copy(ptr, arr, 0, len);
// Decoding runs on the managed copy, so the native pointer is not read after the copy. For
// example, len 3 with bytes 0x61 0x62 0x63 gives "abc".
return System.Text.Encoding.UTF8.GetString(arr);
}
public static bool has_value(IntPtr obj)
{
return _has_value(obj) == 1;
}
public static string get_value(IntPtr obj)
{
// Same steps as get_key: len is filled by the native call, copied into a managed array, then
// decoded as UTF-8.
int len = 0;
IntPtr ptr = _get_value(obj, ref len);
byte[] arr = new byte[len];
// As in get_key, only len bytes are copied, so an embedded zero byte does not cut the string
// short.
Marshal.Copy(ptr, arr, 0, len);
return System.Text.Encoding.UTF8.GetString(arr);
}

}
}
