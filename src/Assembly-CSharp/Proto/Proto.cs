public partial class Proto{  
public partial class C2SCountry{  
/// <summary>
/// Every member is static and takes the native handle as its first argument, so the class holds no
/// state of its own. One IntPtr from Create flows through the setters, Serialize, Parse, the
/// getters and Free in whatever order the caller picks. Nothing ties a handle to this class, so a
/// handle made by another class's Create compiles here and reaches the native call unchecked.
/// </summary>
public class SetUseItemCD{ 
    /// <summary>
    /// The library name and the EntryPoint string together choose the native symbol, so renaming
    /// the C# method changes nothing on the native side. The runtime resolves the symbol on the
    /// first call, so a missing libproto or a mistyped entry point shows up then as
    /// DllNotFoundException or EntryPointNotFoundException, not when the class loads. Cdecl has to
    /// match the calling convention of the native export.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SCountry_SetUseItemCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    /// <summary>
    /// No class here has a finalizer or implements IDisposable, so a handle stays with the caller
    /// until code passes it here explicitly. The IntPtr is passed by value and is left holding the
    /// same address afterwards, so callers who keep it must track for themselves that it went to
    /// Free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SCountry_SetUseItemCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    /// <summary>
    /// Clear returns nothing, so the caller gets no success or failure signal. The handle value
    /// itself is not changed by this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SCountry_SetUseItemCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    /// <summary>
    /// Both parameters are plain IntPtr, so swapping destination and source compiles without
    /// complaint. The parameter named from is the second argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SCountry_SetUseItemCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    /// <summary>
    /// buf must point at unmanaged or pinned memory holding at least size bytes, because the native
    /// side reads raw memory. For a 12-byte managed byte[], the caller pins it, for example with
    /// fixed or GCHandle, and passes its address with size 12. The int result is returned exactly
    /// as the native function produced it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    /// <summary>
    /// Serialize writes into memory the caller supplies, with the same pinning rule as Parse. This
    /// class offers no way to ask for the encoded size, so the caller chooses the buffer length and
    /// must read the returned int as the native side defines it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    /// <summary>
    /// The extern is private and returns int so the public wrapper can turn it into bool with an
    /// explicit comparison, instead of relying on the marshaler's default bool handling.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_index(System.IntPtr obj);
	public static bool has_index(System.IntPtr obj) 
	{
        // Only an exact 1 becomes true; 0, -1, 2 and every other value read as false. A native
        // result of 2 would therefore come back as false here.
        return _has_index(obj) ==1;
    }

    /// <summary>
    /// The value crosses as a 32-bit int with no managed range check, so negatives and int.MinValue
    /// reach the native setter as given.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_index(System.IntPtr obj, int val);
	
    /// <summary>
    /// get_index is a separate native call from has_index, so reading a value does not tell the
    /// caller whether the field was set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_index(System.IntPtr obj);
	
    /// <summary>
    /// This is the same private-int pattern as _has_index, applied to the cd field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_has_cd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_cd(System.IntPtr obj);
	/// <summary>
	/// has_cd and get_cd are independent calls, and nothing here stops get_cd from running when
	/// has_cd is false. The value returned in that case is whatever the native getter gives.
	/// </summary>
	public static bool has_cd(System.IntPtr obj) 
	{
        return _has_cd(obj) ==1;
    }

    /// <summary>
    /// The int passes straight through, unlike LevelUp.set_recast, which maps a bool to 1 or 0
    /// before calling native code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_set_cd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_cd(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_SetUseItemCD_get_cd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_cd(System.IntPtr obj);
	}
}
}

