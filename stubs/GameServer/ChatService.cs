// Stand-in for the game server: chat (ProtoID.PlayerChat). A world line goes to every role in the world with its sender's
// sn, name and camp, and each role the stand-in keeps online answers it on the world channel ("<sender>，你好").
// A private line goes to the named role and back to its sender; a kept role answers it ("收到：<line>"); a name no role
// has gets a system line.
using System;

namespace GameServer
{
    class ChatService
    {
        const int WORLD = 0;                     // ChatSystem.ChannelType
        const int PRIVATE = 1;

        readonly Server server_;

        public ChatService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.PlayerChat, OnChat);
        }

        void OnChat(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.PlayerChat.has_chat(msg))
                return;
            IntPtr chat = Proto.PlayerChat.get_chat(msg);
            string content = Proto.PlayerChat.Chating.GetContent(chat);
            Role me = session.Role;
            if (Proto.PlayerChat.Chating.get_channel(chat) == PRIVATE)
            {
                string name = Proto.PlayerChat.Chating.get_receiver_name(chat);
                Role to = OnlineRoles.Find(server_, r => r.Name == name);
                Console.WriteLine("GameServer: session {0}: private line of {1} to {2}: {3}", session.NetId, me.Name, name, to != null ? content : "no such role");
                if (to == null || !OnlineRoles.IsOnline(server_, to))
                {
                    SendSystem(session, name + " 不在线");
                    return;
                }
                Session other = OnlineRoles.SessionOf(server_, to);
                if (other != null && other != session)
                    Send(other, PRIVATE, me, content, to);
                Send(session, PRIVATE, me, content, to);
                if (server_.Online.Contains(to))
                    Send(session, PRIVATE, to, "收到：" + content, me);
                return;
            }
            Console.WriteLine("GameServer: session {0}: world line of {1}: {2}", session.NetId, me.Name, content);
            Broadcast(me, content);
            foreach (Role r in server_.Online)
                Broadcast(r, me.Name + "，你好");
        }

        void Broadcast(Role from, string content)
        {
            foreach (Session s in server_.Sessions)
            {
                if (s.Role != null)
                    Send(s, WORLD, from, content, null);
            }
        }

        internal static void Send(Session session, int channel, Role from, string content, Role to)
        {
            IntPtr msg = Proto.PlayerChat.Create();
            Proto.PlayerChat.set_subid(msg, Proto.PlayerChat.chat);
            IntPtr chat = Proto.PlayerChat.get_chat(msg);
            Proto.PlayerChat.Chating.set_channel(chat, channel);
            Proto.PlayerChat.Chating.SetContent(chat, content);
            Proto.PlayerChat.Chating.set_sender_sn(chat, from.Sn);
            Proto.PlayerChat.Chating.set_name(chat, from.Name);
            Proto.PlayerChat.Chating.set_sender_camp(chat, from.Camp);
            if (to != null)
            {
                Proto.PlayerChat.Chating.set_receiver_sn(chat, to.Sn);
                Proto.PlayerChat.Chating.set_receiver_name(chat, to.Name);
            }
            session.Send(ProtoID.PlayerChat, msg);
            Proto.PlayerChat.Free(msg);
        }

        internal static void SendSystem(Session session, string content)
        {
            IntPtr msg = Proto.PlayerChat.Create();
            Proto.PlayerChat.set_subid(msg, Proto.PlayerChat.systemchat);
            Proto.PlayerChat.SystemChat.set_content(Proto.PlayerChat.get_systemchat(msg), content);
            session.Send(ProtoID.PlayerChat, msg);
            Proto.PlayerChat.Free(msg);
        }
    }
}
