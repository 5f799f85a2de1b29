/*
 * Reports whether three pieces of group-extension data are present by calling matching
 * underscore-prefixed helpers and returning true only when a helper returns exactly 1.
 */
using System;

public partial class Proto
{
    public partial class GroupExt
    {
        #region public function

        public static bool has_act_group_fete_data(IntPtr obj)
        {
            return _has_act_group_fete_data(obj) == 1;
        }

        public static bool has_group_tree_data(IntPtr obj)
        {
            return _has_group_tree_data(obj) == 1;
        }

        public static bool has_act_group_territory_data(IntPtr obj)
        {
            return _has_act_group_territory_data(obj) == 1;
        }

        #endregion
    }
}