public partial class Proto{  
public partial class C2SCountry{  
/// <summary>
/// Vote has the same shape as SetUseItemCD, an index plus one int field, but every entry point
/// carries the Vote name. The two classes therefore bind different native symbols even where their
/// fields look alike.
/// </summary>
public class Vote{ 
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SCountry_Vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SCountry_Vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SCountry_Vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SCountry_Vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    /// <summary>
    /// The contract is the same as SetUseItemCD.Parse: buf is raw memory of at least size bytes,
    /// and the int result is passed back untouched.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    /// <summary>
    /// Serialize writes into a caller-owned buffer whose length the caller chooses, since this
    /// class exposes no size query.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_has_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_index(System.IntPtr obj);
	public static bool has_index(System.IntPtr obj) 
	{
        // As with the other presence checks, only a native 1 counts as set.
        return _has_index(obj) ==1;
    }

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_set_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_index(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_get_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_index(System.IntPtr obj);
	
    /// <summary>
    /// The native presence result stays an int at this layer; only the public wrapper below decides
    /// what counts as true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_has_candidate_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_candidate_sn(System.IntPtr obj);
	/// <summary>
	/// has_candidate_sn returns true solely for a native result of exactly 1, and it is a separate
	/// call from get_candidate_sn.
	/// </summary>
	public static bool has_candidate_sn(System.IntPtr obj) 
	{
        return _has_candidate_sn(obj) ==1;
    }

    /// <summary>
    /// The candidate value is forwarded as a raw int with no validation, so zero and negative
    /// numbers reach native code unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_set_candidate_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_candidate_sn(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SCountry_Vote_get_candidate_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_candidate_sn(System.IntPtr obj);
	}
}
}


public partial class Proto{  
/// <summary>
/// C2SGodWeapon mixes one int field, subid, with eight fields whose getters return IntPtr instead
/// of a number. It also nests LevelUp, SoulStoneInset and SoulStoneLevelUp, whose entry point names
/// extend Proto_C2SGodWeapon with the nested class name.
/// </summary>
public class C2SGodWeapon{
/// <summary>
/// These are C# const values, so each caller compiled against them gets the number copied into its
/// own code. A changed value reaches those callers only after they are rebuilt. Each constant
/// shares its name with one has_/get_ pair below, and the eight values run from 2 to 9 without
/// gaps.
/// </summary>
public const int soulstone_inset  = 2;
public const int soulstone_levelup  = 3;
public const int quench  = 4;
public const int quench_completed  = 5;
public const int levelup  = 6;
public const int equip  = 7;
public const int godweapon  = 8;
public const int levelupfail  = 9;
    /// <summary>
    /// Of the fields in this class, only subid has a setter. The eight IntPtr-valued fields offer
    /// only has_ and get_, so no member of this class writes them directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SGodWeapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SGodWeapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SGodWeapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SGodWeapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    /// <summary>
    /// The presence result comes back as int and is turned into bool by the wrapper below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_subid(System.IntPtr obj);
	public static bool has_subid(System.IntPtr obj) 
	{
        // A true result needs exactly 1 from native code.
        return _has_subid(obj) ==1;
    }

    /// <summary>
    /// subid is forwarded as a plain int; the class constants are not checked against it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_subid(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_subid(System.IntPtr obj);
	
    /// <summary>
    /// Each IntPtr-valued field has its own presence check. This lets a caller test a field before
    /// asking native code for its pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_soulstone_inset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_soulstone_inset(System.IntPtr obj);
	public static bool has_soulstone_inset(System.IntPtr obj) 
	{
        return _has_soulstone_inset(obj) ==1;
    }

    /// <summary>
    /// The result is a raw pointer rather than data copied into managed memory, and this class
    /// never passes it to Free. Its type is not declared here, so the compiler cannot check which
    /// class's static members later receive it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_soulstone_inset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_soulstone_inset(System.IntPtr obj);
	
    /// <summary>
    /// The private int form keeps the bool conversion in the managed wrapper, as for the other
    /// fields.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_soulstone_levelup", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_soulstone_levelup(System.IntPtr obj);
	public static bool has_soulstone_levelup(System.IntPtr obj) 
	{
        return _has_soulstone_levelup(obj) ==1;
    }

    /// <summary>
    /// Like get_soulstone_inset, this returns a bare IntPtr. Checking has_soulstone_levelup is a
    /// separate native call, so a caller who needs to know whether the field is set calls that
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_soulstone_levelup", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_soulstone_levelup(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_quench", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_quench(System.IntPtr obj);
	/// <summary>
	/// The wrapper treats only a native 1 as present.
	/// </summary>
	public static bool has_quench(System.IntPtr obj) 
	{
        return _has_quench(obj) ==1;
    }

    /// <summary>
    /// The quench getter also yields an untyped IntPtr whose lifetime this class does not manage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_quench", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_quench(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_quench_completed", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_quench_completed(System.IntPtr obj);
	/// <summary>
	/// has_quench_completed uses the same exact-1 test, so any other native value reads as not set.
	/// </summary>
	public static bool has_quench_completed(System.IntPtr obj) 
	{
        return _has_quench_completed(obj) ==1;
    }

    /// <summary>
    /// This returns a pointer, as with quench; the two getters call different native symbols.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_quench_completed", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_quench_completed(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_levelup", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_levelup(System.IntPtr obj);
	public static bool has_levelup(System.IntPtr obj) 
	{
        return _has_levelup(obj) ==1;
    }

    /// <summary>
    /// get_levelup returns IntPtr, and the nested LevelUp class's members also take IntPtr. Nothing
    /// in the code links the two, so handing this pointer to LevelUp members is the caller's own
    /// choice.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_levelup", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_levelup(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_equip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_equip(System.IntPtr obj);
	public static bool has_equip(System.IntPtr obj) 
	{
        return _has_equip(obj) ==1;
    }

    /// <summary>
    /// The equip getter returns a raw IntPtr, consistent with the other message-valued fields.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_equip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_equip(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_godweapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_godweapon(System.IntPtr obj);
	public static bool has_godweapon(System.IntPtr obj) 
	{
        return _has_godweapon(obj) ==1;
    }

    /// <summary>
    /// The godweapon field shares its name with the const above, but the const is only a number and
    /// this call does not read it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_godweapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_godweapon(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_has_levelupfail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_levelupfail(System.IntPtr obj);
	public static bool has_levelupfail(System.IntPtr obj) 
	{
        return _has_levelupfail(obj) ==1;
    }

