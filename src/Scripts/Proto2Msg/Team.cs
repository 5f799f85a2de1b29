using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class TeamBase : Base
    {
        protected IntPtr subPtr_;
        public TeamBase()
            : base(14)
        {
        }
    }

    class TeamInvite : TeamBase
    {
        public TeamInvite()
        {
            subPtr_ = Team.get_invite (Ptr);
        }

        public void SetName(string name)
        {
            Proto.Name.set_name(subPtr_, name);
        }
    }

    class EchoTeamInvite : TeamBase
    {
        public EchoTeamInvite()
        {
            subPtr_ = Team.get_echo_invite (Ptr);
        }

        public void SetName(string name)
        {
            Team.Echo.set_name(subPtr_, name);
        }

        public void SetAccept(bool accept)
        {
            Team.Echo.set_accept(subPtr_, accept);
        }
    }

    class ApplyTeam : TeamBase
    {
        public ApplyTeam()
        {
            subPtr_ = Team.get_apply (Ptr);
        }

        public void SetName(string name)
        {
            Proto.Name.set_name(subPtr_, name);
        }
    }

    class AuthorizeApplyTeam : TeamBase
    {
        public AuthorizeApplyTeam()
        {
            subPtr_ = Team.get_authorize (Ptr);
        }

        public void SetName(string name)
        {
            Team.Echo.set_name(subPtr_, name);
        }

        public void SetAccept(bool accept)
        {
            Team.Echo.set_accept(subPtr_, accept);
        }
    }

    class LeaveTeam : TeamBase
    {
        public LeaveTeam()
        {
            subPtr_ = Team.get_leave (Ptr);
        }
    }

    class KickTeamMember : TeamBase
    {
        public KickTeamMember()
        {
            subPtr_ = Team.get_kicked_off (Ptr);
        }
        public void SetSn(int sn)
        {
            Proto.SN.set_sn(subPtr_, sn);
        }
    }

    class ChangeTeamCaptain : TeamBase
    {
        public ChangeTeamCaptain()
        {
            subPtr_ = Team.get_change_captain (Ptr);
        }

        public void SetSn(int sn)
        {
            Proto.SN.set_sn(subPtr_, sn);
        }
    }

    class ChangePickupMode : TeamBase
    {
        public ChangePickupMode()
        {
            subPtr_ = Team.get_set_pickup_item_mode (Ptr);
        }

        public void SetMode(int mode)
        {
            Team.SetPickupItemMode.set_pickup_item_mode(subPtr_, mode);
        }
    }
}
