// Stand-in for the game server: the player's moves (ProtoID.Move). The role's position is kept (the roles that enter
// "near" the player are placed from it). While the guard of the map is there, it follows the player: when he stops
// (a move to where he is) farther than FOLLOW from the guard, the guard walks to NEAR from him (SyncEvent pos Move at
// GUARD_SPEED; the client walks it there in its own time, the stand-in keeps it there). The move's destination is kept
// too (QuestService's goto check: the client reports only where a move starts and stops).
using System;
using System.Collections.Generic;

namespace GameServer
{
    class MoveService
    {
        const int PROP_WALK_SPEED = 17;          // Proto.PropertyType, 值为 速度 * 100
        const int WALK_SPEED = 300;              // 角色的移动速度 (米/秒 * 100)
        const float GUARD_SPEED = 3f;            // 守城兵的速度 (米/秒, 同它出现时的 speed)
        const float FOLLOW = 4f;
        const float NEAR = 2f;

        internal static readonly Dictionary<Role, float[]> Dests = new Dictionary<Role, float[]>();   // 角色这次移动的目的地 (任务地点的检查看它)

        public MoveService(Server server)
        {
            server.Register(ProtoID.Move, OnMove);
            server.EnteredWorld += SendWalkSpeed;
        }

        // 进入地图时: 主角的移动速度 (ProtoID.Property)
        static void SendWalkSpeed(Session session)
        {
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, PROP_WALK_SPEED);
            Proto.Property.add_value(prop, WALK_SPEED);
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
        }

        void OnMove(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            role.X = Proto.Move.get_cur_x(msg);
            role.Y = Proto.Move.get_cur_y(msg);
            float x = Proto.Move.get_x(msg), y = Proto.Move.get_y(msg);
            Dests[role] = new[] { x, y };
            Console.WriteLine("GameServer: session {0}: role {1} at ({2:0.0}, {3:0.0}) moves to ({4:0.0}, {5:0.0})", session.NetId, role.Sn, role.X, role.Y, x, y);

            float dx = session.GuardX - x, dy = session.GuardY - y;
            float dist = (float)Math.Sqrt(dx * dx + dy * dy);
            if (session.GuardSn == 0 || x != role.X || y != role.Y || dist <= FOLLOW)
                return;
            float fromX = session.GuardX, fromY = session.GuardY;
            session.GuardX = x + dx / dist * NEAR;
            session.GuardY = y + dy / dist * NEAR;
            SendWalk(session, fromX, fromY);
            Console.WriteLine("GameServer: session {0}: guard {1} walks to ({2:0.0}, {3:0.0})", session.NetId, session.GuardSn, session.GuardX, session.GuardY);
        }

        // 守城兵的位置同步 (ProtoID.SyncEvent): 从 (x, y) 走向它的目的地
        static void SendWalk(Session session, float x, float y)
        {
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, session.GuardSn);
            IntPtr pos = Proto.SyncEvent.add_pos(sync);
            Proto.SyncEvent.Position.set_type(pos, Proto.SyncEvent.Position.Type.Move);
            Proto.SyncEvent.Position.set_cur_x(pos, x);
            Proto.SyncEvent.Position.set_cur_y(pos, y);
            Proto.SyncEvent.Position.set_new_x(pos, session.GuardX);
            Proto.SyncEvent.Position.set_new_y(pos, session.GuardY);
            Proto.SyncEvent.Position.set_speed(pos, GUARD_SPEED);
            session.Send(ProtoID.SyncEvent, sync);
            Proto.SyncEvent.Free(sync);
        }
    }
}
