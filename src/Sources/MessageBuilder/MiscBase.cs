/*
 * Provides MiscBase, the GAME_MISC base whose protected subPtr_ subclasses fill with their chosen
 * sub-message handle. Also defines a ping request, a GM command request and a map-level
 * show-player request.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class MiscBase : Base
    {
        protected IntPtr subPtr_;

        public MiscBase()
            :
            base((int)PacketType.GAME_MISC)
        { }
    }

    class PingServer : MiscBase
    {
        public PingServer()
        {
            subPtr_ = Proto.Misc.get_ping(Ptr);
        }
    }

    /// <summary>
    /// Derives from Base directly because it targets GAME_MAP, not the misc packet.
    /// </summary>
    class WorldLoadDoneShowPlayer : Base
    {
        public WorldLoadDoneShowPlayer()
            : base((int)Proto.PacketType.GAME_MAP)
        {
            Proto.World.get_show_player(Ptr);
        }
    }

    class GmCmd : MiscBase
    {
        public GmCmd()
        {
            subPtr_ = Proto.Misc.get_gm_cmd(Ptr);
        }

        public void SetCmd(string cmd)
        {
            Proto.Misc.GMCmd.set_cmd(subPtr_,cmd);
        }
    }
}
