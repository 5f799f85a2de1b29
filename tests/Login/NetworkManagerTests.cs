/*
 * Connects NetworkManager to a TcpListener inside the test and uses the accepted socket as the
 * server. The tests write raw frames to that socket and record which registered handlers
 * NetworkManager.Breath calls. Frame serialises a proto message into the server's framing, and
 * LogFrame wraps a Log message carrying a player sn. Pump calls Breath repeatedly, as a game frame
 * would. The tests cover a frame split over two reads, two frames in one read, and routing by
 * protocol id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Tests.Login
{
    // NetworkManager: 收包拆包 (FzNet + FzStreamBuffer) 与按协议号分发, 对端是测试里的一个套接字
    public class NetworkManagerTests : IDisposable
    {
        readonly TcpListener listener_;
        readonly Socket peer_;

        public NetworkManagerTests()
        {
            listener_ = new TcpListener(IPAddress.Loopback, 0);
            listener_.Start();
            NetworkManager.SetHolding(false);
            Assert.True(NetworkManager.ConnectToServer("127.0.0.1", (ushort)((IPEndPoint)listener_.LocalEndpoint).Port));
            // AcceptSocket blocks until the client's connection arrives, and Pump then waits for
            // the client side to report connected.
            peer_ = listener_.AcceptSocket();
            Pump(NetworkManager.IsConnected);
        }

        public void Dispose()
        {
            NetworkManager.Disconnect();
            peer_.Close();
            listener_.Stop();
        }

        // 服务器的帧: [2字节总长][2字节校验][2字节协议ID][包体]
        internal static byte[] Frame(int pid, IntPtr msg)
        {
            byte[] buf = new byte[4096];
            // The buffer is pinned so the native serializer can write into it from offset 6, and
            // it is unpinned right after.
            GCHandle h = GCHandle.Alloc(buf, GCHandleType.Pinned);
            int size = ProtoID.Serialize(pid, msg, h.AddrOfPinnedObject() + 6, buf.Length - 6);
            h.Free();
            // A negative size means serialisation failed, so the header would be meaningless.
            Assert.True(size >= 0);
            // The length field counts the six header bytes as well as the body.
            int total = size + 6;
            // Every frame built here gets its check field from BuildDogFlag with the same
            // arguments.
            ushort flag = NetworkManager.BuildDogFlag(0, 8888);
            // Each 16-bit field is written low byte first. For example, a total of 300 gives
            // buf[0] = 0x2C and buf[1] = 0x01.
            buf[0] = (byte)total; buf[1] = (byte)(total >> 8);
            buf[2] = (byte)flag; buf[3] = (byte)(flag >> 8);
            buf[4] = (byte)pid; buf[5] = (byte)(pid >> 8);
            // Only header and body are returned, not the unused rest of the 4096-byte buffer.
            return buf.Take(total).ToArray();
        }

        static byte[] LogFrame(int playerSn)
        {
            IntPtr log = ProtoID.Create(ProtoID.Log);
            Proto.Log.set_player_sn(log, playerSn);
            byte[] frame = Frame(ProtoID.Log, log);
            // The frame bytes are already copied out, so the native message can be destroyed here.
            ProtoID.Destroy(ProtoID.Log, log);
            return frame;
        }

        // 跑 NetworkManager.Breath (游戏每帧做的) 直到 done 或超时
        internal static bool Pump(Func<bool> done, int ms = 3000)
        {
            // The timeout is wall-clock. False means done never held within ms milliseconds.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                // Breath runs before each check, so data that has already arrived is processed
                // before the first test of done.
                NetworkManager.Breath();
                if (done())
                    return true;
                Thread.Sleep(5);
            }
            return false;
        }

        [Fact]
        public void PacketSplitOverTwoReads_IsDispatchedOnceWhenComplete()
        {
            List<int> got = new List<int>();
            NetworkManager.RegisterProtocol(ProtoID.Log, p => got.Add(Proto.Log.get_player_sn(p)));
            byte[] frame = LogFrame(4242);

            // Three bytes are fewer than the six-byte header, so no handler may run on them within
            // 300 ms.
            peer_.Send(frame, 0, 3, SocketFlags.None);
            Assert.False(Pump(() => got.Count > 0, 300));
            peer_.Send(frame, 3, frame.Length - 3, SocketFlags.None);

            Assert.True(Pump(() => got.Count > 0));
            // The extra 100 ms gives a duplicate dispatch time to show up before the list is
            // compared.
            Pump(() => false, 100);
            Assert.Equal(new[] { 4242 }, got);
        }

        [Fact]
        public void TwoPacketsInOneRead_AreBothDispatchedInOrder()
        {
            List<int> got = new List<int>();
            NetworkManager.RegisterProtocol(ProtoID.Log, p => got.Add(Proto.Log.get_player_sn(p)));
            byte[] both = LogFrame(1).Concat(LogFrame(2)).ToArray();

            peer_.Send(both);

            Assert.True(Pump(() => got.Count == 2));
            Assert.Equal(new[] { 1, 2 }, got);
        }

        [Fact]
        public void Packets_GoToTheHandlerOfTheirPacketType()
        {
            List<string> got = new List<string>();
            NetworkManager.RegisterProtocol(ProtoID.Log, p => got.Add("log " + Proto.Log.get_player_sn(p)));
            NetworkManager.RegisterProtocol(ProtoID.Account, p => got.Add("account"));
            IntPtr account = ProtoID.Create(ProtoID.Account);
            // The Account message is serialised with no fields set; only its protocol id matters
            // for routing.
            byte[] accountFrame = Frame(ProtoID.Account, account);
            ProtoID.Destroy(ProtoID.Account, account);

            peer_.Send(accountFrame);
            // Waiting between the two sends keeps them in separate reads, so the order recorded
            // reflects routing by id.
            Assert.True(Pump(() => got.Count == 1));
            peer_.Send(LogFrame(7));
            Assert.True(Pump(() => got.Count == 2));

            Assert.Equal(new[] { "account", "log 7" }, got);
        }
    }
}
