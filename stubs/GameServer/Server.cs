// Stand-in for the game server: listens on 127.0.0.1, keeps what the requests of the run stored (accounts, roles),
// and hands each request to the handler registered for its packet type (ProtoID).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public class Server
    {
        readonly TcpListener listener_;
        readonly Dictionary<int, Action<Session, IntPtr>> handlers_ = new Dictionary<int, Action<Session, IntPtr>>();
        readonly List<Session> sessions_ = new List<Session>();
        int netid_;

        public readonly object Lock = new object();
        internal Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        internal int NextRoleSn = 10001;
        internal ActivityService Activities;
        internal readonly List<Func<Session, IntPtr, bool>> MiscHooks = new List<Func<Session, IntPtr, bool>>();   // 其他服务处理的 Misc 请求 (处理了返回 true)
        internal readonly List<Action<Session, int>> KillHooks = new List<Action<Session, int>>();   // 主角击倒一只怪 (FightService) 后其他服务的计数: 怪物refid
        public int StartMap = 1;          // 新角色进入的地图
        public int BagSize = 60;          // 新角色的背包格数
        public int WarAtPing = int.MaxValue;   // 角色第几次 ping 时它的阵营开始国战 (CountryBattleService; --war-at-ping, 没有: 不开战)
        public int DropAtPing;            // 地图里的角色第几次 ping 时断开连接 (一次; 0: 不断)
        public bool DownOnDrop;           // 断开时服务器停止监听 (客户端重连不上)
        public int OpenActivity;          // 进世界时就开着的活动 (--open: 它的 StartIn 当 0)
        public int CloseActivity;         // 今天不开的活动 (--close: 发给它今天已过的时段 00:01-00:02)
        public int Port { get; private set; }
        internal readonly List<Role> Online = OnlineRoles.Load();      // 一直在线的其他玩家 (online.txt)
        internal List<Session> Sessions { get { return sessions_; } }

        public Server(int port)
        {
            listener_ = new TcpListener(IPAddress.Loopback, port);
            new LoginService(this);
            new MiscService(this);
            new SkillService(this);
            new FightService(this);
            new RenameService(this);
            new QuestService(this);
            Activities = new ActivityService(this);
            new MoveService(this);
            new DailyAwardService(this);
            new RedEnvelopeService(this);
            new ChatService(this);
            new MiniGameService(this);
            new RechargeService(this);
            new ExchangeService(this);
            new ItemService(this);
            new GrowthService(this);
            new RelationService(this);
            new MailService(this);
            new RankService(this);
            new ArenaService(this);
            new EquipService(this);
            new PetService(this);
            new QueryService(this);
            new SoulService(this);
            new WingService(this);
            new PulseService(this);
            new GodWeaponService(this);
            new SoulEquipService(this);
            new SkyBookService(this);
            new TeamService(this);
            new GuildService(this);
            new CountryService(this);
            new DungeonService(this);
            new BossService(this);
            new TerritoryService(this);
            new RoomService(this);
            new GuideService(this);
            new NpcService(this);
            new DropService(this);
            new CountryBattleService(this);
        }

        internal void Register(int pid, Action<Session, IntPtr> handler)
        {
            if (handlers_.ContainsKey(pid))
                handler = handlers_[pid] + handler;     // 同一类型的请求, 几个服务各答各的部分
            handlers_[pid] = handler;
        }

        // data/ 下的文件 (客户端读的那份): 从当前目录和程序目录往上找
        public static string FindDataFile(string relative)
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (string dir = start; dir != null; dir = Path.GetDirectoryName(dir))
                {
                    string path = Path.Combine(dir, "data", relative);
                    if (File.Exists(path))
                        return path;
                }
            }
            return null;
        }

        // data/ 下制表符分隔、首行为列名的表
        public static IEnumerable<Dictionary<string, string>> ReadTable(string relative)
        {
            string path = FindDataFile(relative);
            if (path == null)
                yield break;
            string[] lines = File.ReadAllLines(path);
            string[] head = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                string[] cols = lines[i].Split('\t');
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int c = 0; c < head.Length; c++)
                    row[head[c]] = c < cols.Length ? cols[c] : string.Empty;
                yield return row;
            }
        }

        public void LoadAccounts(string path)
        {
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                string[] cols = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (cols.Length < 2 || cols[0].StartsWith("#"))
                    continue;
                Accounts[cols[0]] = new Account { Name = cols[0], Password = cols[1] };
                for (int i = 2; i + 1 < cols.Length; i += 2)
                    Accounts[cols[0]].Stored.Add(new[] { cols[i], cols[i + 1] });
            }
        }

        public void Start()
        {
            listener_.Start();
            Port = ((IPEndPoint)listener_.LocalEndpoint).Port;
            Console.WriteLine("GameServer: listening on 127.0.0.1:{0}, {1} accounts", Port, Accounts.Count);
            Thread t = new Thread(AcceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        internal void StopListening()
        {
            listener_.Stop();
        }

        public void Stop()
        {
            listener_.Stop();
            lock (Lock)
            {
                foreach (Session s in sessions_.ToArray())
                    s.Close();
            }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket socket = listener_.AcceptSocket();
                    socket.NoDelay = true;
                    Session session = new Session(this, socket, Interlocked.Increment(ref netid_));
                    Thread t = new Thread(session.Run);
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // Stop() 之后
            }
        }

        internal event Action<Session> Connected;
        internal event Action<Session> EnteredWorld;
        internal event Action<Session> Closed;           // 连接断开 (下线)     // 角色进入地图之后 (LoginService)

        internal void OnEnteredWorld(Session session)
        {
            if (EnteredWorld != null)
                EnteredWorld(session);
        }

        internal void OnConnected(Session session)
        {
            lock (Lock)
            {
                sessions_.Add(session);
                Console.WriteLine("GameServer: session {0} connected", session.NetId);
                if (Connected != null)
                    Connected(session);
            }
        }

        internal void OnClosed(Session session)
        {
            lock (Lock)
            {
                if (!sessions_.Remove(session))
                    return;
                Console.WriteLine("GameServer: session {0} closed", session.NetId);
                Closed?.Invoke(session);
            }
        }

        internal bool IsOnline(Account account, Session except)
        {
            foreach (Session s in sessions_)
            {
                if (s != except && s.Account == account)
                    return true;
            }
            return false;
        }

        internal void OnPacket(Session session, int pid, byte[] buf, int offset, int size)
        {
            Action<Session, IntPtr> handler;
            if (pid <= 0 || pid >= ProtoID.MAX_PROTOID || !handlers_.TryGetValue(pid, out handler))
            {
                Console.WriteLine("GameServer: session {0}: no handler for packet type {1} ({2} bytes)", session.NetId, pid, size);
                return;
            }
            IntPtr msg = ProtoID.Create(pid);
            try
            {
                unsafe
                {
                    fixed (byte* p = buf)
                    {
                        if (!ProtoID.Parse(pid, msg, (IntPtr)(p + offset), size))
                        {
                            Console.WriteLine("GameServer: session {0}: packet type {1} does not parse", session.NetId, pid);
                            return;
                        }
                    }
                }
                lock (Lock)
                {
                    handler(session, msg);
                }
            }
            finally
            {
                ProtoID.Destroy(pid, msg);
            }
        }
    }
}
