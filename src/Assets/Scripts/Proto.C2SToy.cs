/*
 * Declares C# entry points into the native libproto library for a message that carries toy
 * requests and results, plus two nested messages, ChangeToyName and ComposeToyRequest. Every
 * object lives on the native side and is known here only as an IntPtr. Create yields that handle,
 * and the field accessors, Clear, CopyFrom, Parse, Serialize and Free all take it as their first
 * argument. The has_ wrappers turn the native int into a bool, and the sub-message getters return
 * further IntPtr handles that the nested classes' static methods accept. Only get_toy_name copies
 * data back into managed memory.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;

public partial class Proto
{
    //C2SToy
    public partial class C2SToy
    {
        /// <summary>
        /// Cdecl and an explicit EntryPoint let the C# name Create differ from the exported symbol
        /// create_Proto_C2SToy. The returned IntPtr is the obj handle that every other member of
        /// this class takes.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SToy")]
        public static extern IntPtr Create();

        /// <summary>
        /// Free receives the same IntPtr that Create returned. Nothing on the managed side records
        /// whether a handle has already been freed, so that bookkeeping rests with the caller.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SToy")]
        public static extern void Free(IntPtr obj);
        /// <summary>
        /// Clear takes the handle by value, so the caller's IntPtr is unchanged by the call and
        /// still refers to the same native object afterwards.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SToy")]
        public static extern void Clear(IntPtr obj);
        /// <summary>
        /// The parameter names put the target obj first and the source, from, second. Both are
        /// plain IntPtr, so the compiler cannot catch a swapped pair.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SToy")]
        public static extern void CopyFrom(IntPtr obj,IntPtr from);
        /// <summary>
        /// Parse takes a raw pointer buf and a byte count size instead of a managed array. The
        /// caller must therefore supply unmanaged or pinned memory, for example from
        /// Marshal.AllocHGlobal or a pinned GCHandle. The int result is passed straight through
        /// without being interpreted here.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_parse_from_buf")]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);
        /// <summary>
        /// Serialize mirrors Parse: the caller supplies the destination pointer and its capacity in
        /// size. The int result comes back unchanged, so any check of it is left to the caller.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_serialize_to_buf")]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        //协议编号
        //uint32 subid

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_subid")]
        private static extern int _has_subid(IntPtr obj);
        ///<summary>
        ///协议编号
        ///uint32 subid
        ///</summary>
        public static bool has_subid(IntPtr obj)
        {
            // Only an exact native result of 1 maps to true. A result of 0, and any other value
            // such as 2 or -1, maps to false. Every has_ wrapper in this file applies the same
            // test.
            return _has_subid(obj) == 1;
        }
        /// <summary>
        /// The value crosses the boundary as a signed 32-bit C# int, the same type that get_subid
        /// returns.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_set_subid")]
        public static extern void set_subid(IntPtr obj, int val);

        /// <summary>
        /// get_subid returns the raw int with no presence check. A caller that must tell an unset
        /// subid from a stored one asks has_subid first.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_subid")]
        public static extern int get_subid(IntPtr obj);
        //C2SToy::FeedToyRequest 喂养玩具请求
        public const int feed_toy_request = 2;
        //optional FeedToyRequest feed_toy_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_toy_request")]
        private static extern int _has_feed_toy_request(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedToyRequest 喂养玩具请求
        ///optional FeedToyRequest feed_toy_request
        ///</summary>
        public static bool has_feed_toy_request(IntPtr obj)
        {
            // This reports whether the feed_toy_request sub-message is present.
            // get_feed_toy_request below does no such check of its own.
            return _has_feed_toy_request(obj) == 1;
        }
        /// <summary>
        /// This returns an IntPtr handle, not managed data. To read the sub-message's fields, pass
        /// this handle to the static methods of its message type.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_toy_request")]
        public static extern IntPtr get_feed_toy_request(IntPtr obj);
        //C2SToy::FeedToyResult 喂养玩具结果
        public const int feed_toy_result = 3;
        //optional FeedToyResult feed_toy_result

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_toy_result")]
        private static extern int _has_feed_toy_result(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedToyResult 喂养玩具结果
        ///optional FeedToyResult feed_toy_result
        ///</summary>
        public static bool has_feed_toy_result(IntPtr obj)
        {
            // Sub-message fields in this class have only has_ and get_ methods, with no setter.
            // subid is the only field with a set_ method, so sub-messages are only read through
            // their getters here.
            return _has_feed_toy_result(obj) == 1;
        }
        /// <summary>
        /// As with the other sub-message getters, the handle is returned bare, without a managed
        /// wrapper object around it.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_toy_result")]
        public static extern IntPtr get_feed_toy_result(IntPtr obj);
        //C2SToy::ComposeToyRequest 合神像请求
        public const int compose_toy_request = 4;
        //optional ComposeToyRequest compose_toy_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_compose_toy_request")]
        private static extern int _has_compose_toy_request(IntPtr obj);
        ///<summary>
        ///C2SToy::ComposeToyRequest 合神像请求
        ///optional ComposeToyRequest compose_toy_request
        ///</summary>
        public static bool has_compose_toy_request(IntPtr obj)
        {
            // The field comment gives compose_toy_request the type ComposeToyRequest, which
            // matches the nested class of that name further down.
            return _has_compose_toy_request(obj) == 1;
        }
        /// <summary>
        /// Going by the field comment's type, this handle is what ComposeToyRequest.get_toy_index
        /// and get_metrail_toy_index expect as their obj argument.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_compose_toy_request")]
        public static extern IntPtr get_compose_toy_request(IntPtr obj);
        //C2SToy::ComposeToyResult 合神像结果
        public const int compose_toy_result = 5;
        //optional ComposeToyResult compose_toy_result

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_compose_toy_result")]
        private static extern int _has_compose_toy_result(IntPtr obj);
        ///<summary>
        ///C2SToy::ComposeToyResult 合神像结果
        ///optional ComposeToyResult compose_toy_result
        ///</summary>
        public static bool has_compose_toy_result(IntPtr obj)
        {
            // This uses the exact-1 test again, here for compose_toy_result.
            return _has_compose_toy_result(obj) == 1;
        }
        /// <summary>
        /// This returns the compose_toy_result handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_compose_toy_result")]
        public static extern IntPtr get_compose_toy_result(IntPtr obj);
        //C2SToy::ToySelect 神像选择
        public const int toy_select = 6;
        //optional ToySelect toy_select

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_toy_select")]
        private static extern int _has_toy_select(IntPtr obj);
        ///<summary>
        ///C2SToy::ToySelect 神像选择
        ///optional ToySelect toy_select
        ///</summary>
        public static bool has_toy_select(IntPtr obj)
        {
            // This reports presence of toy_select. Only true when the native result is exactly 1.
            return _has_toy_select(obj) == 1;
        }
        /// <summary>
        /// The toy_select handle is returned as-is. Its message type has no accessor class in this
        /// file.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_toy_select")]
        public static extern IntPtr get_toy_select(IntPtr obj);
        //C2SToy::SkillsUpdate toy技能更新
        public const int skills_update = 7;
        //optional SkillsUpdate skills_update

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_skills_update")]
        private static extern int _has_skills_update(IntPtr obj);
        ///<summary>
        ///C2SToy::SkillsUpdate toy技能更新
        ///optional SkillsUpdate skills_update
        ///</summary>
        public static bool has_skills_update(IntPtr obj)
        {
            // This reports whether skills_update is present, using the same exact-1 mapping.
            return _has_skills_update(obj) == 1;
        }
        /// <summary>
        /// This returns the skills_update handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_skills_update")]
        public static extern IntPtr get_skills_update(IntPtr obj);
        //C2SToy::ToySkillLearn toy的技能学习，如果学习时选择覆盖，直接player_main中操作
        public const int toy_skill_learn = 8;
        //optional ToySkillLearn toy_skill_learn

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_toy_skill_learn")]
        private static extern int _has_toy_skill_learn(IntPtr obj);
        ///<summary>
        ///C2SToy::ToySkillLearn toy的技能学习，如果学习时选择覆盖，直接player_main中操作
        ///optional ToySkillLearn toy_skill_learn
        ///</summary>
        public static bool has_toy_skill_learn(IntPtr obj)
        {
            // This reports whether toy_skill_learn is present before a caller reads it through the
            // getter below.
            return _has_toy_skill_learn(obj) == 1;
        }
        /// <summary>
        /// This returns the toy_skill_learn handle. The getter itself does not check presence.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_toy_skill_learn")]
        public static extern IntPtr get_toy_skill_learn(IntPtr obj);
        //C2SToy::ToySkillDeleteWhenlearn 学习技能时把当前已经装备的技能删除，索引为技能所属的toy的list的index
        public const int toy_skill_delete_whenlearn = 9;
        //optional ToySkillDeleteWhenlearn toy_skill_delete_whenlearn

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_toy_skill_delete_whenlearn")]
        private static extern int _has_toy_skill_delete_whenlearn(IntPtr obj);
        ///<summary>
        ///C2SToy::ToySkillDeleteWhenlearn 学习技能时把当前已经装备的技能删除，索引为技能所属的toy的list的index
        ///optional ToySkillDeleteWhenlearn toy_skill_delete_whenlearn
        ///</summary>
        public static bool has_toy_skill_delete_whenlearn(IntPtr obj)
        {
            // This reports presence of toy_skill_delete_whenlearn, mapping the native int to a
            // bool.
            return _has_toy_skill_delete_whenlearn(obj) == 1;
        }
        /// <summary>
        /// This returns the toy_skill_delete_whenlearn handle. Any index it carries is read through
        /// that message's own accessors, not here.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_toy_skill_delete_whenlearn")]
        public static extern IntPtr get_toy_skill_delete_whenlearn(IntPtr obj);
        //C2SToy::FeedSkillRequest 喂养神像技能请求
        public const int feed_skill_request = 10;
        //optional FeedSkillRequest feed_skill_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_skill_request")]
        private static extern int _has_feed_skill_request(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedSkillRequest 喂养神像技能请求
        ///optional FeedSkillRequest feed_skill_request
        ///</summary>
        public static bool has_feed_skill_request(IntPtr obj)
        {
            // This reports presence of feed_skill_request, using the exact-1 rule.
            return _has_feed_skill_request(obj) == 1;
        }
        /// <summary>
        /// This returns the feed_skill_request handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_skill_request")]
        public static extern IntPtr get_feed_skill_request(IntPtr obj);
        //C2SToy::FeedSkillResult 喂养神像技能结果
        public const int feed_skill_result = 11;
        //optional FeedSkillResult feed_skill_result

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_skill_result")]
        private static extern int _has_feed_skill_result(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedSkillResult 喂养神像技能结果
        ///optional FeedSkillResult feed_skill_result
        ///</summary>
        public static bool has_feed_skill_result(IntPtr obj)
        {
            // This reports presence of feed_skill_result, using the exact-1 rule.
            return _has_feed_skill_result(obj) == 1;
        }
        /// <summary>
        /// This returns the feed_skill_result handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_skill_result")]
        public static extern IntPtr get_feed_skill_result(IntPtr obj);
        //C2SToy::ToyArrayAdd list有增量
        public const int toy_array_add = 12;
        //optional ToyArrayAdd toy_array_add

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_toy_array_add")]
        private static extern int _has_toy_array_add(IntPtr obj);
        ///<summary>
        ///C2SToy::ToyArrayAdd list有增量
        ///optional ToyArrayAdd toy_array_add
        ///</summary>
        public static bool has_toy_array_add(IntPtr obj)
        {
            // This reports whether toy_array_add is present, mapping the native int to a bool.
            return _has_toy_array_add(obj) == 1;
        }
        /// <summary>
        /// This returns the toy_array_add handle. This class does not expand the list it refers to.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_toy_array_add")]
        public static extern IntPtr get_toy_array_add(IntPtr obj);
        //C2SToy::ChangeToyName  角色改玩具昵称
        public const int change_toy_name_request = 13;
        //optional ChangeToyName change_toy_name_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_change_toy_name_request")]
        private static extern int _has_change_toy_name_request(IntPtr obj);
        ///<summary>
        ///C2SToy::ChangeToyName  角色改玩具昵称
        ///optional ChangeToyName change_toy_name_request
        ///</summary>
        public static bool has_change_toy_name_request(IntPtr obj)
        {
            // change_toy_name_request and change_toy_name_result both carry ChangeToyName in their
            // field comments, so the one nested class below serves both fields.
            return _has_change_toy_name_request(obj) == 1;
        }
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_change_toy_name_request")]
        public static extern IntPtr get_change_toy_name_request(IntPtr obj);
        /// <summary>
        /// This constant has no descriptive comment above it, unlike most of its neighbours. Only
        /// the field comment after it names its type.
        /// </summary>
        public const int change_toy_name_result = 14;
        //optional ChangeToyName change_toy_name_result

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_change_toy_name_result")]
        private static extern int _has_change_toy_name_result(IntPtr obj);
        ///<summary>
        ///optional ChangeToyName change_toy_name_result
        ///</summary>
        public static bool has_change_toy_name_result(IntPtr obj)
        {
            // This reports presence of change_toy_name_result, using the exact-1 mapping.
            return _has_change_toy_name_result(obj) == 1;
        }
        /// <summary>
        /// The handle returned here can be read with ChangeToyName.get_toy_index and get_toy_name,
        /// going by the field comment's type.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_change_toy_name_result")]
        public static extern IntPtr get_change_toy_name_result(IntPtr obj);
        //C2SToy::FeedToyRequest 喂养玩具请求
        public const int feed_toy_by_amount_request = 15;
        //optional FeedToyRequest feed_toy_by_amount_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_toy_by_amount_request")]
        private static extern int _has_feed_toy_by_amount_request(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedToyRequest 喂养玩具请求
        ///optional FeedToyRequest feed_toy_by_amount_request
        ///</summary>
        public static bool has_feed_toy_by_amount_request(IntPtr obj)
        {
            // feed_toy_request, feed_toy_by_amount_request and feed_toyskill_by_amount_request all
            // carry FeedToyRequest in their field comments, so three fields share one message type
            // and differ only in which field is set.
            return _has_feed_toy_by_amount_request(obj) == 1;
        }
        /// <summary>
        /// This returns the feed_toy_by_amount_request handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_toy_by_amount_request")]
        public static extern IntPtr get_feed_toy_by_amount_request(IntPtr obj);
        //C2SToy::FeedToyRequest 喂养玩具请求
        public const int feed_toyskill_by_amount_request = 16;
        //optional FeedToyRequest feed_toyskill_by_amount_request

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_feed_toyskill_by_amount_request")]
        private static extern int _has_feed_toyskill_by_amount_request(IntPtr obj);
        ///<summary>
        ///C2SToy::FeedToyRequest 喂养玩具请求
        ///optional FeedToyRequest feed_toyskill_by_amount_request
        ///</summary>
        public static bool has_feed_toyskill_by_amount_request(IntPtr obj)
        {
            // This reports presence of feed_toyskill_by_amount_request, using the exact-1 rule.
            return _has_feed_toyskill_by_amount_request(obj) == 1;
        }
        /// <summary>
        /// This returns the feed_toyskill_by_amount_request handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_feed_toyskill_by_amount_request")]
        public static extern IntPtr get_feed_toyskill_by_amount_request(IntPtr obj);

        /// <summary>
        /// From here to the end of C2SToy, the fields have neither a type comment nor a summary, so
        /// their message types are not stated anywhere in this class. Only the constant and the
        /// has_/get_ pair are declared for each.
        /// </summary>
        public const int direct_learn_toy_skill = 17;

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_direct_learn_toy_skill")]
        private static extern int _has_direct_learn_toy_skill(IntPtr obj);
        /// <summary>
        /// This reports presence of direct_learn_toy_skill. Only a native result of exactly 1
        /// counts as present.
        /// </summary>
        public static bool has_direct_learn_toy_skill(IntPtr obj)
        {
            return _has_direct_learn_toy_skill(obj) == 1;
        }
        /// <summary>
        /// This returns the direct_learn_toy_skill handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_direct_learn_toy_skill")]
        public static extern IntPtr get_direct_learn_toy_skill(IntPtr obj);

        public const int direct_get_toy = 18;

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_direct_get_toy")]
        private static extern int _has_direct_get_toy(IntPtr obj);
        /// <summary>
        /// This reports presence of direct_get_toy, using the exact-1 rule.
        /// </summary>
        public static bool has_direct_get_toy(IntPtr obj)
        {
            return _has_direct_get_toy(obj) == 1;
        }
        /// <summary>
        /// This returns the direct_get_toy handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_direct_get_toy")]
        public static extern IntPtr get_direct_get_toy(IntPtr obj);

        public const int forgot_toy_skill = 19;

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_forgot_toy_skill")]
        private static extern int _has_forgot_toy_skill(IntPtr obj);
        /// <summary>
        /// This reports presence of forgot_toy_skill, using the exact-1 rule.
        /// </summary>
        public static bool has_forgot_toy_skill(IntPtr obj)
        {
            return _has_forgot_toy_skill(obj) == 1;
        }
        /// <summary>
        /// This returns the forgot_toy_skill handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_forgot_toy_skill")]
        public static extern IntPtr get_forgot_toy_skill(IntPtr obj);

        public const int delete_toy_skill = 20;

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_delete_toy_skill")]
        private static extern int _has_delete_toy_skill(IntPtr obj);
        /// <summary>
        /// This reports presence of delete_toy_skill, using the exact-1 rule.
        /// </summary>
        public static bool has_delete_toy_skill(IntPtr obj)
        {
            return _has_delete_toy_skill(obj) == 1;
        }
        /// <summary>
        /// This returns the delete_toy_skill handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_delete_toy_skill")]
        public static extern IntPtr get_delete_toy_skill(IntPtr obj);

        /// <summary>
        /// The sub-message constants run from 2 to 21 without gaps, one per has_/get_ pair. subid
        /// has no constant.
        /// </summary>
        public const int remove_toy = 21;

        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_has_remove_toy")]
        private static extern int _has_remove_toy(IntPtr obj);
        /// <summary>
        /// This reports presence of remove_toy, the last field of C2SToy, using the exact-1 rule.
        /// </summary>
        public static bool has_remove_toy(IntPtr obj)
        {
            return _has_remove_toy(obj) == 1;
        }
        /// <summary>
        /// This returns the remove_toy handle with no presence check.
        /// </summary>
        [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_get_remove_toy")]
        public static extern IntPtr get_remove_toy(IntPtr obj);

        //C2SToy::ChangeToyName  角色改玩具昵称
        public class ChangeToyName
        {
            /// <summary>
            /// ChangeToyName has its own native create, free and copy functions. Its handles and
            /// C2SToy handles are both plain IntPtr, so the compiler cannot stop one being passed
            /// to the other's methods.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SToy_ChangeToyName")]
            public static extern IntPtr Create();

            /// <summary>
            /// This frees a handle from ChangeToyName.Create. No managed state tracks whether that
            /// has already happened.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SToy_ChangeToyName")]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Clear passes the handle by value, so the caller's IntPtr stays the same.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SToy_ChangeToyName")]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// As with the outer class, the target obj comes first and the source from comes
            /// second.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SToy_ChangeToyName")]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            /// <summary>
            /// The caller supplies unmanaged memory and its length. The int result is returned
            /// unexamined.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_parse_from_buf")]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// The caller provides the destination pointer and its capacity. The result is passed
            /// straight back.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_serialize_to_buf")]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            //required uint32 toy_index

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_has_toy_index")]
            private static extern int _has_toy_index(IntPtr obj);
            ///<summary>
            ///required uint32 toy_index
            ///</summary>
            public static bool has_toy_index(IntPtr obj)
            {
                // This returns true only for a native result of exactly 1, which tells whether
                // toy_index has been stored.
                return _has_toy_index(obj) == 1;
            }
            /// <summary>
            /// The index is passed as a signed int.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_set_toy_index")]
            public static extern void set_toy_index(IntPtr obj, int val);

            /// <summary>
            /// This returns the stored index as an int, with no presence check.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_get_toy_index")]
            public static extern int get_toy_index(IntPtr obj);
            //required string toy_name

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_has_toy_name")]
            private static extern int _has_toy_name(IntPtr obj);
            ///<summary>
            ///required string toy_name
            ///</summary>
            public static bool has_toy_name(IntPtr obj)
            {
                // This reports whether toy_name has been set. get_toy_name does not consult it.
                return _has_toy_name(obj) == 1;
            }
            /// <summary>
            /// The string is marshalled as a null-terminated UTF-16 wide string (LPWStr), whereas
            /// get_toy_name below decodes the returned bytes as UTF-8. The two directions use
            /// different encodings at the boundary.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_set_toy_name")]
            public static extern void set_toy_name(IntPtr obj, [MarshalAs (UnmanagedType.LPWStr) ] String str);

            /// <summary>
            /// The native call returns a pointer to the bytes and writes their count into len
            /// through the ref parameter. The managed side reads exactly that many bytes and does
            /// not look for a terminator.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ChangeToyName_get_toy_name")]
            private static extern IntPtr _get_toy_name(IntPtr obj, ref int len);
            ///<summary>
            ///required string toy_name
            ///</summary>
            public static string get_toy_name(IntPtr obj)
            {
                // len starts at 0 and is then overwritten by the native call. Its final value
                // alone sets how many bytes are copied.
                int len = 0;
                // The method reads from ptr but never frees it.
                IntPtr ptr = _get_toy_name (obj, ref len);
                // This allocates a managed array of exactly len bytes. A negative len would make
                // this allocation throw OverflowException.
                byte[] buffer = new byte[len];
                // This copies the native bytes into managed memory so that decoding works on the
                // managed copy. For example, if len is 6 and the bytes hold two three-byte UTF-8
                // characters, six bytes are copied here.
                Marshal.Copy(ptr, buffer, 0, len);
                // With those six bytes, the returned string has length 2. Encoding.UTF8 replaces
                // invalid byte sequences with U+FFFD rather than throwing.
                return System.Text.Encoding.UTF8.GetString(buffer);
            }
        };

        //C2SToy::ComposeToyRequest 合神像请求
        public class ComposeToyRequest
        {
            /// <summary>
            /// ComposeToyRequest has its own native lifetime functions, separate from those of
            /// C2SToy and ChangeToyName.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="create_Proto_C2SToy_ComposeToyRequest")]
            public static extern IntPtr Create();

            /// <summary>
            /// This frees a handle from ComposeToyRequest.Create. No managed state tracks whether
            /// that has already happened.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="free_Proto_C2SToy_ComposeToyRequest")]
            public static extern void Free(IntPtr obj);
            /// <summary>
            /// Clear leaves the caller's IntPtr unchanged.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="clear_Proto_C2SToy_ComposeToyRequest")]
            public static extern void Clear(IntPtr obj);
            /// <summary>
            /// The target obj comes first and the source from comes second.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="copyfrom_Proto_C2SToy_ComposeToyRequest")]
            public static extern void CopyFrom(IntPtr obj,IntPtr from);
            /// <summary>
            /// The caller supplies unmanaged memory and its length. The int result is returned
            /// unexamined.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_parse_from_buf")]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);
            /// <summary>
            /// The caller provides the destination pointer and its capacity. The result is passed
            /// straight back.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_serialize_to_buf")]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
            //需要合神像的神像在列表中的index
            //required uint32 toy_index

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_has_toy_index")]
            private static extern int _has_toy_index(IntPtr obj);
            ///<summary>
            ///需要合神像的神像在列表中的index
            ///required uint32 toy_index
            ///</summary>
            public static bool has_toy_index(IntPtr obj)
            {
                // This returns true only for an exact native result of 1.
                return _has_toy_index(obj) == 1;
            }
            /// <summary>
            /// The index is passed as a signed int.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_set_toy_index")]
            public static extern void set_toy_index(IntPtr obj, int val);

            /// <summary>
            /// This returns the stored index with no presence check.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_get_toy_index")]
            public static extern int get_toy_index(IntPtr obj);
            //被合成的神像在列表中的index
            //required uint32 metrail_toy_index

            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_has_metrail_toy_index")]
            private static extern int _has_metrail_toy_index(IntPtr obj);
            ///<summary>
            ///被合成的神像在列表中的index
            ///required uint32 metrail_toy_index
            ///</summary>
            public static bool has_metrail_toy_index(IntPtr obj)
            {
                // This returns true only for an exact native result of 1, which tells whether
                // metrail_toy_index has been stored.
                return _has_metrail_toy_index(obj) == 1;
            }
            /// <summary>
            /// Nothing here checks that both indices were set before Serialize is called.
            /// has_toy_index and has_metrail_toy_index are the way to find out.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_set_metrail_toy_index")]
            public static extern void set_metrail_toy_index(IntPtr obj, int val);

            /// <summary>
            /// This returns the stored material index as an int, with no presence check.
            /// </summary>
            [DllImport ("libproto", CallingConvention = CallingConvention.Cdecl, EntryPoint="Proto_C2SToy_ComposeToyRequest_get_metrail_toy_index")]
            public static extern int get_metrail_toy_index(IntPtr obj);
        };
    };
};
