/*
 * Binds the nested class Proto.Log to a native library named libproto through P/Invoke, so managed
 * code can create, clear, copy, parse, serialize and free a native log object and read or write
 * its fields. The class holds no instance state, only constants and static extern methods, so
 * every object lives on the native side as an opaque IntPtr handle. Create yields that handle,
 * each other call takes it as its first argument, and Free gives it back. Three scalar fields have
 * set and get calls; each remaining field has a private presence check and a public getter that
 * returns another pointer. The integer constants at the top share their names with those pointer
 * fields.
 */
using System;
using Model;

public partial class Proto {
public partial class Log{
    /// <summary>
    /// These are plain int constants, not an enum, so any int is accepted wherever one of them is
    /// expected. Because they are const, each value is copied into every assembly that uses it at
    /// compile time, and changing a number here has no effect on a caller until that caller is
    /// rebuilt. Each name matches a get_ accessor further down; for example, switch_world = 2 pairs
    /// with get_switch_world.
    /// </summary>
    public const int switch_world = 2;
    public const int gmcmd = 3;
    public const int level_up = 4;
    public const int save_player = 5;
    public const int login = 6;
    public const int create_role = 7;
    public const int group = 8;
    public const int item = 9;
    public const int quest = 10;
    public const int gm = 11;
    public const int mail = 12;
    public const int dungeon = 13;
    /// <summary>
    /// The values jump from dungeon = 13 to enter_game = 15, so no constant in this class has the
    /// value 14.
    /// </summary>
    public const int enter_game = 15;
    public const int set_king = 16;
    public const int sign = 17;
    public const int amount_record = 18;
    public const int money_record = 19;
    public const int honour_record = 20;
    public const int star_record = 21;
    public const int guide_record = 22;
    public const int assit = 23;
    public const int client_log = 24;
    public const int client_action = 25;
    public const int title = 26;
    public const int vip = 27;
    public const int activity = 28;
    public const int reg = 29;
    public const int soul = 30;
    public const int card = 31;
    public const int monitoring = 32;
    public const int order = 33;
    public const int rank = 34;
    public const int group_terr = 35;
    public const int skybook = 36;
    public const int day_change = 37;
    public const int horse = 38;
    /// <summary>
    /// The values jump again, from horse = 38 to imperial_contest = 40. A loop from 2 to 63 that
    /// assumes every value has a name would reach 14 and 39 without finding a matching constant.
    /// </summary>
    public const int imperial_contest = 40;
    public const int wing = 41;
    public const int godweapon = 42;
    public const int reput_record = 43;
    public const int kill_player = 44;
    public const int borderboss = 45;
    public const int achieve = 46;
    public const int scheduled = 47;
    public const int player_vote = 48;
    public const int socre_rank = 49;
    public const int king_log = 50;
    public const int cross1v1 = 51;
    public const int cross3v3 = 52;
    public const int monthcard = 53;
    public const int melee = 54;
    public const int wealth_record = 55;
    public const int spiritual_pulse = 56;
    public const int spirtualpulse_preciousemedicines = 57;
    public const int change_name = 58;
    public const int group_fete = 59;
    public const int change_groupname = 60;
    public const int borderbossdie = 61;
    public const int toy = 62;
    /// <summary>
    /// riding_alone = 63 is the highest value here. The full set is 2 through 63 minus 14 and 39,
    /// which gives 60 constants, one for each pointer-returning getter below.
    /// </summary>
    public const int riding_alone = 63;

    /// <summary>
    /// Every extern here uses Cdecl to match the calling convention of the exported C functions,
    /// and a mismatch would corrupt the call stack on x86. The runtime resolves the library name
    /// "libproto" using platform-specific prefixes and suffixes. It loads the library on the first
    /// call to any of these methods, not when the class loads, so a missing library shows up as
    /// DllNotFoundException at that first call. The garbage collector does not track the returned
    /// handle, so the native memory behind it is not reclaimed unless Free is called.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "create_Proto_Log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr Create();

    /// <summary>
    /// IntPtr is a plain value with no notion of ownership. After this call, any copy of the handle
    /// held in another variable or field still holds the same address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "free_Proto_Log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void Free(IntPtr obj);

    /// <summary>
    /// Clear and Free are bound with identical signatures, void taking one IntPtr. The compiler
    /// therefore cannot catch a call to one where the other was meant.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "clear_Proto_Log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void Clear(IntPtr obj);

