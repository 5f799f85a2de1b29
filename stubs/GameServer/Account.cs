// Stand-in for the game server: an account and the roles created on it during the run.
using System.Collections.Generic;

namespace GameServer
{
    class Account
    {
        public string Name;
        public string Password;
        public List<Role> Roles = new List<Role>();
    }

    class Role
    {
        public int Sn;
        public string Name;
        public int Occupation;
        public int Camp;
        public int Level = 1;
        public uint SaveTime;
        public int Map;
        public float X;
        public float Y;
    }
}
