/*
 * Guard builds a client role with an appearance model and a role object. The test tells the server
 * session where that guard stands and then sends moves. A move still heading elsewhere only
 * updates the server's position, and a stop within 3 of the guard leaves it still. A stop farther
 * away makes the guard walk until it is 2 away. The guard role is destroyed and isInGame cleared
 * in finally.
 */
using System;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 移动: 主角的移动请求到替身服务器 (MoveService 记下位置), 主角停在离守城兵远处时服务器让守城兵走过来 (SyncEvent pos Move),
    // 客户端的其他角色由 XYRoleController 走到目的地
    public class MoveTests
    {
        static void SendMove(float x, float z, float destX, float destZ)
        {
            using (MsgPacket.Move move = new MsgPacket.Move())
            {
                move.SetCurPosition(x, z);
                move.SetDestPosition(destX, destZ);
                move.Send();
            }
        }

        // 服务器的 RoleAppear 读进来的守城兵, 它在地图上的模型 (游戏场景里带移动控制)
        static RoleObject Guard(int sn, float x, float z)
        {
            ClientRole cr = new ClientRole(1);
            cr.Sn = sn;
            cr.Name = "守城兵";
            cr.X = x;
            cr.Z = z;
            // The model must be registered under res/role/9002.role before CreateGameObject so the
            // role object has a model to load.
            G9ZModel.Role model = ScriptableObject.CreateInstance<G9ZModel.Role>();
            model.ApprId = 9002;
            ResourceManager.Add("res/role/9002.role", model, AssetBundle.CreateFromMemoryImmediate(new byte[0]), false);
            cr.Apprid = 9002;
            ClientRole.AddRole(cr);
            return RoleObject.CreateGameObject(cr);
        }

        [Fact]
        public void PlayerStopsFarFromGuard_ServerKeepsPosition_GuardWalksToHim()
        {
            GameManager.isInGame = true;
            using (ServerLink net = new ServerLink())
            {
                RoleObject guard = Guard(910001, 2f, 2f);
                try
                {
                    Assert.IsType<XYRoleController>(guard.RoleController);
                    // The session's guard position must match the client guard at (2, 2), so the
                    // server measures distance from the same place.
                    net.Session.GuardSn = 910001;
                    net.Session.GuardX = 2f;
                    net.Session.GuardY = 2f;

                    // 走动中 (目的地在远处): 只记下位置; 停在离守城兵 3 米内: 它不动
                    SendMove(0f, 0f, 5f, 0f);
                    // (0.5, 0) is 2.5 from (2, 2): 1.5 and 2 apart, inside 3, so the guard stays.
                    SendMove(0.5f, 0f, 0.5f, 0f);
                    Assert.True(ServerLink.Pump(() => net.Role.X == 0.5f));
                    Assert.Equal(0f, guard.RoleController.MoveSpeed);

                    // 停在 (-1.2, -1.2): 守城兵以 3 米/秒走到离他 2 米处, 到了就停
                    SendMove(-1.2f, -1.2f, -1.2f, -1.2f);
                    Assert.True(ServerLink.Pump(() => guard.RoleController.MoveSpeed > 0f));
                    // net.Role.Y holds the z coordinate sent in the move.
                    Assert.Equal(-1.2f, net.Role.Y);
                    Assert.True(ServerLink.Pump(() => guard.RoleController.MoveSpeed == 0f));
                    Vector3 stop = guard.Transform.position;
                    // The stop must be 2 from the player on the ground plane, to 1 decimal place.
                    Assert.Equal(2f, Vector3.Distance(new Vector3(-1.2f, 0f, -1.2f), new Vector3(stop.x, 0f, stop.z)), 1);
                    // The session's GuardX must have moved to where the client guard stopped.
                    Assert.Equal(net.Session.GuardX, stop.x, 1);
                }
                finally
                {
                    ClientRole.Destroy(guard.cr);
                    GameManager.isInGame = false;
                }
            }
        }
    }
}