    /// <summary>
    /// Both parameters are IntPtr, so passing them in the opposite order still compiles with no
    /// warning. The two handles are passed to the native function in the order written.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "copyfrom_Proto_Log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void CopyFrom(IntPtr obj, IntPtr from);

    /// <summary>
    /// The buf and size arguments describe a range of native memory. Passing a managed byte[] means
    /// pinning it first, with fixed or GCHandle, or copying it into unmanaged memory such as
    /// Marshal.AllocHGlobal, so its address cannot move during the call. Because size is an int,
    /// one call covers at most int.MaxValue bytes. The int result comes straight from the native
    /// function, and its meaning is set there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_parse_from_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	int Parse(IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// The same buffer rules as Parse apply. In addition, the native code writes through buf, so
    /// the memory must be writable and at least size bytes long for the duration of the call. The
    /// int result is returned unchanged to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_serialize_to_buf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	int Serialize(IntPtr obj, IntPtr buf, int size);

    /// <summary>
    /// This check returns a raw int rather than bool. No bool marshalling rule is involved, and
    /// whatever value the native side returns reaches the caller unchanged. Being private, it can
    /// only be called from within Proto.Log.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_subid(IntPtr obj);

    /// <summary>
    /// The val argument is marshalled by value as a 32-bit integer. A C# long would need an
    /// explicit cast before it could be passed here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_set_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void set_subid(IntPtr obj, int val);

    /// <summary>
    /// The getter and _has_subid are separate native calls. Checking presence and then reading the
    /// value costs two transitions across the managed/native boundary.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_subid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	int get_subid(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_log_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_log_time(IntPtr obj);

    /// <summary>
    /// The log_time field is bound as Int64, the only 64-bit scalar in this class. An int argument
    /// widens to it implicitly, with no loss.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_set_log_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void set_log_time(IntPtr obj, Int64 val);

    /// <summary>
    /// Storing the result in an int requires an explicit cast, which truncates silently in an
    /// unchecked context. For example, 3,000,000,000 becomes 3,000,000,000 − 4,294,967,296 =
    /// −1,294,967,296.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_log_time", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	Int64 get_log_time(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_player_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_player_sn(IntPtr obj);

    /// <summary>
    /// Unlike log_time, player_sn is bound as a 32-bit int, so a value above int.MaxValue cannot be
    /// passed without a narrowing cast.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_set_player_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	void set_player_sn(IntPtr obj, int val);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_player_sn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	int get_player_sn(IntPtr obj);

    /// <summary>
    /// A run of per-field bindings starts here and continues to the end of the class. Each field
    /// has a private _has_ check returning int and a public get_ returning IntPtr. None of these
    /// fields has a set_ binding, unlike the three scalar fields above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_switch_world", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_switch_world(IntPtr obj);

    /// <summary>
    /// The returned IntPtr carries no type information. The compiler would therefore accept it
    /// anywhere an IntPtr is expected, including as the obj argument of the Proto.Log functions in
    /// this class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_switch_world", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_switch_world(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_gmcmd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_gmcmd(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_gmcmd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_gmcmd(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_level_up", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_level_up(IntPtr obj);

    /// <summary>
    /// For example, level_up = 4 among the constants shares its name with this getter and with
    /// _has_level_up above it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_level_up", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_level_up(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_save_player", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_save_player(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_save_player", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_save_player(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_login", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_login(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_login", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_login(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_create_role", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_create_role(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_create_role", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_create_role(IntPtr obj);

    /// <summary>
    /// The fields group, group_terr, group_fete and change_groupname have separate entry points,
    /// and the shared word in their names ties them together in nothing but spelling.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_group", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_group(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_group", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_group(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_item", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_item(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_item", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_item(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_quest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_quest(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_quest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_quest(IntPtr obj);

    /// <summary>
    /// The gm field (constant 11) and gmcmd (constant 3) are distinct fields bound to distinct
    /// entry points, despite the shared prefix.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_gm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_gm(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_gm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_gm(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_mail(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_mail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_mail(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_dungeon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_dungeon(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_dungeon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_dungeon(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_enter_game", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_enter_game(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_enter_game", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_enter_game(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_set_king", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_set_king(IntPtr obj);

