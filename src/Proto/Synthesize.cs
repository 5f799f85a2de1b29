/*
 * Declares static P/Invoke bindings into the native libproto library for four nested message types
 * of Proto: two list types and two record types. None of these types holds any managed state. A
 * handle returned by a type's Create is passed as the first argument to each of that type's other
 * calls, and the caller releases it with Free. Scalar fields are read and written with set_/get_
 * pairs, and their presence is reported through has_ wrappers that turn the native int into a
 * bool. Repeated parts are handled by size, add and get calls, while element and nested-message
 * access hands back raw IntPtr handles.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

public partial class Proto
{
	/// <summary>
	/// List binding with two repeated parts. The index calls add and read plain int values, and the
	/// toy calls count, add and fetch elements as IntPtr handles.
	/// </summary>
	public class ToyArray
	{
		/// <summary>
		/// The handle is raw unmanaged memory and this class has no finalizer or Dispose, so each
		/// pointer returned here must be passed to Free exactly once by whoever created it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "create_Proto_ToyArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ToyArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ToyArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ToyArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		/// <summary>
		/// The buffer is a raw pointer with a separate byte count, so managed data must first be
		/// pinned or copied into unmanaged memory (for example with Marshal.AllocHGlobal and
		/// Marshal.Copy). The int result is returned unchanged, with no check here.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		/// <summary>
		/// Same buffer rule as Parse: size is the capacity behind buf. The returned int goes
		/// straight back to the caller, who must interpret it.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToyArray_size_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int index_size(IntPtr obj);

		/// <summary>
		/// Appends a plain int by value. Read back with index_size for the count and get_index for
		/// each entry.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyArray_add_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_index(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToyArray_get_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_index(IntPtr obj, int index);

		[DllImport("libproto", EntryPoint = "Proto_ToyArray_size_toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern int toy_size(IntPtr obj);

		/// <summary>
		/// Unlike add_index, this takes no value and returns an IntPtr, so the added element is
		/// reached only through the returned pointer.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyArray_add_toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_toy(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyArray_get_toy", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_toy(IntPtr obj, int index);

	}
}



// -------------------------
// ProtoToyData
// -------------------------
public partial class Proto
{
	/// <summary>
	/// Record binding with six optional fields. Each field has a private native presence check
	/// behind a public bool wrapper. Five of the fields are scalars or a string with setters, and
	/// skills is a nested message returned only as an IntPtr, with no setter.
	/// </summary>
	public class ToyData
	{
		[DllImport("libproto", EntryPoint = "create_Proto_ToyData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ToyData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ToyData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ToyData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_sn", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_sn(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_sn(IntPtr obj, long val);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_sn", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.Int64 get_sn(IntPtr obj);

		/// <summary>
		/// Only a native result of exactly 1 maps to true. Any other value, such as 0, -1 or 2,
		/// gives false. Every has_ wrapper below follows this same rule.
		/// </summary>
		public static bool has_sn(IntPtr obj)
		{
			return _has_sn(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_ref_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_ref_id(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_ref_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_ref_id(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_ref_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_ref_id(IntPtr obj);

		public static bool has_ref_id(IntPtr obj)
		{
			return _has_ref_id(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_name(IntPtr obj);

		/// <summary>
		/// The runtime marshals the string as a null-terminated wide (2-byte) string for the
		/// duration of the call. get_name, by contrast, decodes the bytes it reads back as UTF-8.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_name", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_name", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr _get_name(IntPtr obj, ref int len);

		public static bool has_name(IntPtr obj)
		{
			return _has_name(obj) == 1;
		}

		/// <summary>
		/// Copies the bytes into a managed array before decoding, so the returned string does not
		/// depend on native memory after the call. The pointer itself is not freed here.
		/// </summary>
		public static string get_name(IntPtr obj)
		{
			// len must be initialized because it is passed by ref. The value written back by the
			// native call is the only size used for the allocation and the copy.
			int len = 0;
			IntPtr strPtr = _get_name(obj, ref len);

			// len counts bytes, not characters. A negative len makes this allocation throw
			// OverflowException.
			byte[] arr = new byte[len];
			Marshal.Copy(strPtr, arr, 0, len);

			// Example: with len 5 and bytes 0x63 0x61 0x66 0xC3 0xA9, the last two bytes form one
			// character, so the result is "café" with 4 characters.
			return Encoding.UTF8.GetString(arr);
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_exp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_exp(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_exp(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_exp(IntPtr obj);

		public static bool has_exp(IntPtr obj)
		{
			return _has_exp(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_level(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_level(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_level(IntPtr obj);

		public static bool has_level(IntPtr obj)
		{
			return _has_level(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_starlevel", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_starlevel(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_set_starlevel", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_starlevel(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_starlevel", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_starlevel(IntPtr obj);

		public static bool has_starlevel(IntPtr obj)
		{
			return _has_starlevel(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToyData_has_skills", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_skills(IntPtr obj);

		/// <summary>
		/// No setter exists for skills, so its contents are reachable only through the IntPtr this
		/// returns.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToyData_get_skills", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_skills(IntPtr obj);

		public static bool has_skills(IntPtr obj)
		{
			return _has_skills(obj) == 1;
		}

	}
}


// -------------------------
// ProtoToySkillArray
// -------------------------
public partial class Proto
{
	/// <summary>
	/// Mirrors the ToyArray binding: a repeated int part through the index calls and a repeated
	/// part of IntPtr elements through the skill calls.
	/// </summary>
	public class ToySkillArray
	{
		[DllImport("libproto", EntryPoint = "create_Proto_ToySkillArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ToySkillArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ToySkillArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ToySkillArray", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_size_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int index_size(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_add_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern void add_index(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_get_index", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_index(IntPtr obj, int index);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_size_skill", CallingConvention = CallingConvention.Cdecl)]
		public static extern int skill_size(IntPtr obj);

		/// <summary>
		/// Takes no value and returns an IntPtr, so the new entry is reached only through that
		/// pointer, as with add_toy.
		/// </summary>
		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_add_skill", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr add_skill(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillArray_get_skill", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr get_skill(IntPtr obj, int index);

	}
}



// -------------------------
// ProtoToySkillData
// -------------------------
public partial class Proto
{
	/// <summary>
	/// Record binding with three optional int fields. Each field has a set/get pair plus a bool
	/// presence wrapper that uses the equals-1 rule.
	/// </summary>
	public class ToySkillData
	{
		[DllImport("libproto", EntryPoint = "create_Proto_ToySkillData", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr Create();

		[DllImport("libproto", EntryPoint = "free_Proto_ToySkillData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);

		[DllImport("libproto", EntryPoint = "clear_Proto_ToySkillData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);

		[DllImport("libproto", EntryPoint = "copyfrom_Proto_ToySkillData", CallingConvention = CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_has_ref_id", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_ref_id(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_set_ref_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_ref_id(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_get_ref_id", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_ref_id(IntPtr obj);

		public static bool has_ref_id(IntPtr obj)
		{
			return _has_ref_id(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_has_level", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_level(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_set_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_level(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_get_level", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_level(IntPtr obj);

		public static bool has_level(IntPtr obj)
		{
			return _has_level(obj) == 1;
		}


		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_has_exp", CallingConvention = CallingConvention.Cdecl)]
		private static extern int  _has_exp(IntPtr obj);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_set_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_exp(IntPtr obj, int val);

		[DllImport("libproto", EntryPoint = "Proto_ToySkillData_get_exp", CallingConvention = CallingConvention.Cdecl)]
		public static extern int get_exp(IntPtr obj);

		public static bool has_exp(IntPtr obj)
		{
			return _has_exp(obj) == 1;
		}

	}
}
