/*
 * Exposes a native message library, loaded as libproto, to managed code through static P/Invoke
 * entry points, all using the Cdecl convention and passing each message as an opaque IntPtr
 * handle. Every message class follows one pattern: Create allocates a native object, Free releases
 * it, Clear and CopyFrom reset or overwrite it, and Parse and Serialize move it to or from an
 * unmanaged byte buffer. Field access always goes through the handle. Optional scalar fields get
 * has/get calls, and sometimes set. Repeated fields get a size call plus an indexed get, and for
 * some an add. Small managed wrappers turn the native int flags into bool and copy string fields
 * out into managed memory.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
public partial class Proto {
public partial class Quest {
    /// <summary>
    /// Only a native result of exactly 1 counts as true; 0, and any other value such as 2 or -1,
    /// gives false. Every has_ wrapper in this document uses this same comparison.
    /// </summary>
    public static bool has_inline_time(IntPtr obj)
    {
        return _has_inline_time(obj) == 1;
    }

    /// <summary>
    /// Booleans cross the native boundary as ints, so true is sent as 1 and false as 0, matching
    /// the == 1 test used when the value is read back.
    /// </summary>
    public static void set_inline_time(IntPtr obj, bool val)
    {
        _set_inline_time(obj, val ? 1 : 0);
    }

    /// <summary>
    /// This reads the stored value, not whether the field is present; pair it with has_inline_time
    /// when a missing field must be told apart from a stored false.
    /// </summary>
    public static bool get_inline_time(IntPtr obj)
    {
        return _get_inline_time(obj) == 1;
    }

    /// <summary>
    /// timedown, money, exp, condition_status and reputation get presence checks only in this
    /// class, with no managed getter or setter beside them.
    /// </summary>
    public static bool has_timedown(IntPtr obj)
    {
        return _has_timedown(obj) == 1;
    }

    public static bool has_money(IntPtr obj)
    {
        return _has_money(obj) == 1;
    }

    public static bool has_exp(IntPtr obj)
    {
        return _has_exp(obj) == 1;
    }

    public static bool has_condition_status(IntPtr obj)
    {
        return _has_condition_status(obj) == 1;
    }

    public static bool has_reputation(IntPtr obj)
    {
        return _has_reputation(obj) == 1;
    }

    /// <summary>
    /// Wraps one quest condition: an optional int type, a repeated int data list and an optional
    /// string. The class holds no state of its own; every call takes the native handle explicitly,
    /// so the caller owns the handle's lifetime and must not use it after Free.
    /// </summary>
    public class Condition {
        /// <summary>
        /// The returned handle is a raw native pointer that the garbage collector does not track,
        /// so each Create needs a matching Free once the object is no longer used.
        /// </summary>
        [DllImport("libproto", EntryPoint="create_Proto_Quest_Condition", CallingConvention=CallingConvention.Cdecl)]
        public static extern IntPtr Create();
        [DllImport("libproto", EntryPoint="free_Proto_Quest_Condition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);
        [DllImport("libproto", EntryPoint="clear_Proto_Quest_Condition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);
        /// <summary>
        /// obj comes first and from second; swapping the arguments copies in the opposite
        /// direction.
        /// </summary>
        [DllImport("libproto", EntryPoint="copyfrom_Proto_Quest_Condition", CallingConvention=CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);
        /// <summary>
        /// buf must point to at least size bytes of unmanaged memory, such as a pinned array or a
        /// Marshal.AllocHGlobal block; the int result is passed through from the native side
        /// unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Writes into memory the caller provides, of size bytes; the caller allocates that buffer
        /// and releases it afterwards.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_has_type", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_type(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_set_type", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_type(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_get_type", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_type(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_size_data", CallingConvention=CallingConvention.Cdecl)]
        public static extern int data_size(IntPtr obj);

        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_add_data", CallingConvention=CallingConvention.Cdecl)]
        public static extern void add_data(IntPtr obj, int val);

        /// <summary>
        /// Valid indices run from 0 to data_size(obj) - 1, so read the size first when looping; for
        /// a list of three values, index 3 is already past the end.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_get_data", CallingConvention=CallingConvention.Cdecl)]
        public static extern int get_data(IntPtr obj, int index);
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_has_str", CallingConvention=CallingConvention.Cdecl)]
        private static extern int _has_str(IntPtr obj);

        /// <summary>
        /// The string is marshalled as a null-terminated UTF-16 wide string (LPWStr), and the
        /// pointer the native side receives is only valid during the call.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_set_str", CallingConvention=CallingConvention.Cdecl)]
        public static extern void set_str(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// Returns a pointer to the native string bytes and writes their byte count into len;
        /// callers use get_str, which pairs the pointer with that length.
        /// </summary>
        [DllImport("libproto", EntryPoint="Proto_Quest_Condition_get_str", CallingConvention=CallingConvention.Cdecl)]
        private static extern IntPtr _get_str(IntPtr obj, ref int len);


        public static bool has_type(IntPtr obj)
        {
            return _has_type(obj) == 1;
        }

        public static bool has_str(IntPtr obj)
        {
            return _has_str(obj) == 1;
        }

        /// <summary>
        /// Copies exactly len bytes out of native memory and decodes them as UTF-8, so the returned
        /// string no longer depends on the native buffer and no terminator is needed. For example,
        /// if the native side reports len 6 for the text héllo, six bytes are copied and decode to
        /// five characters, since é takes two bytes.
        /// </summary>
        public static string get_str(IntPtr obj)
        {
            int len = 0;
            IntPtr p = _get_str(obj, ref len);
            byte[] buf = new byte[len];
            Marshal.Copy(p, buf, 0, len);
            return Encoding.UTF8.GetString(buf);
        }

    }
}

/// <summary>
/// Holds quest state as a byte mask read into a caller buffer, a repeated list of nested message
/// handles, and two repeated int lists that are read only by index. It shares the create, free,
/// parse and serialize pattern of the other message classes.
/// </summary>
public class QuestData {
    [DllImport("libproto", EntryPoint="create_Proto_QuestData", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint="free_Proto_QuestData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint="clear_Proto_QuestData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint="copyfrom_Proto_QuestData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint="Proto_QuestData_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_QuestData_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_QuestData_has_mask", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_mask(IntPtr obj);

    /// <summary>
    /// Unlike get_str, the caller supplies the destination here: buf must point to unmanaged
    /// memory, and len is passed by reference so the native side can both read and update it.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_QuestData_get_mask", CallingConvention=CallingConvention.Cdecl)]
    public static extern void get_mask(IntPtr obj, IntPtr buf, ref int len);

    [DllImport("libproto", EntryPoint="Proto_QuestData_size_quest", CallingConvention=CallingConvention.Cdecl)]
    public static extern int quest_size(IntPtr obj);

    /// <summary>
    /// Returns a handle to the newly added element instead of taking a value; the element is then
    /// filled through its own accessors.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_QuestData_add_quest", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_quest(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestData_get_quest", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_quest(IntPtr obj, int index);

    /// <summary>
    /// The native entry is named size_complete_questid while the managed name puts size last, so
    /// search by either form. This list and quest_repeat_count are read by size and index only;
    /// this class offers no call that adds to them.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_QuestData_size_complete_questid", CallingConvention=CallingConvention.Cdecl)]
    public static extern int complete_questid_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestData_get_complete_questid", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_complete_questid(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_QuestData_size_quest_repeat_count", CallingConvention=CallingConvention.Cdecl)]
    public static extern int quest_repeat_count_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestData_get_quest_repeat_count", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_quest_repeat_count(IntPtr obj, int index);


    /// <summary>
    /// Check presence before calling get_mask when an absent mask must be told apart from an empty
    /// one.
    /// </summary>
    public static bool has_mask(IntPtr obj)
    {
        return _has_mask(obj) == 1;
    }

}

/// <summary>
/// Seven optional int fields, each with a private presence check, a public bool wrapper and a
/// getter. No setters are declared, so through this class the object can be filled only by Parse or
/// CopyFrom.
/// </summary>
public class QuestionData {
    [DllImport("libproto", EntryPoint="create_Proto_QuestionData", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint="free_Proto_QuestionData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint="clear_Proto_QuestionData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint="copyfrom_Proto_QuestionData", CallingConvention=CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_right_count", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_right_count(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_right_count", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_right_count(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_answer_count", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_answer_count(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_answer_count", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_answer_count(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_continuous_count", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_continuous_count(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_continuous_count", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_continuous_count(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_cur_question_refid", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_cur_question_refid(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_cur_question_refid", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_cur_question_refid(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_last_grade", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_last_grade(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_last_grade", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_last_grade(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_total_exp", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_total_exp(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_total_exp", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_total_exp(IntPtr obj);
    [DllImport("libproto", EntryPoint="Proto_QuestionData_has_qd_total_money", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_qd_total_money(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_QuestionData_get_qd_total_money", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_qd_total_money(IntPtr obj);


    /// <summary>
    /// Each of these wrappers maps the native int to bool with the same == 1 test; call it before
    /// the matching get_ call when a missing field must be told apart from a stored value.
    /// </summary>
    public static bool has_qd_right_count(IntPtr obj)
    {
        return _has_qd_right_count(obj) == 1;
    }

    public static bool has_qd_answer_count(IntPtr obj)
    {
        return _has_qd_answer_count(obj) == 1;
    }

    public static bool has_qd_continuous_count(IntPtr obj)
    {
        return _has_qd_continuous_count(obj) == 1;
    }

    public static bool has_qd_cur_question_refid(IntPtr obj)
    {
        return _has_qd_cur_question_refid(obj) == 1;
    }

    public static bool has_qd_last_grade(IntPtr obj)
    {
        return _has_qd_last_grade(obj) == 1;
    }

    public static bool has_qd_total_exp(IntPtr obj)
    {
        return _has_qd_total_exp(obj) == 1;
    }

    public static bool has_qd_total_money(IntPtr obj)
    {
        return _has_qd_total_money(obj) == 1;
    }

}

/// <summary>
/// Groups six repeated lists of nested message handles, one per ranking kind, each reached through
/// a size call, an add call that returns the new element's handle, and an indexed get.
/// </summary>
public class RankInfo {
    [DllImport("libproto", EntryPoint="create_Proto_RankInfo", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint="free_Proto_RankInfo", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint="clear_Proto_RankInfo", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint="copyfrom_Proto_RankInfo", CallingConvention=CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint="Proto_RankInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_RankInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_level", CallingConvention=CallingConvention.Cdecl)]
    public static extern int level_size(IntPtr obj);

    /// <summary>
    /// add_level, like the other add_ calls below, returns a handle to a new element rather than
    /// copying in a value.
    /// </summary>
    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_level", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_level(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_level", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_level(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_money", CallingConvention=CallingConvention.Cdecl)]
    public static extern int money_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_money", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_money(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_money", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_money(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_equip", CallingConvention=CallingConvention.Cdecl)]
    public static extern int equip_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_equip", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_equip(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_equip", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_equip(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_group", CallingConvention=CallingConvention.Cdecl)]
    public static extern int group_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_group", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_group(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_group", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_group(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_camp_top_n", CallingConvention=CallingConvention.Cdecl)]
    public static extern int camp_top_n_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_camp_top_n", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_camp_top_n(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_camp_top_n", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_camp_top_n(IntPtr obj, int index);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_size_achieve", CallingConvention=CallingConvention.Cdecl)]
    public static extern int achieve_size(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_add_achieve", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr add_achieve(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RankInfo_get_achieve", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr get_achieve(IntPtr obj, int index);

    /// <summary>
    /// Numbering starts at 1. Level through CampTopN and Achieve share names with the lists above,
    /// while LuckyWheel (6) and FreeTreasure (8) have no list accessor in this class. Casting an
    /// int outside 1 to 8 still compiles and yields an unnamed value, so check stored ints with
    /// Enum.IsDefined when converting.
    /// </summary>
    public enum Type {
        Level = 1,
        Money = 2,
        Equip = 3,
        Group = 4,
        CampTopN = 5,
        LuckyWheel = 6,
        Achieve = 7,
        FreeTreasure = 8
    }

}

/// <summary>
/// Wraps a single optional int refid with presence, set and get calls, the smallest form of the
/// per-message pattern.
/// </summary>
public class RefID {
    [DllImport("libproto", EntryPoint="create_Proto_RefID", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr Create();
    [DllImport("libproto", EntryPoint="free_Proto_RefID", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Free(IntPtr obj);
    [DllImport("libproto", EntryPoint="clear_Proto_RefID", CallingConvention=CallingConvention.Cdecl)]
    public static extern void Clear(IntPtr obj);
    [DllImport("libproto", EntryPoint="copyfrom_Proto_RefID", CallingConvention=CallingConvention.Cdecl)]
    public static extern void CopyFrom(IntPtr obj, IntPtr from);
    [DllImport("libproto", EntryPoint="Proto_RefID_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Parse(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_RefID_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
    public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
    [DllImport("libproto", EntryPoint="Proto_RefID_has_refid", CallingConvention=CallingConvention.Cdecl)]
    private static extern int _has_refid(IntPtr obj);

    [DllImport("libproto", EntryPoint="Proto_RefID_set_refid", CallingConvention=CallingConvention.Cdecl)]
    public static extern void set_refid(IntPtr obj, int val);

    [DllImport("libproto", EntryPoint="Proto_RefID_get_refid", CallingConvention=CallingConvention.Cdecl)]
    public static extern int get_refid(IntPtr obj);


    /// <summary>
    /// Only a native 1 reports the refid as present; use it before get_refid when an unset id must
    /// be told apart from a stored value.
    /// </summary>
    public static bool has_refid(IntPtr obj)
    {
        return _has_refid(obj) == 1;
    }

}
}
