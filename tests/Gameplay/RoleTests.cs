/*
 * Checks the client's registry of map roles. Appear builds a ClientRole, AddRole registers it and
 * raises OnEventRoleEnter, Find looks it up by SN or by name, and Destroy removes it and raises
 * OnEventRoleLeave with its SN.
 */
using System;
using Xunit;

namespace Tests.Gameplay
{
    // 地图上的角色：进入地图的 ClientRole 登记后按 SN、名字可找到，离开后移除并通知
    public class RoleTests
    {
        static ClientRole Appear(int sn, string name)
        {
            ClientRole role = new ClientRole(0);
            role.Sn = sn;
            role.Name = name;
            role.Level = 12;
            role.X = 3f;
            return role;
        }

        [Fact]
        public void RoleAddedFoundAndRemoved()
        {
            // left starts at -1, so a leave event that never fired can be told apart from an SN of
            // 0.
            int entered = 0, left = -1;
            Action<ClientRole> onEnter = r => entered++;
            Action<int> onLeave = sn => left = sn;
            // The static handlers are removed in finally so that they do not count roles from
            // other tests.
            ClientRole.OnEventRoleEnter += onEnter;
            ClientRole.OnEventRoleLeave += onLeave;
            try
            {
                ClientRole role = Appear(4321, "张飞");
                ClientRole.AddRole(role);

                Assert.Equal(1, entered);
                Assert.Same(role, ClientRole.Find(4321));
                Assert.Same(role, ClientRole.Find("张飞"));
                Assert.Equal(12, role.Level);
                Assert.Equal(3f, role.X);

                ClientRole.Destroy(role);
                Assert.Null(ClientRole.Find(4321));
                Assert.Equal(4321, left);
            }
            finally
            {
                ClientRole.OnEventRoleEnter -= onEnter;
                ClientRole.OnEventRoleLeave -= onLeave;
            }
        }
    }
}
