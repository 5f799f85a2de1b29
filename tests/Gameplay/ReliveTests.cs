/*
 * Checks the bytes that the client sends when the main player chooses to relive in town, using a
 * loopback listener on a free port in place of the server. The client connects through
 * NetworkManager, and the test waits for the connection to finish before it invokes ReliveOnTown
 * by reflection. It then reads one frame, a 6-byte header and then the body, and parses the body
 * back into a Misc message. Cleanup disconnects the client before it closes the accepted socket
 * and stops the listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests.Gameplay
{
    // 复活：主角选择回城复活时，经 NetworkManager 发出 Misc 包（item_relive 的序号为 E_Relive_OnTown）
    // 本机的监听端口当作服务器，读出客户端发来的帧
    public class ReliveTests
    {
        static readonly Assembly Game = typeof(ClientBuff).Assembly;

        /// <summary>
        /// Loops because one Read may return fewer bytes than were asked for; a return of 0 means
        /// the peer closed early and becomes an exception rather than a short buffer.
        /// </summary>
        static byte[] ReadExactly(NetworkStream s, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) throw new InvalidOperationException("connection closed");
                got += n;
            }
            return buf;
        }

        [Fact]
        public void ReliveOnTownSendsItsRequest()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient server = null;
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Assert.True(NetworkManager.ConnectToServer("127.0.0.1", (ushort)port));
                server = listener.AcceptTcpClient();
                NetworkStream s = server.GetStream();
                // A read gives up after 5000 ms, so the test does not hang if nothing is sent.
                s.ReadTimeout = 5000;
                // 连接是异步完成的，连上之前 Send 会丢包
                for (int i = 0; i < 500 && !NetworkManager.IsConnected(); i++)
                    System.Threading.Thread.Sleep(10);

                Type mp = Game.GetType("MainPlayer", true);
                object player = mp.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
                mp.GetMethod("ReliveOnTown").Invoke(player, null);

                // Header bytes 0-1 hold the frame's total length and bytes 4-5 the message id,
                // both low byte first, and bytes 2-3 are not checked. A total of 20 leaves a
                // 14-byte body.
                byte[] head = ReadExactly(s, 6);
                int total = head[0] | head[1] << 8;
                int pid = head[4] | head[5] << 8;
                byte[] body = ReadExactly(s, total - 6);
                Assert.Equal(ProtoID.Misc, pid);

                IntPtr msg = ProtoID.Create(pid);
                // The body is pinned so that its address stays valid while the native parser reads
                // it.
                GCHandle h = GCHandle.Alloc(body, GCHandleType.Pinned);
                try
                {
                    Assert.True(ProtoID.Parse(pid, msg, h.AddrOfPinnedObject(), body.Length));
                    Assert.True(Proto.Misc.has_item_relive(msg));
                    Assert.Equal((int)Proto.Enum.E_ReliveMode.E_Relive_OnTown, Proto.Index.get_index(Proto.Misc.get_item_relive(msg)));
                }
                finally
                {
                    h.Free();
                    ProtoID.Destroy(pid, msg);
                }
            }
            finally
            {
                // 先断客户端再关对端: 对端先关时, 收数据的回调和 Disconnect 会在两个线程上同时关同一个等待句柄
                NetworkManager.Disconnect();
                if (server != null)
                    server.Close();
                listener.Stop();
            }
        }
    }
}
