// Stand-in for the game server: the other players, roles of the second account of accounts.txt that the stand-in keeps
// online (online.txt: account, name, occupation, level, camp). They answer chat lines, friend and team invites and guild
// requests by the simple rules of the services (see README).
using System;
using System.Collections.Generic;
using System.IO;

namespace GameServer
{
    static class OnlineRoles
    {
        public static List<Role> Load()
        {
            List<Role> roles = new List<Role>();
            string path = Path.Combine(AppContext.BaseDirectory, "online.txt");
            if (!File.Exists(path))
                return roles;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] cols = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (cols.Length < 5 || cols[0].StartsWith("#"))
                    continue;
                roles.Add(new Role { Sn = 50001 + roles.Count, Name = cols[1], Occupation = int.Parse(cols[2]), Level = int.Parse(cols[3]), Camp = int.Parse(cols[4]) });
            }
            return roles;
        }

        // 按名字或 sn 找角色: 一直在线的、账号上建的和排行榜上的 (roles.txt)
        public static Role Find(Server server, Predicate<Role> match)
        {
            Role role = server.Online.Find(match);
            foreach (Account a in server.Accounts.Values)
                role = role ?? a.Roles.Find(match);
            return role ?? RankService.Kept(server).Find(match);
        }

        public static Session SessionOf(Server server, Role role)
        {
            return server.Sessions.Find(s => s.Role == role);
        }

        // 角色在线: 一直在线的, 或进了世界的
        public static bool IsOnline(Server server, Role role)
        {
            return server.Online.Contains(role) || SessionOf(server, role) != null;
        }
    }
}
