/*
 * Declares managed bindings for a native NPC chat message and its nested messages, with every call
 * forwarded through P/Invoke to a cdecl export of libproto. Native objects are never wrapped in
 * managed types. Create returns an IntPtr handle, and every other method takes a handle as its
 * first argument. Nothing here releases a handle on its own, so the caller keeps it and decides
 * when to pass it to Free. Single fields follow a has/set/get pattern, while repeated fields use
 * size, add and get-by-index, and Parse and Serialize move a message between a handle and an
 * unmanaged buffer of a stated size.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

public partial class Proto
{
/// <summary>
/// Outer message type, declared as a nested class inside the partial Proto class; all its members
/// are static, so state lives only in the native object behind the handle. The int constants share
/// their names with the has_/get_ accessor pairs below and are ints like subid, so they can be
/// passed to set_subid.
/// </summary>
public class NPCChat
{
/// <summary>
/// The six constants run from 2 to 7 with no gaps, and none here has the value 1.
/// </summary>
public const int client_message = 2;
public const int trade_item_list = 3;
public const int learn_skill_list = 4;
public const int trade_result = 5;
public const int master_point = 6;
public const int chat_msg = 7;
/// <summary>
/// Enum with the default int underlying type, so set_type and get_type on ClientMessage pass it
/// across the native boundary as a 32-bit integer.
/// </summary>
public enum ClientMessageType
{
    Chat = 1,
    SellItem = 2,
    BuyItem = 3,
    /// <summary>
    /// A C# enum does not restrict its values, so a ClientMessageType read back from native code
    /// can hold an integer other than 1 through 4 without any error.
    /// </summary>
    BeginTalk = 4,
};
/// <summary>
/// Also int-based and passed as a raw integer by TradeResult.set_type and get_type, so a value
/// outside 1 to 3 read back from native code passes through unchecked.
/// </summary>
public enum TradeType
{
    TradeBuyItem = 1,
    TradeSellItem = 2,
    TradeBuyItemMaster = 3,
};
/// <summary>
/// Allocates a native object and returns only its address; no managed object tracks it, so losing
/// this IntPtr before calling Free leaves the native side with no way to reach it from here.
/// </summary>
[DllImport("libproto", EntryPoint="create_Proto_NPCChat", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
/// <summary>
/// Takes a handle from Create; once it has been passed here, that same IntPtr should not be given
/// to any other method in this class.
/// </summary>
[DllImport("libproto", EntryPoint="free_Proto_NPCChat", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
/// <summary>
/// Argument order matters: the first handle is the target and the second is the source, and both
/// are raw pointers that the C# side does not type-check, so handles of two different message kinds
/// are accepted.
/// </summary>
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
/// <summary>
/// The buffer is a raw pointer, so the caller must pin or allocate at least size bytes before the
/// call; the int result is passed through from native code unchanged.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
/// <summary>
/// Writes into a caller-supplied unmanaged buffer of size bytes; the capacity is checked only by
/// the native side, and the int result is returned as-is.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
/// <summary>
/// Private raw export; the public has_subid wrapper below is the intended entry point.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_subid", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_subid (IntPtr obj);
/// <summary>
/// Only an exact 1 becomes true, so a result of 0, 2 or -1 all read as not present.
/// </summary>
public static bool has_subid (IntPtr obj) { 
    return _has_subid(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_set_subid", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_subid (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_subid", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_subid (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_client_message", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_client_message (IntPtr obj);
public static bool has_client_message (IntPtr obj) { 
    return _has_client_message(obj) == 1;
}
/// <summary>
/// Returns another native pointer rather than a value, so the result is a handle with its own
/// has/set/get calls, not a copy the caller can hold independently of obj.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_client_message", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_client_message (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_trade_item_list", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_trade_item_list (IntPtr obj);
public static bool has_trade_item_list (IntPtr obj) { 
    return _has_trade_item_list(obj) == 1;
}
/// <summary>
/// Like the other sub-message getters, this hands back a bare IntPtr; the int returned by get_subid
/// has no tie in C# to which of these getters is meaningful.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_trade_item_list", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_trade_item_list (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_learn_skill_list", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_learn_skill_list (IntPtr obj);
public static bool has_learn_skill_list (IntPtr obj) { 
    return _has_learn_skill_list(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_learn_skill_list", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_learn_skill_list (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_trade_result", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_trade_result (IntPtr obj);
public static bool has_trade_result (IntPtr obj) { 
    return _has_trade_result(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_trade_result", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_trade_result (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_master_point", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_master_point (IntPtr obj);
public static bool has_master_point (IntPtr obj) { 
    return _has_master_point(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_master_point", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_master_point (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_has_chat_msg", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_chat_msg (IntPtr obj);
public static bool has_chat_msg (IntPtr obj) { 
    // The chat_msg presence check uses the same compare-to-1 rule as every other has_ wrapper in
    // this file.
    return _has_chat_msg(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_get_chat_msg", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr get_chat_msg (IntPtr obj);
/// <summary>
/// Nested message holding a ClientMessageType plus three int fields; each field has its own
/// presence flag, so a message can carry a type with or without npc_sn, index or count.
/// </summary>
public class ClientMessage
{
[DllImport("libproto", EntryPoint="create_Proto_NPCChat_ClientMessage", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
[DllImport("libproto", EntryPoint="free_Proto_NPCChat_ClientMessage", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat_ClientMessage", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat_ClientMessage", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_has_type", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_type (IntPtr obj);
public static bool has_type (IntPtr obj) { 
    return _has_type(obj) == 1;
}
/// <summary>
/// Takes the enum directly, so a cast integer such as (ClientMessageType)9 is passed through just
/// like a named value.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_set_type", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_type (IntPtr obj, Proto.NPCChat.ClientMessageType val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_get_type", CallingConvention=CallingConvention.Cdecl)]
public static extern Proto.NPCChat.ClientMessageType get_type (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_has_npc_sn", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_npc_sn (IntPtr obj);
public static bool has_npc_sn (IntPtr obj) { 
    return _has_npc_sn(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_set_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_npc_sn (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_get_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_npc_sn (IntPtr obj);
/// <summary>
/// The int return of get_index carries no presence flag, so has_index is the only way here to tell
/// an unset index from one set to 0.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_has_index", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_index (IntPtr obj);
public static bool has_index (IntPtr obj) { 
    return _has_index(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_set_index", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_index (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_get_index", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_index (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_has_count", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_count (IntPtr obj);
public static bool has_count (IntPtr obj) { 
    return _has_count(obj) == 1;
}
/// <summary>
/// count is a signed int, and nothing on the C# side rejects zero or negative values.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_set_count", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_count (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ClientMessage_get_count", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_count (IntPtr obj);
} /* NPCChat.ClientMessage */

