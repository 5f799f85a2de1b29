/*
 * Builds C_SPIRITUALPULSE packets. The constructor sets only the packet id, and each Set method
 * selects one sub-request on the packet, writing an index into it when the request takes one.
 */
using System;
using static Protocol;

/// <summary>
/// 蜀山精修
/// </summary>

namespace MsgPacket
{
    class SpiritualPulse : Base
    {
        /// <summary>
        /// Holds whichever sub-message the last index-writing Set call selected; each such call
        /// reassigns it.
        /// </summary>
        System.IntPtr subptr = System.IntPtr.Zero;

        public SpiritualPulse()
            : base((int)SPACKET.C_SPIRITUALPULSE)
        {

        }
        /// <summary>
        /// 升级修炼包
        /// </summary>
        public void SetLevelUp()
        {
            subptr = Proto.SpiritualPulse.get_spiritual_lvup(Ptr);
            // Index 0 asks for a single level-up; SetQuickLevelUp sends -1 through the same
            // sub-request for the one-key version.
            Proto.Index.set_index(subptr, 0);
        }
        /// <summary>
        /// 一键升级修炼包
        /// </summary>
        public void SetQuickLevelUp()
        {
            subptr = Proto.SpiritualPulse.get_spiritual_lvup(Ptr);
            Proto.Index.set_index(subptr, -1);
        }
        /// <summary>
        /// 自动洗炼
        /// </summary>
        public void SetWashing()
        {
            // This request takes no value, so selecting the pulp_washing part is all that is
            // needed.
            Proto.SpiritualPulse.get_pulp_washing(Ptr);
        }
        /// <summary>
        /// 炼制珍贵的药材
        /// </summary>
        public void SetPrecious(int id)
        {
            subptr = Proto.SpiritualPulse.get_product_precious_medicines(Ptr);
            // The medicine id travels in the shared Proto.Index setter, as in the other Set
            // methods that take an id.
            Proto.Index.set_index(subptr, id);
        }
        /// <summary>
        /// 一键炼制珍贵的药材
        /// </summary>
        public void SetQuickPrecious(int id)
        {
            subptr = Proto.SpiritualPulse.get_onekey_product_precious_medicines(Ptr);
            Proto.Index.set_index(subptr, id);
        }
        /// <summary>
        /// 归元
        /// </summary>
        public void SetGuiYuan()
        {
            Proto.SpiritualPulse.get_guiyuan(Ptr);
        }
        /// <summary>
        /// 回炉
        /// </summary>
        public void SetHuiLu(int id)
        {
            subptr = Proto.SpiritualPulse.get_hui_lu(Ptr);
            Proto.Index.set_index(subptr, id);
        }
        /// <summary>
        /// 服用丹药
        /// </summary>
        public void SetEat(int id)
        {
            subptr = Proto.SpiritualPulse.get_eat_precious_medicines(Ptr);
            Proto.Index.set_index(subptr, id);
        }
        /// <summary>
        /// 一键服用丹药
        /// </summary>
        public void SetQuickEat(int id)
        {
            subptr = Proto.SpiritualPulse.get_onekey_eat_precious_medicines(Ptr);
            Proto.Index.set_index(subptr, id);
        }
    }
}
