/*
 * Builds guild packets. GroupMessage fixes the GAME_GROUP type and a shared subPtr_, and each
 * subclass constructor, running after it, selects one sub-message from Ptr. Classes with fields
 * keep that handle for their setters; classes without fields call the getter and ignore its
 * result. The three invite classes inherit from GroupInviteInfoMessage, which selects the invite
 * sub-message first so their own constructors can stamp the action type on it.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class GroupMessage : Base
    {
        protected IntPtr subPtr_;
        public GroupMessage()
            : base((int)Proto.PacketType.GAME_GROUP)
        { }
    }

    class GroupListRequest : GroupMessage
    {
        public GroupListRequest():base()
        {
            subPtr_ = Proto.Group.get_list_join(Ptr);
        }

        /// <summary>
        /// Page index and the can-join-only flag are independent fields, and either may be set
        /// alone.
        /// </summary>
        public void setPageIndex(int index)
        {
            Proto.Group.GroupListJoin.set_page_index(subPtr_, index);
        }

        public void setIsOnlyCanJoin(bool ret)
        {
            Proto.Group.GroupListJoin.set_can_join_only(subPtr_, ret);
        }
    }

    class CreateGroupMsg : GroupMessage
    {
        public CreateGroupMsg()
            : base()
        {
            subPtr_ = Proto.Group.get_create_group(Ptr);
        }

        public void setName(string name)
        {
            Proto.Group.CreateGroupMsg.set_name(subPtr_, name);
        }

        public void setNoice(string noice)
        {
            Proto.Group.CreateGroupMsg.set_notice(subPtr_, noice);
        }
    }

    class GroupRequestListMsg : GroupMessage
    {
        /// <summary>
        /// No subPtr_ is kept because no field of the request list is set.
        /// </summary>
        public GroupRequestListMsg()
        {
            Proto.Group.get_request_list(Ptr);
        }
    }

    class JoinGroup : GroupMessage
    {
        public JoinGroup()
        {
            subPtr_ = Proto.Group.get_join(Ptr);
        }

        public void setGroupSn(int sn)
        {
            Proto.Group.Join.set_group_sn(subPtr_, sn);
        }
    }

    class UpgradeGroup : GroupMessage
    {
        public UpgradeGroup()
        {
            Proto.Group.get_levelup(Ptr);
        }
    }

    class GroupRequestProcess : GroupMessage
    {
        public GroupRequestProcess()
        {
            subPtr_ = Proto.Group.get_request_result(Ptr);
        }

        public void setPlayerSn(int sn)
        {
            Proto.Group.GroupRequestReulst.set_sn(subPtr_, sn);
        }

        public void setFlag(bool ret)
        {
            Proto.Group.GroupRequestReulst.set_result_flag(subPtr_, ret);
        }
    }

    class GroupContribution : GroupMessage
    {
        public GroupContribution()
        {
            subPtr_ = Proto.Group.get_contribution_value(Ptr);
        }

        /// <summary>
        /// Type and money are written by separate calls; nothing here ties one to the other.
        /// </summary>
        public void setType(Proto.Group.GroupContribution.Type type)
        {
            Proto.Group.GroupContribution.set_type(subPtr_, type);
        }

        public void setMoney(int value)
        {
            Proto.Group.GroupContribution.set_money(subPtr_, value);
        }
    }

    class ExitGroupMessage : GroupMessage
    {
        public ExitGroupMessage()
        {
            Proto.Group.get_member_exit(Ptr);
        }
    }

    class GroupKickMember : GroupMessage
    {
        public GroupKickMember()
        {
            subPtr_ = Proto.Group.get_kick_member(Ptr);
        }

        /// <summary>
        /// The kick sub-message handle goes to the shared SN setter, the same one QueryPlayerInfo
        /// uses.
        /// </summary>
        public void setSn(int sn)
        {
            Proto.SN.set_sn(subPtr_, sn);
        }
    }

    class GroupChangeNoice : GroupMessage
    {
        public GroupChangeNoice()
        {
            subPtr_ = Proto.Group.get_set_group_notice(Ptr);
        }

        public void SetNoice(string noice)
        {
            Proto.Group.SetNotice.set_notice(subPtr_, noice);
        }
    }

    class GroupAppointment : GroupMessage
    {
        public GroupAppointment()
        {
            subPtr_ = Proto.Group.get_set_member_type(Ptr);
        }

        public void setSn(int sn)
        {
            Proto.Group.SetType.set_player_sn(subPtr_, sn);
        }

        /// <summary>
        /// The member type is passed as a raw int, unlike GroupContribution, which takes the enum.
        /// </summary>
        public void setType(int type)
        {
            Proto.Group.SetType.set_type(subPtr_, type);
        }
    }

    class GroupWalfare : GroupMessage
    {
        public GroupWalfare()
        {
            Proto.Group.get_group_weal(Ptr);
        }
    }

    class OpenGroupActivity : GroupMessage
    {
        public OpenGroupActivity()
        {
            subPtr_ = Proto.Group.get_open_act(Ptr);
        }

        public void SetID(int id)
        {
            // The activity id is written through the shared Index setter on the open-activity
            // handle.
            Proto.Index.set_index(subPtr_, id);
        }
    }

    class GroupInviteInfoMessage : GroupMessage
    {
        public GroupInviteInfoMessage()
        {
            // Selecting the invite sub-message here means each subclass below finds subPtr_
            // already set when its own constructor runs, since base constructors run first.
            subPtr_ = Proto.Group.get_invite_join_info(Ptr);
        }
    }

    class GroupInviteMessage : GroupInviteInfoMessage
    {
        public GroupInviteMessage()
        {
            // Marks the invite as a request; SetTargetSn then fills the your_sn field.
            Proto.Group.InviteJoin.set_action(subPtr_, Proto.Group.InviteJoin.Type.Request);
        }

        public void SetTargetSn(int sn)
        {
            Proto.Group.InviteJoin.set_your_sn(subPtr_, sn);
        }
    }

    class GroupInviteAgreeMessage : GroupInviteInfoMessage
    {
        public GroupInviteAgreeMessage()
        {
            // Marks the invite as agreed; SetGroupSn then fills the group_sn field.
            Proto.Group.InviteJoin.set_action(subPtr_, Proto.Group.InviteJoin.Type.Agree);
        }

        public void SetGroupSn(int sn)
        {
            Proto.Group.InviteJoin.set_group_sn(subPtr_, sn);
        }
    }

    class GroupInviteRefuseMessage : GroupInviteInfoMessage
    {
        public GroupInviteRefuseMessage()
        {
            // Marks the invite as refused and exposes no further fields.
            Proto.Group.InviteJoin.set_action(subPtr_, Proto.Group.InviteJoin.Type.Refuse);
        }
    }
}