/// <summary>
/// Nested message mixing two repeated int lists (ref_list and param_list) with two single fields
/// (npc_sn and currency_type), so it uses both the size/add/get and has/set/get accessor styles.
/// </summary>
public class RefList
{
[DllImport("libproto", EntryPoint="create_Proto_NPCChat_RefList", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
[DllImport("libproto", EntryPoint="free_Proto_NPCChat_RefList", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat_RefList", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat_RefList", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
/// <summary>
/// Use this as the bound for get_ref_list: valid indexes start at 0 and stop one below this size,
/// and the index passed to get_ref_list is not checked on the C# side.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_size_ref_list", CallingConvention=CallingConvention.Cdecl)]
public static extern int ref_list_size (IntPtr obj);
/// <summary>
/// Appends one int per call; building a list of three values takes three calls, after which
/// ref_list_size reports 3.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_add_ref_list", CallingConvention=CallingConvention.Cdecl)]
public static extern void add_ref_list (IntPtr obj, int val);
/// <summary>
/// Reads one element by position, for example index 2 to get the third value added; an out-of-range
/// index goes straight to native code.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_get_ref_list", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_ref_list (IntPtr obj, int index);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_has_npc_sn", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_npc_sn (IntPtr obj);
public static bool has_npc_sn (IntPtr obj) { 
    return _has_npc_sn(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_set_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_npc_sn (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_get_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_npc_sn (IntPtr obj);
/// <summary>
/// param_list is separate from ref_list, with its own size, so the two lists need not be the same
/// length.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_size_param_list", CallingConvention=CallingConvention.Cdecl)]
public static extern int param_list_size (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_add_param_list", CallingConvention=CallingConvention.Cdecl)]
public static extern void add_param_list (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_get_param_list", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_param_list (IntPtr obj, int index);
/// <summary>
/// Unlike the lists, currency_type has a presence flag, so an empty list and a missing currency are
/// distinguished in different ways.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_has_currency_type", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_currency_type (IntPtr obj);
public static bool has_currency_type (IntPtr obj) { 
    return _has_currency_type(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_set_currency_type", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_currency_type (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_RefList_get_currency_type", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_currency_type (IntPtr obj);
} /* NPCChat.RefList */

/// <summary>
/// Small nested message with two optional int fields, npc_sn and func_id, each with its own
/// presence flag.
/// </summary>
public class ChatMsg
{
[DllImport("libproto", EntryPoint="create_Proto_NPCChat_ChatMsg", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
[DllImport("libproto", EntryPoint="free_Proto_NPCChat_ChatMsg", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat_ChatMsg", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat_ChatMsg", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_has_npc_sn", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_npc_sn (IntPtr obj);
public static bool has_npc_sn (IntPtr obj) { 
    return _has_npc_sn(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_set_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_npc_sn (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_get_npc_sn", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_npc_sn (IntPtr obj);
/// <summary>
/// func_id uses the same compare-to-1 presence rule, so only an exact native result of 1 counts as
/// set.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_has_func_id", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_func_id (IntPtr obj);
public static bool has_func_id (IntPtr obj) { 
    return _has_func_id(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_set_func_id", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_func_id (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_ChatMsg_get_func_id", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_func_id (IntPtr obj);
} /* NPCChat.ChatMsg */

/// <summary>
/// Nested message with four independent optional ints; the C# side enforces no relation between
/// them, so for example value_left plus value_used is never checked against value.
/// </summary>
public class MasterPoint
{
[DllImport("libproto", EntryPoint="create_Proto_NPCChat_MasterPoint", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
[DllImport("libproto", EntryPoint="free_Proto_NPCChat_MasterPoint", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat_MasterPoint", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat_MasterPoint", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
/// <summary>
/// Each of the four fields has its own presence flag, so setting value alone leaves value_left,
/// value_used and value_day reporting not present.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_has_value", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_value (IntPtr obj);
public static bool has_value (IntPtr obj) { 
    return _has_value(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_set_value", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_value (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_get_value", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_value (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_has_value_left", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_value_left (IntPtr obj);
public static bool has_value_left (IntPtr obj) { 
    return _has_value_left(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_set_value_left", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_value_left (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_get_value_left", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_value_left (IntPtr obj);
/// <summary>
/// value_used is set and read separately from value_left; changing one here does not update the
/// other.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_has_value_used", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_value_used (IntPtr obj);
public static bool has_value_used (IntPtr obj) { 
    return _has_value_used(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_set_value_used", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_value_used (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_get_value_used", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_value_used (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_has_value_day", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_value_day (IntPtr obj);
public static bool has_value_day (IntPtr obj) { 
    return _has_value_day(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_set_value_day", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_value_day (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_MasterPoint_get_value_day", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_value_day (IntPtr obj);
} /* NPCChat.MasterPoint */

/// <summary>
/// Nested message that pairs a TradeType with three optional int fields, item_id, count and amount.
/// </summary>
public class TradeResult
{
[DllImport("libproto", EntryPoint="create_Proto_NPCChat_TradeResult", CallingConvention=CallingConvention.Cdecl)]
public static extern IntPtr Create ();
[DllImport("libproto", EntryPoint="free_Proto_NPCChat_TradeResult", CallingConvention=CallingConvention.Cdecl)]
public static extern void Free (IntPtr obj);
[DllImport("libproto", EntryPoint="clear_Proto_NPCChat_TradeResult", CallingConvention=CallingConvention.Cdecl)]
public static extern void Clear (IntPtr obj);
[DllImport("libproto", EntryPoint="copyfrom_Proto_NPCChat_TradeResult", CallingConvention=CallingConvention.Cdecl)]
public static extern void CopyFrom (IntPtr obj, IntPtr from);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Parse (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
public static extern int Serialize (IntPtr obj, IntPtr buf, int size);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_has_type", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_type (IntPtr obj);
public static bool has_type (IntPtr obj) { 
    return _has_type(obj) == 1;
}
/// <summary>
/// Takes TradeType directly, so the 1 to 3 range is not enforced, and get_type can return whatever
/// integer the native side holds.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_set_type", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_type (IntPtr obj, Proto.NPCChat.TradeType val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_get_type", CallingConvention=CallingConvention.Cdecl)]
public static extern Proto.NPCChat.TradeType get_type (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_has_item_id", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_item_id (IntPtr obj);
public static bool has_item_id (IntPtr obj) { 
    return _has_item_id(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_set_item_id", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_item_id (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_get_item_id", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_item_id (IntPtr obj);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_has_count", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_count (IntPtr obj);
public static bool has_count (IntPtr obj) { 
    return _has_count(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_set_count", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_count (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_get_count", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_count (IntPtr obj);
/// <summary>
/// amount is a separate field from count with its own presence flag, and neither is derived from
/// the other in these bindings.
/// </summary>
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_has_amount", CallingConvention=CallingConvention.Cdecl)]
private static extern int _has_amount (IntPtr obj);
public static bool has_amount (IntPtr obj) { 
    return _has_amount(obj) == 1;
}
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_set_amount", CallingConvention=CallingConvention.Cdecl)]
public static extern void set_amount (IntPtr obj, int val);
[DllImport("libproto", EntryPoint="Proto_NPCChat_TradeResult_get_amount", CallingConvention=CallingConvention.Cdecl)]
public static extern int get_amount (IntPtr obj);
} /* NPCChat.TradeResult */

} /* NPCChat */

} /* Proto */
