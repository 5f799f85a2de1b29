/*
 * Declares native bindings for a sync message and for two nested message types, Leave and
 * SkillMiss, and each of the nested types has its own bindings. Every call crosses into libproto
 * with the Cdecl convention and names the native object by an IntPtr handle. Create hands out a
 * handle and Free releases it. Each optional field pairs a has_ check with a get_ method. Only the
 * scalar fields, subid here and the int fields of the nested types, also get a setter. The six
 * nested payloads of the outer message have getters only, so they are never assigned from this
 * class.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
public partial class Proto
{
    public class Sync
    {
        // subid 的取值
        public enum EventType
        {
            SEVT_ENTERROLE = 1,
            SEVT_ENTER_OBJ = 2,
            SEVT_LEAVE = 3,
            SEVT_HP_CHANGE = 4,
            SEVT_SKILL_CAST = 5,
            SEVT_SKILL_MISS = 6,
        }

        /// <summary>
        /// A second numbering that differs from EventType. enter_role is 2 where SEVT_ENTERROLE is
        /// 1, and hp_change is 7 where SEVT_HP_CHANGE is 4. The order also differs: hp_change comes
        /// last here but fourth in the enum. The two sets cannot be swapped for each other or cast
        /// between.
        /// </summary>
        public const int enter_role = 2;
        public const int enter_object = 3;
        public const int leave = 4;
        public const int cast = 5;
        public const int skill_miss = 6;
        public const int hp_change = 7;

        /// <summary>
        /// No managed finalizer or Dispose releases the handle, so every handle from Create needs
        /// an explicit call to Free.
        /// </summary>
        [DllImport("libproto", EntryPoint = "create_Proto_Sync", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Create();

        [DllImport("libproto", EntryPoint = "free_Proto_Sync", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Free(IntPtr obj);

        [DllImport("libproto", EntryPoint = "clear_Proto_Sync", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Clear(IntPtr obj);

        /// <summary>
        /// Arguments go target first and source second, and both must be live handles of this same
        /// message type.
        /// </summary>
        [DllImport("libproto", EntryPoint = "copyfrom_Proto_Sync", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CopyFrom(IntPtr obj, IntPtr from);

        /// <summary>
        /// Reads size bytes at buf into obj. The int result comes straight from native code and is
        /// not interpreted here.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Sync_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Parse(IntPtr obj, IntPtr buf, int size);

        /// <summary>
        /// buf belongs to the caller and must hold at least size bytes. The int result is passed
        /// back unchanged.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Sync_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_subid", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_subid(IntPtr obj);
        /// <summary>
        /// Only an exact native return of 1 counts as present. Any other value, such as 2 or -1,
        /// gives false.
        /// </summary>
        public static bool has_subid(IntPtr obj)
        {
            return _has_subid(obj) == 1;
        }

        /// <summary>
        /// Takes a plain int, so any value is accepted, including ones that are not EventType
        /// members.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Sync_set_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern void set_subid(IntPtr obj, int val);

        [DllImport("libproto", EntryPoint = "Proto_Sync_get_subid", CallingConvention = CallingConvention.Cdecl)]
        public static extern int get_subid(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_enter_role", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_enter_role(IntPtr obj);
        public static bool has_enter_role(IntPtr obj)
        {
            return _has_enter_role(obj) == 1;
        }

        /// <summary>
        /// Returns a raw native pointer rather than a managed object. Nothing on the managed side
        /// checks presence before the call, so test has_enter_role first.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Sync_get_enter_role", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_enter_role(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_enter_object", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_enter_object(IntPtr obj);
        /// <summary>
        /// Same exact-1 test as has_subid. Each optional payload below follows this check-then-get
        /// pattern.
        /// </summary>
        public static bool has_enter_object(IntPtr obj)
        {
            return _has_enter_object(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_Sync_get_enter_object", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_enter_object(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_leave", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_leave(IntPtr obj);
        public static bool has_leave(IntPtr obj)
        {
            return _has_leave(obj) == 1;
        }

        /// <summary>
        /// Like the other payload getters, this has no matching setter, so the payload can be read
        /// here but not replaced.
        /// </summary>
        [DllImport("libproto", EntryPoint = "Proto_Sync_get_leave", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_leave(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_cast", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_cast(IntPtr obj);
        public static bool has_cast(IntPtr obj)
        {
            return _has_cast(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_Sync_get_cast", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_cast(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_skill_miss", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_skill_miss(IntPtr obj);
        public static bool has_skill_miss(IntPtr obj)
        {
            return _has_skill_miss(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_Sync_get_skill_miss", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_skill_miss(IntPtr obj);

        [DllImport("libproto", EntryPoint = "Proto_Sync_has_hp_change", CallingConvention = CallingConvention.Cdecl)]
        private static extern int _has_hp_change(IntPtr obj);
        public static bool has_hp_change(IntPtr obj)
        {
            return _has_hp_change(obj) == 1;
        }

        [DllImport("libproto", EntryPoint = "Proto_Sync_get_hp_change", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr get_hp_change(IntPtr obj);

        /// <summary>
        /// Nested message with its own create, free, parse and serialize exports, separate from
        /// those of the outer Sync. It carries one int field.
        /// </summary>
        public class Leave
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Sync_Leave", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_Sync_Leave", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_Sync_Leave", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Sync_Leave", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Sync_Leave_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Sync_Leave_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Sync_Leave_has_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_sn(IntPtr obj);
            /// <summary>
            /// Counts the field as present only when the native side returns exactly 1.
            /// </summary>
            public static bool has_sn(IntPtr obj)
            {
                return _has_sn(obj) == 1;
            }

            /// <summary>
            /// Any int is forwarded as given; no range is enforced here.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Sync_Leave_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);

            [DllImport("libproto", EntryPoint = "Proto_Sync_Leave_get_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_sn(IntPtr obj);
        }

        /// <summary>
        /// Nested message carrying two int fields. Each field has its own presence check, setter
        /// and getter, and the handles are managed the same way as for Leave.
        /// </summary>
        public class SkillMiss
        {
            [DllImport("libproto", EntryPoint = "create_Proto_Sync_SkillMiss", CallingConvention = CallingConvention.Cdecl)]
            public static extern IntPtr Create();

            [DllImport("libproto", EntryPoint = "free_Proto_Sync_SkillMiss", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Free(IntPtr obj);

            [DllImport("libproto", EntryPoint = "clear_Proto_Sync_SkillMiss", CallingConvention = CallingConvention.Cdecl)]
            public static extern void Clear(IntPtr obj);

            [DllImport("libproto", EntryPoint = "copyfrom_Proto_Sync_SkillMiss", CallingConvention = CallingConvention.Cdecl)]
            public static extern void CopyFrom(IntPtr obj, IntPtr from);

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_parse_from_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Parse(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_serialize_to_buf", CallingConvention = CallingConvention.Cdecl)]
            public static extern int Serialize(IntPtr obj, IntPtr buf, int size);

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_has_target_sn", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_target_sn(IntPtr obj);
            /// <summary>
            /// A native result of 1 means present, and every other value means absent.
            /// </summary>
            public static bool has_target_sn(IntPtr obj)
            {
                return _has_target_sn(obj) == 1;
            }

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_set_target_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_target_sn(IntPtr obj, int val);

            /// <summary>
            /// The result alone cannot tell an unset field from one set to the same value, so use
            /// has_target_sn when that matters.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_get_target_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_target_sn(IntPtr obj);

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_has_skill_refid", CallingConvention = CallingConvention.Cdecl)]
            private static extern int _has_skill_refid(IntPtr obj);
            /// <summary>
            /// Uses the same exact-1 conversion as has_target_sn.
            /// </summary>
            public static bool has_skill_refid(IntPtr obj)
            {
                return _has_skill_refid(obj) == 1;
            }

            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_set_skill_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_skill_refid(IntPtr obj, int val);

            /// <summary>
            /// Returns the stored int directly; pair it with has_skill_refid to detect absence.
            /// </summary>
            [DllImport("libproto", EntryPoint = "Proto_Sync_SkillMiss_get_skill_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern int get_skill_refid(IntPtr obj);
        }
    }
}
