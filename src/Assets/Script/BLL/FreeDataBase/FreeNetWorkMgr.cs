/*
 * Owns the one client connection and moves packets between it and the protocol handlers.
 * ConnectToServer or ReConnectToServer creates a BrisaNia.FzNet. Send frames an outgoing body
 * behind a 6-byte header. Breath must be called repeatedly: it cuts complete packets out of the
 * receive buffer, parses each body through the native ProtoID functions and calls the handler that
 * RegisterProtocol stored for that id. Everything is static, so all callers share one connection,
 * one event set and one 65536-byte ms_kBuf used for both sending and receiving. State changes
 * reach the events from the FzNet listener and from CheckState, which Breath runs on a timer
 * together with the ping and which also starts automatic reconnects.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using MsgPacket;
using ProtoTable;
using static Protocol;
using GCGame;

public class NetworkManager
{
    // 协议函数列表
    static Action<IntPtr>[] protocolHandle_ = new Action<IntPtr>[(int)SPACKET.PROTOCOL_COUNT_MAX];

    // 事件
    public delegate void TCPEvent();
    public static event TCPEvent OnConnecting;
    public static event TCPEvent OnReconnecting;
    public static event TCPEvent OnConnected;
    public static event TCPEvent OnConnectFail;
    /// <summary>
    /// Raised for every state at or above E_NWS_DISCONNECT_INITIATIVE in enum order, so all of
    /// those states map to this one event.
    /// </summary>
    public static event TCPEvent OnDisconnected;

    // 实现细节部分
    static BrisaNia.FzNet m_kLastNet = null;  // 上个重连的网络
    /// <summary>
    /// The connection used for every send, receive and state check. ReConnectToServer parks the one
    /// it replaces in m_kLastNet without disconnecting it; the parked one is torn down at the next
    /// connect, reconnect or Disconnect.
    /// </summary>
    static BrisaNia.FzNet m_kNet = null;      // 当前重连的网络
    /// <summary>
    /// Saved by ConnectToServer so that ReConnectToServer, which takes no arguments, can dial the
    /// same address.
    /// </summary>
    static string m_strServerIP = string.Empty;
    static UInt16 m_uPort = 0;
    // 挂起网络
    static bool m_bHold = false;
    // 每次重建连接的时候, 会累加1, 以分辨不同的旧连接
    static int net_count = 0;

    /// <summary>
    /// 网络是否连通
    /// </summary>
    public static bool IsConnected()
    {
        if (m_kNet != null)
            return m_kNet.IsConnected();
        return false;
    }

    /// <summary>
    /// 协议编号登记
    /// IDL定义的协议编号，可以作为此处的枚举
    /// </summary>
    public static void RegisterProtocol(int protocol, Action<IntPtr> handle)
    {
        // There is no bounds check, so protocol must be below SPACKET.PROTOCOL_COUNT_MAX or the
        // array throws IndexOutOfRangeException. Registering an id again replaces its handler.
        // Breath frees the pointer a handler receives as soon as the handler returns.
        protocolHandle_[protocol] = handle;
    }

    /// <summary>
    /// 处理断线网络状态
    /// </summary>
    private static void OnNetworkStateChange(BrisaNia.ENetworkState eState)
    {
        if (eState == BrisaNia.ENetworkState.E_NWS_CONNECTING)
        {
            if (OnConnecting != null)
                OnConnecting();
        }
        else if (eState == BrisaNia.ENetworkState.E_NWS_RECONNECTING)
        {
            if (OnReconnecting != null)
                OnReconnecting();
        }
        else if (eState == BrisaNia.ENetworkState.E_NWS_CONNECTED_FAILED)
        {
            if (OnConnectFail != null)
                OnConnectFail();
        }
        else if (eState == BrisaNia.ENetworkState.E_NWS_CONNECTED)
        {
            if (OnConnected != null)
                OnConnected();
        }
        else if (eState >= BrisaNia.ENetworkState.E_NWS_DISCONNECT_INITIATIVE)
        {
            if (OnDisconnected != null)
                OnDisconnected();
        }
    }

    /// <summary>
    /// 连接proxy 服务器(IP+Port)
    /// 循环中不会调用的方法
    /// </summary>
    /// <param name="strIP">IP</param>
    /// <param name="uPort">Port</param>
    public static bool ConnectToServer(string strIP, UInt16 uPort)
    {
        // destroy network
        SafeDestroy(ref m_kLastNet);
        // Both older connections are torn down first, so a fresh connect never leaves a parked one
        // behind.
        SafeDestroy(ref m_kNet);

        // 重置 重连标识
        reconnect_count = 0;

        // 打开连接
        m_kNet = new BrisaNia.FzNet(++net_count);
        // The listener has to be registered on every new FzNet, because SafeDestroy and
        // ReConnectToServer remove it from the old one.
        m_kNet.RegisterNetStateLister(OnNetworkStateChange);
        // Resetting the ping clock makes CheckPing wait a full 10 seconds before it pings the new
        // connection.
        last_send_ping = Time.time;
        m_strServerIP = strIP;
        m_uPort = uPort;
        // Only the result of FzNet.Connect is returned; later state changes arrive through
        // OnNetworkStateChange and CheckState.
        return m_kNet.Connect(strIP, uPort);
    }

    /// <summary>
    /// 重连接
    /// </summary>
    public static bool ReConnectToServer()
    {
        SafeDestroy(ref m_kLastNet);

        if (m_kNet != null)
        {
            // The listener is removed before the connection is parked, so state changes from the
            // old connection no longer fire this class's events.
            m_kNet.UnRegisterNetStateLister(OnNetworkStateChange);
            m_kLastNet = m_kNet;
            m_kNet = null;
        }

        // Counts toward the limit of 10 that CheckState applies to retries after a failed
        // reconnect; ConnectToServer and a polled CONNECTED state reset it.
        ++reconnect_count;

        // 打开连接
        m_kNet = new BrisaNia.FzNet(++net_count);
        m_kNet.RegisterNetStateLister(OnNetworkStateChange);
        last_send_ping = Time.time;
        
        Debug.Log("**** Start Reconnecting count " + reconnect_count);
        
        // Reuses the IP and port saved by the last ConnectToServer.
        return m_kNet.Reconnect(m_strServerIP, m_uPort);
    }

    /// <summary>
    /// 断开网络
    /// </summary>
    public static void Disconnect()
    {
        SafeDestroy(ref m_kLastNet);

        SafeDestroy(ref m_kNet);
    }

    /// <summary>
    /// 安全销毁
    /// </summary>
    private static void SafeDestroy(ref BrisaNia.FzNet net)
    {
        if (net != null)
        {
            // The listener is removed before Disconnect, so any state the teardown produces is not
            // forwarded to the events.
            net.UnRegisterNetStateLister(OnNetworkStateChange);
            net.Disconnect();
            // Because the field is passed by ref, the caller's static field is cleared, and later
            // calls see no connection.
            net = null;
        }
    }

    /// <summary>
    /// 发送包
    /// </summary>
    public static void SendProto(byte[] buffer, int size)
    {
        // Nothing is sent, and nothing is reported, when there is no body or no connection.
        if (size > 0 && m_kNet != null)
        {
            m_kNet.Send(buffer, 0, size);
        }
    }

    /// <summary>
    /// 发送协议: 包头(2字节长度 + 2字节校验 + 2字节协议ID) + 包体
    /// </summary>
    public static void Send(int pid, byte[] buf, int size)
    {
        // The length counts the whole packet, header included, and every field is little-endian.
        // Example: pid 300 with a 10-byte body gives total 16, written as 0x10 0x00, and pid
        // 0x012C is written as 0x2C 0x01.
        int total = size + 4 + 2;
        // Breath checks each incoming packet against this same BuildDogFlag(0, 8888) value.
        UInt16 dogFlag = BuildDogFlag(0, 8888);
        ms_kBuf[0] = (byte)(total & 0xff);
        ms_kBuf[1] = (byte)(total >> 8);
        ms_kBuf[2] = (byte)(dogFlag & 0xff);
        ms_kBuf[3] = (byte)(dogFlag >> 8);
        ms_kBuf[4] = (byte)(pid & 0xff);
        ms_kBuf[5] = (byte)(pid >> 8);
        // The body is copied into the shared ms_kBuf behind the header, so size + 6 must fit in
        // 65536 bytes or BlockCopy throws.
        Buffer.BlockCopy(buf, 0, ms_kBuf, 6, size);
        SendProto(ms_kBuf, total);
    }

    // 每个Connection都会增加，主要为了做重连接
    // 作为ConnectionID使用的一部分
    public static uint GetSendCount()
    {
        if (m_kNet != null)
        {
            return m_kNet.GetSendCount();
        }
        // Returns 0 when there is no connection.
        return 0;
    }

    /// <summary>
    /// 挂起网络线程
    /// </summary>
    public static void SetHolding(bool hold)
    {
        // While this is true, Breath returns at once: no packets are read and no state or ping
        // checks run.
        m_bHold = hold;
    }

    public static int SetNetId(int new_netid)
    {
        // Keeps the replaced id in last_netid and returns it.
        last_netid = netid;
        netid = new_netid;
        return last_netid;
    }

    /// <summary>
    /// 处理响应和协议
    /// </summary>
    public static void Breath()
    {
        if (m_bHold)
        {
            return;
        }

        if (m_kNet == null)
        {
            return;
        }

        // At most 20 packets are dispatched per call; any others stay buffered for later calls.
        int LOOP_COUNT = 20;
        BrisaNia.FzStreamBuffer recvBuf = m_kNet.GetRecvBuffer();

        while (true)
        {
            // Two bytes are needed for the length field before anything else can be read.
            if (recvBuf.ReadAvailable() < 2)
                break;

            if (!recvBuf.TryRead(ms_kBuf, 0, 2))
                break;
            // Little-endian length of the whole packet, header included; the bytes 0x10 0x00 give
            // 16.
            Int32 size = ms_kBuf[1] * 256 + ms_kBuf[0];

            // 包体不完整
            if (size > recvBuf.ReadAvailable())
            {
                // The partial packet is left in the buffer so a later call can complete it.
                break;
            }
            // The packet is read again from offset 0, so ms_kBuf holds the header in bytes 0 to 5
            // and the body from byte 6, as Send lays it out.
            if (!recvBuf.TryRead(ms_kBuf, 0, size))
            {
                break;
            }

            UInt16 dogFlag = (UInt16)(ms_kBuf[2 + 1] * 256 + ms_kBuf[2]);

            if (dogFlag != BuildDogFlag(0, 8888))
            {
                Debug.Log(string.Format("CheckDogFlag failed, flag:{0}", dogFlag));
                // The loop stops here without ShiftRead, so this packet stays at the head of the
                // buffer.
                break;
            }

            Int32 pid = ms_kBuf[4 + 1] * 256 + ms_kBuf[4];

            IntPtr obj_ptr = IntPtr.Zero;
            try
            {
                // ms_kBufPtr points at ms_kBuf[6], so the parser sees only the body of size - 6
                // bytes. An out-of-range pid makes GetPB throw into the catch below.
                obj_ptr = GetPB(pid, ms_kBufPtr, size - 4 - 2);
                if (obj_ptr != IntPtr.Zero)
                {
                    if (protocolHandle_[pid] != null)
                    {
                        // The handler's native object is freed in the finally block as soon as it
                        // returns, so the handler must not keep the pointer.
                        protocolHandle_[pid](obj_ptr);
                    }
                    else
                    {
                        LOG.TraceRed("UnHandler ProtoMsg, ProtoID {0}", pid);
                    }
                }
                else
                {
                    // lastPid_ shows which packet came before the one that failed to parse.
                    Debug.Log(string.Format("ProtoID:{0} 读取失败 上一次协议ID:{1},{2},{3}", pid, lastPid_, obj_ptr, size));
                }
            }
            catch (Exception exc)
            {
                // On Windows builds the stack trace is also shown in a message box.
                if (Application.platform == RuntimePlatform.WindowsPlayer ||
                    Application.platform == RuntimePlatform.WindowsEditor)
                {
                    CommonMsgBoxUI.CreateCommonMsgBox(null,
                        ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT),
                        exc.StackTrace,
                        ErrorCodes.GetText(ErrorCodes.COMMON_OK));
                }
                Debug.Log(string.Format("pid {0} exception {1}", pid, exc.Message));
                Debug.Log(string.Format(exc.StackTrace));
                LogManager.Log(string.Format("pid {0} exception {1}", pid, exc.Message), exc.StackTrace);
            }
            finally
            {
                // FreePB ignores IntPtr.Zero, so this call is correct whether or not GetPB
                // produced an object.
                FreePB(pid, obj_ptr);
                obj_ptr = IntPtr.Zero;
            }
            // The packet is removed from the receive buffer whether its handler ran, parsing
            // failed or an exception was caught.
            recvBuf.ShiftRead(size);

            lastPid_ = pid;

            if (--LOOP_COUNT == 0)
                break;
        }

        // The state and ping checks run only when GameTimer.Within(last_check_time, 1f) is false.
        // The window then restarts from the current time, so these checks are throttled rather
        // than run on every Breath.
        if (!GameTimer.Within(last_check_time, 1f))
        {
            last_check_time = GameTimer.time;
            CheckState();
            CheckPing();
        }
    }

    static float last_check_time = GameTimer.time;
    static int last_netid = 0;
    static int netid = 0;

    /// <summary>
    /// Time.time of the last ping or connection attempt; CheckPing measures its 10-second interval
    /// from this value.
    /// </summary>
    public static float last_send_ping = 0f;

    #region 断线重连部分
    // 下面断线重连的逻辑部分
    public static int reconnect_count   = 0;
    /// <summary>
    /// The last state CheckState reported. Events fire only when the polled state differs from it,
    /// and a failed connection is retried only while it is RECONNECTING.
    /// </summary>
    public static BrisaNia.ENetworkState last_net_state = BrisaNia.ENetworkState.E_NWS_UNAVAILABLE;
    /// <summary>
    /// Pid of the last packet Breath processed; it appears in the parse-failure log.
    /// </summary>
    static int lastPid_ = 0;
	
	/// <summary>
	/// Native function in libproto that computes the 16-bit check value; Send and Breath both call
	/// it with (0, 8888) so the two sides agree.
	/// </summary>
	[DllImport("libproto",
	CallingConvention=CallingConvention.Cdecl, 
	EntryPoint="BuildDogFlag")]
	public static extern UInt16 BuildDogFlag(UInt32 count, UInt32 mask);

    /// <summary>
    /// Polls the current connection's State and turns it into reconnects and events; Breath calls
    /// this on its timer.
    /// </summary>
    public static void CheckState()
    {
        if (m_kNet==null)
        {
            return;
        }
        BrisaNia.ENetworkState eState = m_kNet.State;

        if (eState == BrisaNia.ENetworkState.E_NWS_CONNECTED)
        {
            reconnect_count = 0;
        }
        else if (eState == BrisaNia.ENetworkState.E_NWS_DISCONNECT_RECV_1 &&
            GameManager.isInGame)
        {
            // The reported state is replaced with RECONNECTING, so listeners see a reconnect. This
            // receive-side disconnect triggers a reconnect only while GameManager.isInGame is
            // true.
            eState = BrisaNia.ENetworkState.E_NWS_RECONNECTING;

            ReConnectToServer();
        }
        else if (eState == BrisaNia.ENetworkState.E_NWS_CONNECTED_FAILED &&
            last_net_state == BrisaNia.ENetworkState.E_NWS_RECONNECTING &&
            reconnect_count < 10)
        {
            // Trace of the retry limit: the first reconnect raises reconnect_count to 1, and each
            // failure retries while the count is below 10. The failure at count 10 is therefore
            // reported as CONNECTED_FAILED, and no eleventh attempt starts.
            eState = BrisaNia.ENetworkState.E_NWS_RECONNECTING;

            ReConnectToServer();
        }

        // Events and the disconnect below run only when the state changes, so a state that lasts
        // across several checks is reported once.
        if (last_net_state != eState)
        {
            Debug.Log("SetLastNetState " + eState );
            last_net_state = eState;

            OnNetworkStateChange(eState);

            if (eState >= BrisaNia.ENetworkState.E_NWS_DISCONNECT_INITIATIVE)
            {
                // m_kNet stays assigned after this; only ConnectToServer, ReConnectToServer or
                // Disconnect replace or clear it.
                m_kNet.Disconnect();
            }
        }
    }

    public static void CheckPing()
    {
        if (m_kNet == null || !m_kNet.IsConnected())
        {
            return;
        }

        // A ping goes out at most once every 10 seconds of Time.time, and only while connected.
        if (Time.time >= (last_send_ping + 10f))
        {
            last_send_ping = Time.time;
            // using disposes the PingServer packet once it has been sent.
            using (PingServer ping = new PingServer())
            {
                ping.Send();
            }
        }
    }
    #endregion

    /// <summary>
    /// Creates an empty native object for pid, which the caller must release with FreePB. If an
    /// exception occurs, any partial object is destroyed and IntPtr.Zero is returned.
    /// </summary>
    public static IntPtr GetPB(int pid)
    {
        IntPtr obj = IntPtr.Zero;

        try
        {
            obj = ProtoID.Create(pid);
            return obj;
        }
        catch (Exception)
        {
            if (obj != IntPtr.Zero)
            {
                ProtoID.Destroy(pid, obj);
            }
            return IntPtr.Zero;
        }
        finally
        {
            // ResourceManager.UnloadUnusedAssets runs only when Create left no object.
            if (obj == IntPtr.Zero)
                ResourceManager.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// Creates the native object for pid and fills it from size bytes at buf. Returns IntPtr.Zero
    /// if creation or parsing fails; the caller owns any non-zero result.
    /// </summary>
    public static IntPtr GetPB(int pid, IntPtr buf, int size)
    {
        // Valid pids run from 1 to PROTOCOL_COUNT_MAX - 1. This check sits outside the try, so its
        // exception reaches the caller.
        if (pid <= 0 || pid >= (int)SPACKET.PROTOCOL_COUNT_MAX)
            throw new IndexOutOfRangeException(string.Format("GetPB: invalid PID {0}", pid));

        IntPtr obj = IntPtr.Zero;

        try
        {
            obj = ProtoID.Create(pid);
            if (obj != IntPtr.Zero)
            {
                if (ProtoID.Parse(pid, obj, buf, size))
                {
                    return obj;
                }
                else
                {
                    // A parse failure destroys the object but leaves obj non-zero, so the finally
                    // block does not unload assets in this case.
                    ProtoID.Destroy(pid, obj);
                }
            }
            return IntPtr.Zero;
        }
        catch (Exception)
        {
            if (obj != IntPtr.Zero)
            {
                ProtoID.Destroy(pid, obj);
            }
            return IntPtr.Zero;
        }
        finally
        {
            if (obj == IntPtr.Zero)
                ResourceManager.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// Does nothing for IntPtr.Zero.
    /// </summary>
    public static void FreePB(int pid, IntPtr obj)
    {
        if (obj != IntPtr.Zero)
        {
            ProtoID.Destroy(pid, obj);
        }
    }

    // 接受，发送数据的缓存
    static byte[] ms_kBuf = new byte[65536];

    [UnityEngine.HideInInspector]
    static System.Runtime.InteropServices.GCHandle ms_kBufHandle;
    /// <summary>
    /// Address of ms_kBuf[6], the first body byte after the 6-byte header; Breath passes it to the
    /// native parser.
    /// </summary>
    [UnityEngine.HideInInspector]
    static IntPtr ms_kBufPtr = IntPtr.Zero;

    /// <summary>
    /// Runs once before the class is first used, so the buffer is pinned before any Breath call.
    /// </summary>
    static NetworkManager()
    {
        if (ms_kBufPtr == IntPtr.Zero)
        {
            // Pinning keeps the garbage collector from moving ms_kBuf while native code reads it
            // through ms_kBufPtr.
            ms_kBufHandle = GCHandle.Alloc(ms_kBuf, GCHandleType.Pinned);
            // 包头长度: 2字节长度 + 2字节校验 + 2字节协议ID
            ms_kBufPtr = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(ms_kBuf, 6);
        }
    }
}

/// <summary>
/// fznet构建的状态
/// </summary>
namespace BrisaNia
{
    //这两个成员通过异步I/O操作传递关于一个套接字的状态信息。
    internal class StateObjectForRecvData
    {
        // Client socket. 
        public System.Net.Sockets.Socket socket = null;

        // Size of receive buffer. 
        public const int BufferSize = 4096; //因为游戏中传送数据较大所以扩大buffer长度

        // Receive buffer. 
        public byte[] buffer = new byte[StateObjectForRecvData.BufferSize];
    }

}
