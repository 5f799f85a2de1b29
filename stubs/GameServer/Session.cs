// Stand-in for the game server: one client connection. Frames as the client does:
// [u16 total length incl. header][u16 BuildDogFlag(0, 8888)][u16 packet type (ProtoID)][protobuf body].
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace GameServer
{
    class Session
    {
        const int HEAD = 6;

        readonly Server server_;
        readonly Socket socket_;
        readonly byte[] recv_ = new byte[65536];
        int recvLen_;
        readonly byte[] send_ = new byte[65536];

        public int NetId { get; private set; }
        public string LoginKey { get; set; }
        public Account Account { get; set; }
        public Role Role { get; set; }
        public int Pings { get; set; }                // 进入地图后的 ping 次数
        public int GuardSn { get; set; }              // 进入地图时出现在主角身边的守城兵
        public float GuardX { get; set; }             // 守城兵的位置 (走动时: 它的目的地)
        public float GuardY { get; set; }

        public Session(Server server, Socket socket, int netid)
        {
            server_ = server;
            socket_ = socket;
            NetId = netid;
        }

        public void Run()
        {
            try
            {
                server_.OnConnected(this);
                while (true)
                {
                    int n = socket_.Receive(recv_, recvLen_, recv_.Length - recvLen_, SocketFlags.None);
                    if (n <= 0)
                        break;
                    recvLen_ += n;
                    int pos = 0;
                    while (recvLen_ - pos >= HEAD)
                    {
                        int size = recv_[pos] | (recv_[pos + 1] << 8);
                        if (size < HEAD)
                            throw new InvalidOperationException("bad packet size " + size);
                        if (recvLen_ - pos < size)
                            break;
                        int flag = recv_[pos + 2] | (recv_[pos + 3] << 8);
                        int pid = recv_[pos + 4] | (recv_[pos + 5] << 8);
                        if (flag != Native.BuildDogFlag(0, 8888))
                            throw new InvalidOperationException("bad dog flag " + flag);
                        server_.OnPacket(this, pid, recv_, pos + HEAD, size - HEAD);
                        pos += size;
                    }
                    Buffer.BlockCopy(recv_, pos, recv_, 0, recvLen_ - pos);
                    recvLen_ -= pos;
                }
            }
            catch (Exception e)
            {
                if (!(e is SocketException) && !(e is ObjectDisposedException))
                    Console.WriteLine("GameServer: session {0}: {1}", NetId, e);
            }
            finally
            {
                server_.OnClosed(this);
                Close();
            }
        }

        /// <summary>
        /// 序列化消息并发给客户端
        /// </summary>
        public void Send(int pid, IntPtr msg)
        {
            lock (send_)
            {
                GCHandle handle = GCHandle.Alloc(send_, GCHandleType.Pinned);
                int size;
                try
                {
                    size = ProtoID.Serialize(pid, msg, handle.AddrOfPinnedObject() + HEAD, send_.Length - HEAD);
                }
                finally
                {
                    handle.Free();
                }
                if (size < 0)
                    throw new InvalidOperationException("serialize failed, ProtoID " + pid);
                int total = size + HEAD;
                ushort flag = Native.BuildDogFlag(0, 8888);
                send_[0] = (byte)(total & 0xff);
                send_[1] = (byte)(total >> 8);
                send_[2] = (byte)(flag & 0xff);
                send_[3] = (byte)(flag >> 8);
                send_[4] = (byte)(pid & 0xff);
                send_[5] = (byte)(pid >> 8);
                try
                {
                    socket_.Send(send_, 0, total, SocketFlags.None);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        // 网络断开: 连接被重置 (RST), 客户端收到的是接收错误; 服务器当即当它下线 (客户端重连后的 relogin 不撞上还没收尾的这条连接)
        public void Drop()
        {
            socket_.LingerState = new LingerOption(true, 0);
            Close();
            server_.OnClosed(this);
        }

        public void Close()
        {
            try
            {
                socket_.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    static class Native
    {
        [DllImport("libproto", EntryPoint = "BuildDogFlag", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort BuildDogFlag(uint count, uint mask);
    }
}
