/*
 * Builds a C_REQCHANGEGROUPNAME packet; SetNewName writes the new group name and the index of the
 * rename item.
 */
using static Protocol;

/// <summary>
/// 改名卡与建派改名卡的数据更新请求
/// </summary>

namespace MsgPacket
{
    class GroupReNameCardMsg : Base
    {
        public GroupReNameCardMsg() : base((int)SPACKET.C_REQCHANGEGROUPNAME)
        {
        }
        /// <summary>
        ///设置新名称
        /// </summary>
        public void SetNewName(string GroupName, int index)
        {
            Proto.C2SChangeGroupName.set_new_name(Ptr, GroupName);
            Proto.C2SChangeGroupName.set_item_index(Ptr, index);
        }
    }
}
