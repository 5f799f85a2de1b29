/*
 * Binds a native protocol-message library, loaded by the runtime under the name "libproto", to
 * static C# methods grouped by message type. Every message is an opaque IntPtr handle: Create
 * yields one, the field accessors, Clear, CopyFrom, Parse and Serialize all take it as their first
 * argument, and Free takes it last. Scalar fields come as has/set/get triples, with has and some
 * bool fields converted from native ints in small managed wrappers. Repeated fields come as a size
 * function plus an indexed get, and for message elements an add that returns a pointer which the
 * nested message's accessors can then take.
 */
using System;
using System.Runtime.InteropServices;

public partial class Proto {
  public partial class SkyBook {
    /// <summary>
    /// Wraps a message with one int field; Proto.SkyBook groups message types whose entry points
    /// begin with Proto_SkyBook_, which are separate from Proto.SkyBookData.SkyBook further down.
    /// </summary>
    public class StoreSkyBook {
      /// <summary>
      /// The runtime binds an extern only on its first call, so a missing libproto library or a
      /// misspelled EntryPoint surfaces then as DllNotFoundException or
      /// EntryPointNotFoundException, not at load time.
      /// </summary>
      [DllImport("libproto", EntryPoint = "create_Proto_SkyBook_StoreSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create ();

      /// <summary>
      /// None of the wrappers checks obj, so a handle must not be used after it has been passed
      /// here.
      /// </summary>
      [DllImport("libproto", EntryPoint = "free_Proto_SkyBook_StoreSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free (IntPtr obj);
      /// <summary>
      /// Takes the same handle as every other method; the handle itself stays valid for further
      /// calls after this.
      /// </summary>
      [DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_StoreSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear (IntPtr obj);
      /// <summary>
      /// obj comes first as in every other method here, and from second; both must be live handles
      /// of this same message type, since the IntPtr signature cannot enforce that.
      /// </summary>
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_StoreSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom (IntPtr obj, IntPtr from);

      /// <summary>
      /// buf is a raw pointer and size an int byte count; if the bytes live in a managed array it
      /// must be pinned (fixed or GCHandle) for the call, or the GC may move it mid-read.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_StoreSkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse (IntPtr obj, IntPtr buf, int size);
      /// <summary>
      /// Writes into caller-supplied memory of size bytes, so the same pinning rule as Parse
      /// applies; the int result is passed through unchanged.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_StoreSkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

      /// <summary>
      /// Kept private because the native side answers with an int; callers use the bool wrapper
      /// below.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_StoreSkyBook_has_index", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_index (IntPtr obj);
      /// <summary>
      /// Only an exact 1 counts as present: a native 1 gives true, while 0, 2 or -1 all give false.
      /// </summary>
      public static bool has_index (IntPtr obj) {
        return _has_index (obj) == 1;
      }
      /// <summary>
      /// Plain int passes straight through with no managed conversion, unlike the bool field in
      /// SkyBookData.SkyBook.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_StoreSkyBook_set_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_index (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_StoreSkyBook_get_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_index (IntPtr obj);
    }
    /// <summary>
    /// Same shape as StoreSkyBook, with its single int field named from_index instead of index.
    /// </summary>
    public class UnEquipSkyBook {
      [DllImport("libproto", EntryPoint = "create_Proto_SkyBook_UnEquipSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create ();

      [DllImport("libproto", EntryPoint = "free_Proto_SkyBook_UnEquipSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free (IntPtr obj);
      [DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_UnEquipSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear (IntPtr obj);
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_UnEquipSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom (IntPtr obj, IntPtr from);

      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnEquipSkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse (IntPtr obj, IntPtr buf, int size);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnEquipSkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

      /// <summary>
      /// Same exact-1 test as has_index above, so any other native value reads as absent.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnEquipSkyBook_has_from_index", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_from_index (IntPtr obj);
      public static bool has_from_index (IntPtr obj) {
        return _has_from_index (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnEquipSkyBook_set_from_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_from_index (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnEquipSkyBook_get_from_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_from_index (IntPtr obj);
    }
    /// <summary>
    /// Carries two independent int fields, each with its own has flag, so one may be present while
    /// the other is not.
    /// </summary>
    public class UnLockSkyBook {
      [DllImport("libproto", EntryPoint = "create_Proto_SkyBook_UnLockSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create ();

      [DllImport("libproto", EntryPoint = "free_Proto_SkyBook_UnLockSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free (IntPtr obj);
      [DllImport("libproto", EntryPoint = "clear_Proto_SkyBook_UnLockSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear (IntPtr obj);
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBook_UnLockSkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom (IntPtr obj, IntPtr from);

      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse (IntPtr obj, IntPtr buf, int size);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

      /// <summary>
      /// Entry point names are built as Proto_SkyBook_UnLockSkyBook_ plus the verb and field, the
      /// same pattern every accessor in this file follows.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_has_type", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_type (IntPtr obj);
      /// <summary>
      /// Converts the native int with the same exact-1 rule as the other has wrappers.
      /// </summary>
      public static bool has_type (IntPtr obj) {
        return _has_type (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_set_type", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_type (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_get_type", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_type (IntPtr obj);

      /// <summary>
      /// Same native name suffix as StoreSkyBook's index field but a different prefix, so the two
      /// bindings reach different native functions.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_has_index", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_index (IntPtr obj);
      public static bool has_index (IntPtr obj) {
        return _has_index (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_set_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_index (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBook_UnLockSkyBook_get_index", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_index (IntPtr obj);
    }
  }

  /// <summary>
  /// Top-level message holding two repeated fields: index, read by position, and books, whose
  /// elements are SkyBookData.SkyBook handles.
  /// </summary>
  public class SkyBookData {
    [DllImport("libproto", EntryPoint = "create_Proto_SkyBookData", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create ();

    [DllImport("libproto", EntryPoint = "free_Proto_SkyBookData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free (IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_SkyBookData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear (IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBookData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// The C# name puts the field first (index_size) while the native name puts the verb first
    /// (size_index); renaming one side without the other breaks the binding.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_size_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int index_size (IntPtr obj);
    /// <summary>
    /// The second argument is a position, not a field value; for index_size returning 3 the valid
    /// positions are 0, 1 and 2, and the C# side does no range check.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_get_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_index (IntPtr obj, int index);

    /// <summary>
    /// Counts the books elements, giving the upper bound for get_books positions.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_size_books", CallingConvention = CallingConvention.Cdecl)]
    public static extern int books_size (IntPtr obj);
    /// <summary>
    /// Takes no element value, only the container, and returns a pointer; the new element's fields
    /// are then filled by passing that pointer to the SkyBookData.SkyBook setters.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_add_books", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr add_books (IntPtr obj);
    /// <summary>
    /// Returns a pointer for the element at the given position, usable with the SkyBookData.SkyBook
    /// getters; positions run from 0 to books_size minus one, unchecked here.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SkyBookData_get_books", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_books(IntPtr obj, int index);

    /// <summary>
    /// Element type of books, with four optional fields: three ints and one bool carried across the
    /// boundary as an int.
    /// </summary>
    public class SkyBook {
      [DllImport("libproto", EntryPoint = "create_Proto_SkyBookData_SkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern IntPtr Create ();

      [DllImport("libproto", EntryPoint = "free_Proto_SkyBookData_SkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Free (IntPtr obj);
      [DllImport("libproto", EntryPoint = "clear_Proto_SkyBookData_SkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void Clear (IntPtr obj);
      [DllImport("libproto", EntryPoint = "copyfrom_Proto_SkyBookData_SkyBook", CallingConvention = CallingConvention.Cdecl)]
      public static extern void CopyFrom (IntPtr obj, IntPtr from);

      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Parse (IntPtr obj, IntPtr buf, int size);
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
      public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

      /// <summary>
      /// The field is named ref_id here but refid in Soul, and each binding must match its own
      /// native name exactly.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_has_ref_id", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_ref_id (IntPtr obj);
      /// <summary>
      /// Exact-1 conversion, so a native 0 or any other value reads as not set.
      /// </summary>
      public static bool has_ref_id (IntPtr obj) {
        return _has_ref_id (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_set_ref_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_ref_id (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_get_ref_id", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_ref_id (IntPtr obj);

      /// <summary>
      /// exp has its own presence flag, so a get_exp result can be checked against has_exp before
      /// use.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_has_exp", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_exp (IntPtr obj);
      public static bool has_exp (IntPtr obj) {
        return _has_exp (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_set_exp", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_exp (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_get_exp", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_exp (IntPtr obj);

      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_has_level", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_level (IntPtr obj);
      public static bool has_level (IntPtr obj) {
        return _has_level (obj) == 1;
      }
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_set_level", CallingConvention = CallingConvention.Cdecl)]
      public static extern void set_level (IntPtr obj, int val);
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_get_level", CallingConvention = CallingConvention.Cdecl)]
      public static extern int get_level (IntPtr obj);

      /// <summary>
      /// has_locked reports whether the field is present, while get_locked reports its value; a
      /// field can be present and false.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_has_locked", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _has_locked (IntPtr obj);
      public static bool has_locked (IntPtr obj) {
        return _has_locked (obj) == 1;
      }
      /// <summary>
      /// Private because the native function takes an int; the public wrapper below does the bool
      /// conversion.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_set_locked", CallingConvention = CallingConvention.Cdecl)]
      private static extern void _set_locked (IntPtr obj, int val);
      /// <summary>
      /// Maps true to 1 and false to 0, so only those two values ever reach the native side through
      /// this path.
      /// </summary>
      public static void set_locked (IntPtr obj, bool val) {
        _set_locked (obj, val ? 1 : 0);
      }
      /// <summary>
      /// Private raw int read; the wrapper below turns it into a bool.
      /// </summary>
      [DllImport("libproto", EntryPoint = "Proto_SkyBookData_SkyBook_get_locked", CallingConvention = CallingConvention.Cdecl)]
      private static extern int _get_locked (IntPtr obj);
      /// <summary>
      /// Reads true only for an exact 1, so a native 2 would read as false even though set_locked
      /// never writes it.
      /// </summary>
      public static bool get_locked (IntPtr obj) {
        return _get_locked (obj) == 1;
      }
    }
  }

  /// <summary>
  /// Top-level message with seven optional int fields and one optional nested message, equip, which
  /// has only has and get accessors.
  /// </summary>
  public class Soul {
    [DllImport("libproto", EntryPoint = "create_Proto_Soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create ();

    [DllImport("libproto", EntryPoint = "free_Proto_Soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free (IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_Soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear (IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_Soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", EntryPoint = "Proto_Soul_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_Soul_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Exact-1 conversion like every other has wrapper in this file.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_has_refid", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_refid (IntPtr obj);
    public static bool has_refid (IntPtr obj) {
      return _has_refid (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_refid (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_refid", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_refid (IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_Soul_has_level", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_level (IntPtr obj);
    public static bool has_level (IntPtr obj) {
      return _has_level (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_level (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_level (IntPtr obj);

    /// <summary>
    /// bind_deploy is carried as an int, not converted to bool, unlike locked in
    /// SkyBookData.SkyBook.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_has_bind_deploy", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_bind_deploy (IntPtr obj);
    public static bool has_bind_deploy (IntPtr obj) {
      return _has_bind_deploy (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_bind_deploy", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_bind_deploy (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_bind_deploy", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_bind_deploy (IntPtr obj);

    /// <summary>
    /// levelup_lucky follows the same has/set/get triple as the other int fields of Soul.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_has_levelup_lucky", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_levelup_lucky (IntPtr obj);
    public static bool has_levelup_lucky (IntPtr obj) {
      return _has_levelup_lucky (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_levelup_lucky", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_levelup_lucky (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_levelup_lucky", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_levelup_lucky (IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_Soul_has_step", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_step (IntPtr obj);
    public static bool has_step (IntPtr obj) {
      return _has_step (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_step (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_step (IntPtr obj);

    /// <summary>
    /// practice_level and practice_step below are separate fields from level and step, each with
    /// its own presence flag.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_has_practice_level", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_practice_level (IntPtr obj);
    public static bool has_practice_level (IntPtr obj) {
      return _has_practice_level (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_practice_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_practice_level (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_practice_level", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_practice_level (IntPtr obj);

    [DllImport("libproto", EntryPoint = "Proto_Soul_has_practice_step", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_practice_step (IntPtr obj);
    public static bool has_practice_step (IntPtr obj) {
      return _has_practice_step (obj) == 1;
    }
    [DllImport("libproto", EntryPoint = "Proto_Soul_set_practice_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern void set_practice_step (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_practice_step", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_practice_step (IntPtr obj);

    /// <summary>
    /// Reports presence of the nested equip message; check it before relying on the pointer from
    /// get_equip.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_has_equip", CallingConvention = CallingConvention.Cdecl)]
    private static extern int _has_equip (IntPtr obj);
    public static bool has_equip (IntPtr obj) {
      return _has_equip (obj) == 1;
    }
    /// <summary>
    /// Returns a pointer into the nested message rather than a value; it is an IntPtr like any
    /// handle, so its type is not checked by the compiler.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_Soul_get_equip", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_equip (IntPtr obj);
  }

  /// <summary>
  /// Holds two repeated fields: index, of plain ints, and soul, whose elements are handles usable
  /// with the Soul accessors.
  /// </summary>
  public class SoulArray {
    [DllImport("libproto", EntryPoint = "create_Proto_SoulArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create ();

    [DllImport("libproto", EntryPoint = "free_Proto_SoulArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free (IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_SoulArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear (IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_SoulArray", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", EntryPoint = "Proto_SoulArray_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Same field-first C# name against verb-first native name as in SkyBookData.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_size_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int index_size (IntPtr obj);
    /// <summary>
    /// Unlike add_soul, this takes the int value to append and returns nothing, because index
    /// elements are scalars.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_add_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern void add_index (IntPtr obj, int val);
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_get_index", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_index (IntPtr obj, int index);

    /// <summary>
    /// Number of soul elements, bounding the positions valid for get_soul.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_size_soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern int soul_size (IntPtr obj);
    /// <summary>
    /// Appends an element and returns a pointer to it; its fields are set afterwards through the
    /// Soul setters on that pointer.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_add_soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr add_soul (IntPtr obj);
    /// <summary>
    /// Position runs from 0 to soul_size minus one; no managed range check happens before the
    /// native call.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulArray_get_soul", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr get_soul(IntPtr obj, int index);
  }

  /// <summary>
  /// Holds two repeated int fields, count and next_time, read by position only; no add binding is
  /// declared for either.
  /// </summary>
  public class SoulTempleData {
    [DllImport("libproto", EntryPoint = "create_Proto_SoulTempleData", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr Create ();

    [DllImport("libproto", EntryPoint = "free_Proto_SoulTempleData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Free (IntPtr obj);
    [DllImport("libproto", EntryPoint = "clear_Proto_SoulTempleData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void Clear (IntPtr obj);
    [DllImport("libproto", EntryPoint = "copyfrom_Proto_SoulTempleData", CallingConvention = CallingConvention.Cdecl)]
    public static extern void CopyFrom (IntPtr obj, IntPtr from);

    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Parse (IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Serialize (IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// Size of the count field, bounding positions for get_count.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_size_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int count_size (IntPtr obj);
    /// <summary>
    /// The int argument is a position: with count_size returning 2, positions 0 and 1 are the only
    /// valid ones.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_get_count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_count (IntPtr obj, int index);

    /// <summary>
    /// Size of next_time, which is counted separately from count, so the two lengths need not
    /// match.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_size_next_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern int next_time_size (IntPtr obj);
    /// <summary>
    /// next_time elements come back as int; the value is passed through without any managed
    /// conversion.
    /// </summary>
    [DllImport("libproto", EntryPoint = "Proto_SoulTempleData_get_next_time", CallingConvention = CallingConvention.Cdecl)]
    public static extern int get_next_time (IntPtr obj, int index);
  }
}