    /// <summary>
    /// The name get_set_king reads a field called set_king. It is a getter returning IntPtr, not a
    /// setter, and it takes only the handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_set_king", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_set_king(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_sign", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_sign(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_sign", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_sign(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_amount_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_amount_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_amount_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_amount_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_money_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_money_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_money_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_money_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_honour_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_honour_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_honour_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_honour_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_star_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_star_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_star_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_star_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_guide_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_guide_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_guide_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_guide_record(IntPtr obj);

    /// <summary>
    /// The runtime binds the EntryPoint string exactly as written, so the spelling assit must match
    /// the native export. Changing it here without changing the export raises
    /// EntryPointNotFoundException on the first call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_assit", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_assit(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_assit", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_assit(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_client_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_client_log(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_client_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_client_log(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_client_action", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_client_action(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_client_action", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_client_action(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_title(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_title", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_title(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_vip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_vip(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_vip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_vip(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_activity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_activity(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_activity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_activity(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_reg", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_reg(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_reg", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_reg(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_soul", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_soul(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_soul", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_soul(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_card", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_card(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_card", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_card(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_monitoring", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_monitoring(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_monitoring", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_monitoring(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_order", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_order(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_order", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_order(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_rank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_rank(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_rank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_rank(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_group_terr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_group_terr(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_group_terr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_group_terr(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_skybook", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_skybook(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_skybook", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_skybook(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_day_change", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_day_change(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_day_change", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_day_change(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_horse", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_horse(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_horse", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_horse(IntPtr obj);

    /// <summary>
    /// imperial_contest pairs with constant 40, the first value after the gap at 39.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_imperial_contest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_imperial_contest(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_imperial_contest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_imperial_contest(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_wing", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_wing(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_wing", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_wing(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_godweapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_godweapon(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_godweapon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_godweapon(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_reput_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_reput_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_reput_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_reput_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_kill_player", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_kill_player(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_kill_player", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_kill_player(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_borderboss", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_borderboss(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_borderboss", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_borderboss(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_achieve", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_achieve(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_achieve", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_achieve(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_scheduled", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_scheduled(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_scheduled", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_scheduled(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_player_vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_player_vote(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_player_vote", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_player_vote(IntPtr obj);

    /// <summary>
    /// socre_rank is bound by that exact spelling in both entry points, and its constant is 49.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_socre_rank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_socre_rank(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_socre_rank", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_socre_rank(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_king_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_king_log(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_king_log", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_king_log(IntPtr obj);

    /// <summary>
    /// cross1v1 (51) and cross3v3 (52) are separate fields, each with its own pair of entry points.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_cross1v1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_cross1v1(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_cross1v1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_cross1v1(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_cross3v3", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_cross3v3(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_cross3v3", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_cross3v3(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_monthcard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_monthcard(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_monthcard", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_monthcard(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_melee", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_melee(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_melee", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_melee(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_wealth_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_wealth_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_wealth_record", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_wealth_record(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_spiritual_pulse", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_spiritual_pulse(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_spiritual_pulse", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_spiritual_pulse(IntPtr obj);

    /// <summary>
    /// The entry point names here use the spelling spirtualpulse_preciousemedicines, while the
    /// field bound just above is spelled spiritual_pulse. Each must keep its own exact spelling to
    /// resolve.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_spirtualpulse_preciousemedicines", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_spirtualpulse_preciousemedicines(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_spirtualpulse_preciousemedicines", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_spirtualpulse_preciousemedicines(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_change_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_change_name(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_change_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_change_name(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_group_fete", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_group_fete(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_group_fete", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_group_fete(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_change_groupname", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_change_groupname(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_change_groupname", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_change_groupname(IntPtr obj);

    /// <summary>
    /// borderbossdie (61) is a different field from borderboss (45), and each has its own pair of
    /// entry points.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_borderbossdie", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_borderbossdie(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_borderbossdie", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_borderbossdie(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_toy", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_toy(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_toy", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_toy(IntPtr obj);

    /// <summary>
    /// This pair for riding_alone, constant 63, is the last field binding in the class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_has_riding_alone", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern
	int _has_riding_alone(IntPtr obj);

    [System.Runtime.InteropServices.DllImport("libproto", EntryPoint = "Proto_Log_get_riding_alone", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern
	IntPtr get_riding_alone(IntPtr obj);

}

}
