/*
 * Builds a C_REQCHANGEPLAYNAME packet; SetNewName writes the new player name and the index of the
 * item used for the rename.
 */
using static Protocol;

/// <summary>
/// 改名卡与建派改名卡的数据更新请求
/// </summary>

namespace MsgPacket
{
    class PlayerReNameCardMsg : Base
    {
        public PlayerReNameCardMsg() : base((int)SPACKET.C_REQCHANGEPLAYNAME)
        {
        }
        /// <summary>
        ///设置新名称
        /// </summary>
        public void SetNewName(string PlayerName, int index)
        {
            Proto.C2SChangePlayerName.set_new_name(Ptr, PlayerName);
            Proto.C2SChangePlayerName.set_item_index(Ptr, index);
        }
    }
}
