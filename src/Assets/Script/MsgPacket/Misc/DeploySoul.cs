/*
 * Selects the deploy-soul sub-message of a misc packet. SetDeploy then writes a position and a
 * bind-soul value into it.
 */
namespace MsgPacket
{
    internal class DeploySoul : MiscBase
    {
        public DeploySoul()
        {
            this.subPtr_ = Proto.Misc.get_deploy_soul(this.Ptr);
        }

        public void SetDeploy(int dpos, int bind_soul)
        {
            Proto.Misc.SetDeploy.set_pos(this.subPtr_, dpos);
            Proto.Misc.SetDeploy.set_bind_soul(this.subPtr_, bind_soul);
        }
    }
}
