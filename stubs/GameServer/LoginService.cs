// Stand-in for the game server: the login requests (ProtoID.Login) — random key, account login, role list,
// create/remove/select role, relogin after a reconnect — the world entry of the selected role, and once the client has
// loaded the map (World.show_player) a guard that appears next to the player where MapObjectConfig.txt places it (the city).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
    class LoginService
    {
        // Login.Result 的错误码 (客户端 UIManager.ShowErrorMessage)
        const int RESULT_OK = 0;
        const int RESULT_ACCOUNT_NOT_FOUND = 1;
        const int RESULT_WRONG_PASSWORD = 2;
        const int RESULT_ACCOUNT_ONLINE = 4;
        const int RESULT_RELOGIN_FAILED = 16;
        const int MAX_ROLES = 3;
        const int MAX_NAME = 14;
        internal const int GUARD = 20001;            // 守城兵 (Role.txt)

        readonly Server server_;
        readonly Random random_ = new Random();

        public LoginService(Server server)
        {
            server_ = server;
            server.Connected += SendLoginKey;
            server.Register(ProtoID.Login, OnLogin);
            server.Register(ProtoID.World, OnWorld);
        }

        void SendLoginKey(Session session)
        {
            session.LoginKey = random_.Next(0x10000000, int.MaxValue).ToString("x8");
            IntPtr msg = Proto.Login.Create();
            Proto.Login.set_subid(msg, Proto.Login.login_key);
            IntPtr key = Proto.Login.get_login_key(msg);
            Proto.Login.LoginKey.set_key(key, session.LoginKey);
            Proto.Login.LoginKey.set_netid(key, session.NetId);
            session.Send(ProtoID.Login, msg);
            Proto.Login.Free(msg);
        }

        void OnLogin(Session session, IntPtr msg)
        {
            if (Proto.Login.has_login(msg))
                OnAccountLogin(session, Proto.Login.get_login(msg));
            else if (Proto.Login.has_relogin(msg))
                OnRelogin(session, Proto.Login.get_relogin(msg));
            else if (session.Account == null)
                Console.WriteLine("GameServer: session {0}: not logged in", session.NetId);
            else if (Proto.Login.has_create(msg))
                OnCreateRole(session, Proto.Login.get_create(msg));
            else if (Proto.Login.has_select(msg))
                OnSelectRole(session, Proto.Login.Role.get_sn(Proto.Login.get_select(msg)));
            else if (Proto.Login.has_remove_list(msg))
                OnRemoveRoles(session, Proto.Login.get_remove_list(msg));
            else if (Proto.Login.has_list(msg))
                SendRoleList(session);
        }

        static string MD5(string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        void OnAccountLogin(Session session, IntPtr login)
        {
            string name = Proto.Login.AccountLogin.get_account(login);
            string pasw = Proto.Login.AccountLogin.get_pasw(login);
            Account account;
            int result = RESULT_OK;
            if (!server_.Accounts.TryGetValue(name, out account))
                result = RESULT_ACCOUNT_NOT_FOUND;
            else if (pasw != MD5(MD5(account.Password) + session.LoginKey))
                result = RESULT_WRONG_PASSWORD;
            else if (server_.IsOnline(account, session))
                result = RESULT_ACCOUNT_ONLINE;
            Console.WriteLine("GameServer: session {0}: login {1}: result {2}", session.NetId, name, result);

            SendResult(session, Proto.Login.login_result, result, 0);
            if (result == RESULT_OK)
            {
                session.Account = account;
                foreach (string[] stored in account.Stored)
                {
                    Role role = new Role { Sn = server_.NextRoleSn++, Name = stored[0], Occupation = int.Parse(stored[1]), Camp = SmallestCamp(), Map = server_.StartMap, BagSize = server_.BagSize };
                    Starting(role);                                     // 存档里的角色也有新角色的技能、背包、开放的功能
                    account.Roles.Add(role);
                }
                account.Stored.Clear();
                SendRoleList(session);
            }
        }

        void OnRelogin(Session session, IntPtr relogin)
        {
            string name = Proto.Login.ReLogin.get_account(relogin);
            int psn = Proto.Login.ReLogin.get_psn(relogin);
            Account account;
            Role role = null;
            if (server_.Accounts.TryGetValue(name, out account))
                role = account.Roles.Find(r => r.Sn == psn);
            Console.WriteLine("GameServer: session {0}: relogin {1} role {2}: {3}", session.NetId, name, psn, role != null);
            if (role == null || server_.IsOnline(account, session))
            {
                SendResult(session, Proto.Login.login_result, RESULT_RELOGIN_FAILED, 0);
                return;
            }
            session.Account = account;
            SendResult(session, Proto.Login.login_result, RESULT_OK, psn);
            EnterWorld(session, role);
        }

        void OnCreateRole(Session session, IntPtr create)
        {
            string name = Proto.Login.CreateRole.has_name(create) ? Proto.Login.CreateRole.get_name(create).Trim() : string.Empty;
            int occupation = Proto.Login.CreateRole.get_occupation(create);
            RoleCreateResult result = RoleCreateResult.RoleSuccess;
            if (session.Account.Roles.Count >= MAX_ROLES)
                result = RoleCreateResult.RoleFull;
            else if (!NameChecker.IsValid(name, MAX_NAME))
                result = RoleCreateResult.NameWrong;
            else if (occupation < 0 || occupation > 2)
                result = RoleCreateResult.Failed;
            else if (OnlineRoles.Find(server_, r => r.Name == name) != null)     // 账号上的角色和一直在线的角色
                result = RoleCreateResult.SameName;

            Role role = null;
            if (result == RoleCreateResult.RoleSuccess)
            {
                role = new Role
                {
                    Sn = server_.NextRoleSn++,
                    Name = name,
                    Occupation = occupation,
                    Camp = Proto.Login.CreateRole.has_camp(create) ? Proto.Login.CreateRole.get_camp(create) : SmallestCamp(),
                    SaveTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    Map = server_.StartMap,
                    BagSize = server_.BagSize,
                };
                Starting(role);
                session.Account.Roles.Add(role);
            }
            Console.WriteLine("GameServer: session {0}: create role {1} occupation {2}: {3}", session.NetId, name, occupation, result);

            SendResult(session, Proto.Login.create_result, (int)result, role != null ? role.Sn : 0);
            if (role != null)
                SendRoleList(session);
        }

        // 新角色的初始背包与技能 (data/res/resource 的 Item.txt、Skill.txt 里有的)
        static void Starting(Role role)
        {
            ItemService.StartingGoods(role);
            role.Skills.Add(1001);
            role.Skills.Add(1002);
            role.ShortCuts.Add(1002);
            role.Skills.Add(1003);
            role.Titles.Add(1);
            role.Titles.Add(2);
            role.Toys.Add(new[] { 1, 1, 0 });                       // 宠物 小白龙、火麒麟 (Toy.txt)
            role.Toys.Add(new[] { 2, 1, 0 });
            role.Souls.Add(new[] { 1, 1, -1 });                     // 战魂 青龙、白虎 (Soul.txt), 炼阵位置 0
            role.Souls.Add(new[] { 2, 1, -1 });
            role.Deploys.Add(new[] { 0, 1, 0 });
            GuideService.OpenFunctions(role);                       // 不由任务开放的功能
            SoulEquipService.Give(role);
        }

        // 新角色进人数最少的阵营
        int SmallestCamp()
        {
            int[] count = new int[3];
            foreach (Account a in server_.Accounts.Values)
            {
                foreach (Role r in a.Roles)
                {
                    if (r.Camp >= 0 && r.Camp < 3)
                        count[r.Camp]++;
                }
            }
            int camp = 0;
            for (int i = 1; i < 3; i++)
            {
                if (count[i] < count[camp])
                    camp = i;
            }
            return camp;
        }

        void OnRemoveRoles(Session session, IntPtr list)
        {
            int size = Proto.Login.RoleList.sn_size(list);
            List<string> removed = new List<string>();
            for (int i = 0; i < size; i++)
            {
                int sn = Proto.Login.RoleList.get_sn(list, i);
                removed.AddRange(session.Account.Roles.FindAll(r => r.Sn == sn).ConvertAll(r => r.Name));
                session.Account.Roles.RemoveAll(r => r.Sn == sn);
            }
            Console.WriteLine("GameServer: session {0}: removed {1} roles: {2}; left {3}", session.NetId, size, string.Join(", ", removed),
                string.Join(", ", session.Account.Roles.ConvertAll(r => r.Name)));
            SendResult(session, Proto.Login.remove_result, RESULT_OK, 0);
            SendRoleList(session);
        }

        void OnSelectRole(Session session, int sn)
        {
            Role role = session.Account.Roles.Find(r => r.Sn == sn);
            Console.WriteLine("GameServer: session {0}: select role {1}: {2}", session.NetId, sn, role != null ? role.Name : "not found");
            if (role == null)
                return;
            role.SaveTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            EnterWorld(session, role);
        }

        void SendResult(Session session, int subid, int result, int sn)
        {
            IntPtr msg = Proto.Login.Create();
            Proto.Login.set_subid(msg, subid);
            IntPtr r = subid == Proto.Login.login_result ? Proto.Login.get_login_result(msg)
                     : subid == Proto.Login.create_result ? Proto.Login.get_create_result(msg)
                     : Proto.Login.get_remove_result(msg);
            Proto.Login.Result.set_result(r, result);
            if (sn != 0)
                Proto.Login.Result.set_sn(r, sn);
            session.Send(ProtoID.Login, msg);
            Proto.Login.Free(msg);
        }

        static void WriteBase(IntPtr b, Role role)
        {
            ServerProto.PlayerBase.set_occupation(b, role.Occupation);
            ServerProto.PlayerBase.set_level(b, role.Level);
            ServerProto.PlayerBase.set_camp(b, role.Camp);
            ServerProto.PlayerBase.set_hp(b, role.Hp);
            ServerProto.PlayerBase.set_exp(b, role.Exp);
            ServerProto.PlayerBase.set_money(b, role.Money);
            ServerProto.PlayerBase.set_bag_size(b, role.BagSize);
            ServerProto.PlayerBase.set_x(b, role.X);
            ServerProto.PlayerBase.set_y(b, role.Y);
            ItemService.WriteBase(b, role);
        }

        // 角色列表 (DBPlayerList)
        void SendRoleList(Session session)
        {
            IntPtr msg = Proto.DBPlayerList.Create();
            foreach (Role role in session.Account.Roles)
            {
                ServerProto.DBPlayerList.add_sn(msg, role.Sn);
                ServerProto.DBPlayerList.add_name(msg, role.Name);
                WriteBase(Proto.DBPlayerList.add_base_data(msg), role);
                ServerProto.DBPlayerList.add_savetime(msg, role.SaveTime);
                ServerProto.DBPlayerList.add_active(msg, 1);
            }
            session.Send(ProtoID.DBPlayerList, msg);
            Proto.DBPlayerList.Free(msg);
        }

        // 主角数据 (DBPlayer) 和进入地图 (World.add_done)
        void EnterWorld(Session session, Role role)
        {
            session.Role = role;

            // 游戏配置 (FixGameConfig): 客户端判断地图类型 (跨服战地图) 要的几节, 这里没有跨服战
            IntPtr config = Proto.FixGameConfig.Create();
            foreach (string key in new[] { "cross_1v1_config", "cross_3v3_config" })
            {
                IntPtr kv = Proto.FixGameConfig.add_modify_misc_config(config);
                Proto.KeyValue.set_key(kv, key);
                Proto.KeyValue.set_value(kv, "{}");
            }
            session.Send(ProtoID.FixGameConfig, config);
            Proto.FixGameConfig.Free(config);

            IntPtr player = Proto.DBPlayer.Create();
            ServerProto.DBPlayer.set_sn(player, role.Sn);
            ServerProto.DBPlayer.set_name(player, role.Name);
            ServerProto.DBPlayer.set_account(player, session.Account.Name);
            ServerProto.DBPlayer.set_apprid(player, 10001 + role.Occupation);     // 同客户端 ClientRole.GetAppridByOcc
            ServerProto.DBPlayer.set_create_time(player, role.CreateTime);
            WriteBase(Proto.DBPlayer.get_base(player), role);
            ItemService.WriteItems(Proto.DBPlayer.get_item(player), role.Bag);
            ItemService.WriteItems(Proto.DBPlayer.get_storehouse(player), role.Store);
            IntPtr skills = Proto.DBPlayer.get_skill(player);
            foreach (int refid in role.Skills)
            {
                IntPtr skill = Proto.SkillArray.add_skill(skills);
                int level;
                Proto.Skill.set_refid(skill, refid);
                Proto.Skill.set_level(skill, role.SkillLevels.TryGetValue(refid, out level) ? level : 1);   // 升过级的技能按它的等级
            }
            ItemService.WriteItems(Proto.DBPlayer.get_equip(player), role.Equip);
            QuestService.WritePlayer(role, Proto.DBPlayer.get_quest(player));
            IntPtr ext = Proto.DBPlayer.get_ext(player);
            foreach (int refid in role.ShortCuts)
                ServerProto.ExtData.add_shortcut(ext, refid);
            foreach (int flags in role.GuideFlags)
                ServerProto.ExtData.add_guide_flag(ext, flags);
            foreach (KeyValuePair<int, int> act in role.ActEnterCount)        // 活动的已进入次数 (活动类 1): 重新登录后客户端的次数接着算
            {
                IntPtr ec = ServerProto.ExtData.add_enter_count(ext);
                Proto.EnterCount.set_type(ec, 1);
                Proto.EnterCount.set_id(ec, act.Key);
                Proto.EnterCount.set_count(ec, act.Value);
            }
            GrowthService.WritePlayer(role, player);
            PetService.WritePlayer(role, player);
            SoulService.WritePlayer(role, player);
            GodWeaponService.WritePlayer(role, player);
            WingService.WritePlayer(role, player);
            MazeService.WritePlayer(role, player);
            DailyAwardService.WritePlayer(role, player);
            session.Send(ProtoID.DBPlayer, player);
            Proto.DBPlayer.Free(player);
            ItemService.OnEnterWorld(session);

            IntPtr world = Proto.World.Create();
            Proto.World.set_subid(world, 2);
            IntPtr done = Proto.World.get_add_done(world);
            Proto.World.AddDone.set_world_ref(done, role.Map);
            Proto.World.AddDone.set_world_sn(done, role.Map);
            Proto.World.AddDone.set_relive_mapref(done, role.Map);
            Proto.World.AddDone.set_x(done, role.X);
            Proto.World.AddDone.set_y(done, role.Y);
            Proto.World.AddDone.set_finished(done, DungeonService.Cleared(role));
            session.Send(ProtoID.World, world);
            Proto.World.Free(world);
            Console.WriteLine("GameServer: session {0}: role {1} {2} enters map {3}", session.NetId, role.Sn, role.Name, role.Map);
            server_.OnEnteredWorld(session);

        }

        // 客户端载入完地图 (World.show_player): MapObjectConfig.txt 放了守城兵 (Role.txt 20001) 的地图上, 它出现在主角身边 (它是任务 NPC, 不打人)
        void OnWorld(Session session, IntPtr msg)
        {
            if (!Proto.World.has_show_player(msg) || session.Role == null)
                return;
            Role role = session.Role;
            session.GuardSn = NpcService.Places(role.Map, GUARD) ? GuardSn(role) : 0;
            if (session.GuardSn == 0)
                return;
            session.GuardX = role.X + 2f; session.GuardY = role.Y + 2f;
            GuardEnters(session);
        }

        // 守城兵 (任务 NPC) 的 sn
        internal static int GuardSn(Role role)
        {
            return 900000 + role.Sn % 100000;
        }

        // 守城兵出现在它的位置 (GuardX, GuardY)
        static void GuardEnters(Session session)
        {
            Role role = session.Role;
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_ENTERROLE);
            IntPtr appear = Proto.Sync.get_enter_role(sync);
            ServerProto.RoleAppear.set_type(appear, 1);
            ServerProto.RoleAppear.set_refid(appear, GUARD);
            ServerProto.RoleAppear.set_sn(appear, GuardSn(role));
            ServerProto.RoleAppear.set_name(appear, "守城兵");
            ServerProto.RoleAppear.set_camp(appear, role.Camp);                // 主角国家的守城兵 (任务 NPC, 能对话)
            ServerProto.RoleAppear.set_apprid(appear, 20001);
            ServerProto.RoleAppear.set_level(appear, 10);
            ServerProto.RoleAppear.set_maxhp(appear, 100);
            ServerProto.RoleAppear.set_hp(appear, 100);
            ServerProto.RoleAppear.set_speed(appear, 3f);
            ServerProto.RoleAppear.set_x(appear, session.GuardX);
            ServerProto.RoleAppear.set_y(appear, session.GuardY);
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
            Console.WriteLine("GameServer: session {0}: guard {1} enters near role {2}", session.NetId, GuardSn(role), role.Sn);
        }
    }
}
