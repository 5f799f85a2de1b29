/*
 * Selects the spirit-deploy sub-message of a misc packet. SetDeploy writes one position, and
 * SetOneKey instead raises the onekey flag on the same sub-message.
 */
namespace MsgPacket
{
    using static Proto;

    internal class SpiritDeploy : MiscBase
    {
        public SpiritDeploy()
        {
            this.subPtr_ = Proto.Misc.get_spirit_deploy(this.Ptr);
        }

        public void SetDeploy(int dpos)
        {
            Proto.Misc.SetDeploy.set_pos(this.subPtr_, dpos);
        }

        public void SetOneKey()
        {
            Proto.Misc.SetDeploy.set_onekey(this.subPtr_, true);
        }
    }
}