    /// <summary>
    /// levelupfail is the last IntPtr field and follows the same has_/get_ pattern, with no setter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_get_levelupfail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr get_levelupfail(System.IntPtr obj);
	
/// <summary>
/// LevelUp is the only class here with a bool-typed field. recast crosses the native boundary as
/// int and is converted in both directions by the wrappers, while deviation stays a plain int.
/// </summary>
public class LevelUp{ 
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SGodWeapon_LevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SGodWeapon_LevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SGodWeapon_LevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SGodWeapon_LevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    /// <summary>
    /// Parse has the same buffer contract as the outer class, but it binds the LevelUp-specific
    /// native symbol.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    /// <summary>
    /// has_recast reports presence and get_recast reports the value. Both end in bool through the
    /// same ==1 test, but they call different native functions, so false from one says nothing
    /// about the other.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_has_recast", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_recast(System.IntPtr obj);
	public static bool has_recast(System.IntPtr obj) 
	{
        return _has_recast(obj) ==1;
    }

    /// <summary>
    /// The setter is private and takes int, so the only public way to set recast is the bool
    /// wrapper below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_set_recast", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern void _set_recast(System.IntPtr obj, int val);
	public static void set_recast(System.IntPtr obj, bool val) 
	{
        // true is sent as 1 and false as 0, so through this path native code only ever receives
        // those two values.
        _set_recast(obj,val ? 1 : 0);
    }

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_get_recast", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _get_recast(System.IntPtr obj);
	/// <summary>
	/// The value getter is wrapped the same way as the presence checks.
	/// </summary>
	public static bool get_recast(System.IntPtr obj) 
	{
        // Only exactly 1 reads as true, matching the 1 that set_recast sends for true; a native
        // value such as 2 would read as false.
        return _get_recast(obj) ==1;
    }

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_has_deviation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_deviation(System.IntPtr obj);
	/// <summary>
	/// Presence of deviation is checked with the usual exact-1 rule.
	/// </summary>
	public static bool has_deviation(System.IntPtr obj) 
	{
        return _has_deviation(obj) ==1;
    }

    /// <summary>
    /// deviation is a signed int with no clamping here, so values such as -5 pass through
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_set_deviation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_deviation(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_LevelUp_get_deviation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_deviation(System.IntPtr obj);
	}
	

/// <summary>
/// SoulStoneInset holds two int fields, itemposition and insetindex, each with a has_, set_ and
/// get_ call bound to its own native symbol.
/// </summary>
public class SoulStoneInset{ 
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SGodWeapon_SoulStoneInset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SGodWeapon_SoulStoneInset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SGodWeapon_SoulStoneInset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SGodWeapon_SoulStoneInset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_has_itemposition", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_itemposition(System.IntPtr obj);
	/// <summary>
	/// itemposition counts as present only when native code returns 1.
	/// </summary>
	public static bool has_itemposition(System.IntPtr obj) 
	{
        return _has_itemposition(obj) ==1;
    }

    /// <summary>
    /// The position value goes through unchecked, and negative numbers are not rejected on the
    /// managed side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_set_itemposition", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_itemposition(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_get_itemposition", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_itemposition(System.IntPtr obj);
	
    /// <summary>
    /// The private int result keeps bool conversion in the managed wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_has_insetindex", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_insetindex(System.IntPtr obj);
	public static bool has_insetindex(System.IntPtr obj) 
	{
        // insetindex follows the same exact-1 rule as itemposition.
        return _has_insetindex(obj) ==1;
    }

    /// <summary>
    /// Any int is accepted, and nothing here compares it against an allowed range.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_set_insetindex", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_insetindex(System.IntPtr obj, int val);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneInset_get_insetindex", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_insetindex(System.IntPtr obj);
	}
	

/// <summary>
/// SoulStoneLevelUp carries a single int field, item_pos. Apart from Create, Free, Clear, CopyFrom,
/// Parse and Serialize, its whole surface is the has_/set_/get_ trio for that field.
/// </summary>
public class SoulStoneLevelUp{ 
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_C2SGodWeapon_SoulStoneLevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern System.IntPtr Create();
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_C2SGodWeapon_SoulStoneLevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Free(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_C2SGodWeapon_SoulStoneLevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void Clear(System.IntPtr obj);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_C2SGodWeapon_SoulStoneLevelUp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void CopyFrom(System.IntPtr obj,System.IntPtr from);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneLevelUp_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Parse(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneLevelUp_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int Serialize(System.IntPtr obj ,System.IntPtr buf, int size);
	
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneLevelUp_has_item_pos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int _has_item_pos(System.IntPtr obj);
	public static bool has_item_pos(System.IntPtr obj) 
	{
        // item_pos reads as present only for a native 1.
        return _has_item_pos(obj) ==1;
    }

    /// <summary>
    /// item_pos is forwarded as a raw int, so bounds are left to the native side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneLevelUp_set_item_pos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern void set_item_pos(System.IntPtr obj, int val);
	
    /// <summary>
    /// get_item_pos is independent of has_item_pos, so a caller who needs to tell an unset field
    /// apart should check that first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_C2SGodWeapon_SoulStoneLevelUp_get_item_pos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public static extern int get_item_pos(System.IntPtr obj);
	}
	

}
}
