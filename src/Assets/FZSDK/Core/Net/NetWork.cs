/*
 * Wraps one TCP client socket in asynchronous connect, send and receive, with two FzStreamBuffer
 * rings between the caller and the socket. Connect or Reconnect starts BeginConnect, and
 * ConnectCallback marks the link connected and starts a receive loop: each ReceiveCallback appends
 * its bytes to the receive ring and posts the next receive. Send queues caller bytes in the send
 * ring and, when no send is in flight, PostSend copies up to 16384 bytes into a cache and begins a
 * send. SendCallback consumes what went out and posts again until the ring is empty. Errors move
 * the state to a disconnect value through OnDisconnect, and Disconnect resets everything to
 * unavailable so that Connect may run again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

namespace BrisaNia
{
    class FzNet
    {
        /// <summary>
        /// Signature of the listeners that RegisterNetStateLister and UnRegisterNetStateLister add
        /// and remove, and that CallBackNetState invokes.
        /// </summary>
        public delegate void DNetStateCallBack(ENetworkState eState);

        private Socket m_kSocket;

        /// <summary>
        /// Set to CONNECTING or RECONNECTING by Connect or Reconnect, to CONNECTED or
        /// CONNECTED_FAILED by OnConnected, to a disconnect value by OnDisconnect and to
        /// UNAVAILABLE by ReleaseSocket; the callbacks write it from pool threads.
        /// </summary>
        private ENetworkState m_eNetState;    // net_work enviroment

        /// <summary>
        /// Taken by OnConnected, OnDisconnect and UnnormalState around their access to m_eNetState.
        /// </summary>
        private readonly object m_kStateLock = new object();

        /// <summary>
        /// Held by Send around its m_bSending check and by PostSend; PostSend takes it again inside
        /// Send's lock, which a C# lock allows on the same thread.
        /// </summary>
        private readonly object m_kSendLock = new object();

        private int id;

        // 一次异步调用相关
        private IAsyncResult m_kARConnect;
        /// <summary>
        /// Pending receive and send results, kept so that ReleaseSocket can close their wait
        /// handles; SendCallback clears m_kARSend, but m_kARRecv keeps the last receive.
        /// </summary>
        private IAsyncResult m_kARRecv;
        private IAsyncResult m_kARSend;
        private DNetStateCallBack m_dStateCallBack;

        private FzStreamBuffer m_kRecvBuf;
        private FzStreamBuffer m_kSendBuf;

        /// <summary>
        /// Holds the bytes of the one send in flight; m_bSending keeps PostSend from refilling it
        /// before SendCallback has run.
        /// </summary>
        private byte[] m_kSendCache;

        /// <summary>
        /// True from BeginSend until PostSend finds nothing queued or the send fails; Send starts
        /// PostSend only while it is false.
        /// </summary>
        private volatile bool m_bSending;

        /// <summary>
        /// Counts the Send calls that were accepted; Connect and Reconnect reset it to zero.
        /// </summary>
        private volatile uint m_iSendCount;
        
        public FzNet(int id)
        {
            this.id = id;
            m_kRecvBuf = new FzStreamBuffer(65536);
            m_kSendBuf = new FzStreamBuffer(16384);
            m_bSending = false;
            m_iSendCount = 0;
            // The cache is as large as the send ring, so the clamp in PostSend never shortens a
            // read, and one send can drain everything queued.
            m_kSendCache = new byte[16384];
        }

        public ENetworkState State
        {
            get { return m_eNetState; }
        }

        public uint GetSendCount()
        {
            return m_iSendCount;
        }

        #region 外部接口
        /// <summary>
        /// 外部启动连接接口
        /// </summary>
        /// <param name="strIP">ip string</param>
        public bool Connect(string strIP, UInt16 uPort)
        {
            // A non-null socket means a link is open or pending, so Disconnect must run before a
            // new Connect.
            if(m_kSocket != null)
            {
                return false;
            }

            try
            {
                m_kSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress kAddr;
                if (!IPAddress.TryParse(strIP, out kAddr))
                {
                    // Host names are resolved synchronously and the first address is used. A
                    // failed lookup or an empty list throws into the catch, but m_kSocket is
                    // already set, so later Connect calls return false until Disconnect runs.
                    kAddr = Dns.GetHostEntry(strIP).AddressList[0];
                }

                // Set before BeginConnect because ConnectCallback may run before BeginConnect
                // returns, and its OnConnected result must not be overwritten.
                m_eNetState = ENetworkState.E_NWS_CONNECTING;
                m_bSending = false;
                m_iSendCount = 0;
                // The socket is passed as the state, so ConnectCallback ends the connect on the
                // socket that started it.
                m_kARConnect = m_kSocket.BeginConnect(kAddr, uPort, ConnectCallback, m_kSocket);
                return true;
            }
            catch (Exception e)
            {
                Debug.Log(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same steps as Connect, except for the RECONNECTING state. OnDisconnect ignores that
        /// state, and UnnormalState treats it as normal.
        /// </summary>
        public bool Reconnect(string strIP, UInt16 uPort)
        {
            if (m_kSocket != null)
            {
                return false;
            }

            try
            {
                m_kSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress kAddr;
                if (!IPAddress.TryParse(strIP, out kAddr))
                {
                    kAddr = Dns.GetHostEntry(strIP).AddressList[0];
                }
                m_eNetState = ENetworkState.E_NWS_RECONNECTING;
                m_bSending = false;
                m_iSendCount = 0;
                m_kARConnect = m_kSocket.BeginConnect(kAddr, uPort, ConnectCallback, m_kSocket);
                return true;
            }
            catch (Exception e)
            {
                Debug.Log(e.ToString());
                return false;
            }
        }

        public bool IsConnected()
        {
            // Socket.Connected reflects the outcome of the last operation, so this can stay true
            // after OnDisconnect has set a disconnect state.
            if (m_kSocket != null && m_kSocket.Connected)
            {
                return true;
            }
            return false;
        }

        public bool Disconnect()
        {
            ReleaseSocket();
            return true;
        }

        public FzStreamBuffer GetRecvBuffer()
        {
            return m_kRecvBuf;
        }

        public FzStreamBuffer GetSendBuffer()
        {
            return m_kSendBuf;
        }

        public void SetSocketSendNoDelay(bool nodelay)
        {
            if (m_kSocket != null)
            {
                // NoDelay turns off Nagle batching of small writes; it only takes effect once a
                // socket exists, that is, after Connect.
                m_kSocket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, nodelay ? 1 : 0);
            }
        }
        /// <summary>
        /// 此时沟通已失败，且没有新数据发送
        /// </summary>
        public bool UnnormalState()
        {
            lock (m_kStateLock)
            {
                ENetworkState watch = m_eNetState;
                // Every state whose numeric value is above E_NWS_RECONNECTING counts as abnormal,
                // so reordering ENetworkState changes this result.
                return watch > ENetworkState.E_NWS_RECONNECTING;
            }
        }

        public void RegisterNetStateLister(DNetStateCallBack callback)
        {
            // Delegates combine as a multicast list: adding the same callback twice invokes it
            // twice, and each removal takes out one copy.
            m_dStateCallBack += callback;
        }

        public void UnRegisterNetStateLister(DNetStateCallBack callback)
        {
            m_dStateCallBack -= callback;
        }

        private void CallBackNetState(ENetworkState eState)
        {
            if (m_dStateCallBack != null)
            {
                m_dStateCallBack(eState);
            }
        }
        #endregion

        private void ReleaseSocket()
        {
            if (m_kARConnect != null)
            {
                // Frees the wait handle of each pending operation; closing a handle does not
                // cancel the operation.
                m_kARConnect.AsyncWaitHandle.Close();
            }

            if (m_kARRecv != null)
            {
                m_kARRecv.AsyncWaitHandle.Close();
            }

            if (m_kARSend != null)
            {
                m_kARSend.AsyncWaitHandle.Close();
            }

            if (m_kSocket != null)
            {
                // Shutdown is only tried on a connected socket, and the finally block closes the
                // socket even if Shutdown throws.
                if (m_kSocket.Connected)
                {
                    try
                    {
                        m_kSocket.Shutdown(SocketShutdown.Both);
                    }
                    catch (Exception e)
                    {
                        Debug.Log(e.ToString());
                    }
                    finally
                    {
                        m_kSocket.Close();
                        m_kSocket = null;
                        Debug.Log("**** close socket");
                    }
                }
                else
                {
                    m_kSocket = null;
                }
            }

            // Set unconditionally, which makes OnDisconnect ignore late errors from callbacks of
            // the released socket.
            m_eNetState = ENetworkState.E_NWS_UNAVAILABLE; // 状态设置为不可用

            // Unread received bytes and unsent queued bytes are discarded.
            m_kRecvBuf.Reset();
            m_kSendBuf.Reset();

            Debug.Log("ReleaseSocket");
        }

        public bool Send(byte[] kBuf, int iOffset, int iSize)
        {
            if (!IsConnected())
            {
                return false;
            }
            // A full send ring counts as a broken link: the state becomes SEND_0, but the socket
            // stays open. For example, with 16000 of 16384 bytes queued, a 500-byte Send fails
            // here.
            if (m_kSendBuf.WriteAvailable() < iSize)
            {
                Debug.Log("***** send buffer is full");
                OnDisconnect(ENetworkState.E_NWS_DISCONNECT_SEND_0);
                return false;
            }

            // Queued before taking the lock, so a send already in flight picks these bytes up when
            // SendCallback calls PostSend.
            m_kSendBuf.Write(kBuf, iOffset, iSize);

            lock (m_kSendLock)
            {
                if (!m_bSending)
                {
                    PostSend();
                }
            }
            ++m_iSendCount;

            return true;
        }

        private void PostReceive()
        {
            try
            {
                // A fresh state object on each post gives every callback its own buffer and the
                // socket it was posted on.
                StateObjectForRecvData kRecvData = new StateObjectForRecvData();
                kRecvData.socket = m_kSocket;
                m_kARRecv = m_kSocket.BeginReceive(kRecvData.buffer, 0, kRecvData.buffer.Length, SocketFlags.None, ReceiveCallback, kRecvData);
            }
            catch (SocketException e)
            {
                Debug.Log(string.Format("***** network post recv error: {0}, msg: {1}", e.SocketErrorCode, (e as Exception).ToString()));
                OnDisconnect(ENetworkState.E_NWS_DISCONNECT_RECV_1);
            }
            catch (ObjectDisposedException)
            {
                // 连接已被关掉 (Close 和收数据的回调同时): 不再收
            }
            catch (NullReferenceException)
            {
                // 同上: Close 已把 m_kSocket 置空
            }
        }

        private void PostSend()
        {
            lock (m_kSendLock)
            {
                int avalidSize = m_kSendBuf.ReadAvailable();
                if (avalidSize > 0)
                {
                    // Limits one send to the cache size, for example 20000 queued bytes to 16384.
                    avalidSize = (avalidSize <= m_kSendCache.Length) ? avalidSize : m_kSendCache.Length;
                    // TryRead copies without consuming. SendCallback advances the read offset by
                    // the bytes actually sent, so after a partial send of 6000 out of 10000, the
                    // next PostSend copies the remaining 4000.
                    if (m_kSendBuf.TryRead(m_kSendCache, 0, avalidSize))
                    {
                        try
                        {
                            // Set before BeginSend because SendCallback can run before BeginSend
                            // returns.
                            m_bSending = true;
                            m_kARSend = m_kSocket.BeginSend(m_kSendCache, 0, avalidSize, SocketFlags.None, SendCallback, m_kSocket);
                            return;
                        }
                        catch (SocketException)
                        {
                            OnDisconnect(ENetworkState.E_NWS_DISCONNECT_SEND_1);
                        }
                        catch (ObjectDisposedException)
                        {
                            // 连接已被关掉: 不再发
                        }
                        catch (NullReferenceException)
                        {
                            // 同上: Close 已把 m_kSocket 置空
                        }
                    }
                }
                // Reached when nothing is queued or the send could not start; clearing the flag
                // lets the next Send start a new send.
                m_bSending = false;
            }
        }

        // ~ 内部接口
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                ar.AsyncWaitHandle.Close();
                m_kARConnect = null;
                Socket kSocket = (Socket)ar.AsyncState;
                // A failed connect throws here and leads to CONNECTED_FAILED. The socket is not
                // released, so Disconnect is needed before a retry.
                kSocket.EndConnect(ar);
                // Non-blocking mode is why both callbacks handle WouldBlock by posting again.
                kSocket.Blocking = false;

                if (m_kSocket != null)
                {
                    m_kSocket.ReceiveTimeout = 3000;
                    m_kSocket.SendTimeout = 3000;
                }


                // The state becomes CONNECTED before the first receive is posted, so an early
                // receive error reaches OnDisconnect in a state it acts on.
                OnConnected(true);
                PostReceive();
                Debug.Log("****ConnectCallback success " );
            }
            catch (SocketException)
            {
                Debug.Log("****ConnectCallback failed ");
                OnConnected(false);
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            ar.AsyncWaitHandle.Close();
            m_kARSend = null;
            int iSendSize = 0;
            SocketError kSocketError = SocketError.Success;
            Socket kSocket = (Socket)ar.AsyncState;
            try
            {
                iSendSize = kSocket.EndSend(ar, out kSocketError);
            }
            catch (SocketException e)
            {
                // Nothing was consumed from the send ring, so PostSend resends the same bytes from
                // the same read offset.
                if (e.SocketErrorCode == SocketError.WouldBlock)
                {
                    PostSend();
                    return;
                }
                else
                {
                    OnDisconnect(ENetworkState.E_NWS_DISCONNECT_SEND_1);
                    return;
                }
            }

            // A negative count is treated as a failed send: WouldBlock retries, and any other
            // error ends the link as SEND_1.
            if (iSendSize < 0)
            {
                if (kSocketError == SocketError.WouldBlock)
                {
                    PostSend();
                    return;
                }
                else
                {
                    Debug.Log(string.Format("***** network send error:{0}", kSocketError));
                    OnDisconnect(ENetworkState.E_NWS_DISCONNECT_SEND_1);
                    return;
                }
            }

            // Zero bytes sent is treated as a lost link and reported as SEND_0 rather than SEND_1.
            if (iSendSize == 0)
            {
                Debug.Log(string.Format("***** network send error:{0}", kSocketError));
                OnDisconnect(ENetworkState.E_NWS_DISCONNECT_SEND_0);
                return;
            }
            // Consumes only what the socket took. PostSend then sends the remainder, or clears
            // m_bSending once the ring is empty.
            m_kSendBuf.ShiftRead((int)iSendSize);

            PostSend();
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            ar.AsyncWaitHandle.Close();
            StateObjectForRecvData kStateObject = (StateObjectForRecvData)ar.AsyncState;
            Socket kSocket = kStateObject.socket;
            SocketError kSocketError = SocketError.Success;
            int iRecvSize = 0;

            try
            {
                iRecvSize = kSocket.EndReceive(ar, out kSocketError);
            }
            catch (SocketException e)
            {
                if (e.SocketErrorCode == SocketError.WouldBlock)
                {
                    PostReceive();
                    return;
                }
                else
                {
                    Debug.Log(string.Format("***** network recv error:{0}, exception:{1}", e.SocketErrorCode, (e as Exception).ToString()));
                    OnDisconnect(ENetworkState.E_NWS_DISCONNECT_RECV_1);
                    return;
                }
            }

            // A non-success error code fails the receive even when bytes were counted.
            if (iRecvSize < 0 || kSocketError != SocketError.Success)
            {
                if (kSocketError == SocketError.WouldBlock)
                {
                    PostReceive();
                    return;
                }
                else
                {
                    Debug.Log(string.Format("***** network recv error:{0}", kSocketError));
                    OnDisconnect(ENetworkState.E_NWS_DISCONNECT_RECV_1);
                    return;
                }
            }

            // A zero-byte receive is the peer's orderly close.
            if (iRecvSize == 0)
            {
                Debug.Log("***** network connection closed by peer");
                OnDisconnect(ENetworkState.E_NWS_DISCONNECT_RECV_0);
                return;
            }

            // The chunk is dropped and no further receive is posted, so the loop stops; the
            // consumer must drain GetRecvBuffer fast enough to avoid this.
            if (m_kRecvBuf.WriteAvailable() < iRecvSize)
            {
                Debug.Log("***** network recv buffer is full");
                OnDisconnect(ENetworkState.E_NWS_DISCONNECT_RECV_0);
                return;
            }

            // The next receive is posted only after this append, so chunks enter the ring in
            // arrival order.
            m_kRecvBuf.Write(kStateObject.buffer, 0, iRecvSize);
            PostReceive();
        }

        private void OnConnected(bool success)
        {
            lock (m_kStateLock)
            {
                if (success)
                {
                    m_eNetState = ENetworkState.E_NWS_CONNECTED;    // 连接成功状态
                }
                else
                {
                    m_eNetState = ENetworkState.E_NWS_CONNECTED_FAILED;     // 连接失败
                }
            }
        }

        private void OnDisconnect(ENetworkState state)
        {
            lock (m_kStateLock)
            {
                // Ignored while no socket is in use or a connect is pending. Any other state,
                // including an earlier disconnect value or CONNECTED_FAILED, is replaced, so the
                // last error wins.
                if (m_eNetState == ENetworkState.E_NWS_UNAVAILABLE ||
                    m_eNetState == ENetworkState.E_NWS_CONNECTING ||
                    m_eNetState == ENetworkState.E_NWS_RECONNECTING)
                {
                    return; // 已断开,或重连过程中直接返回.
                }
                // Only the state changes here; the socket stays open until the caller sees State
                // or UnnormalState and calls Disconnect.
                m_eNetState = state;
                Debug.Log(string.Format("##### OnDisconnect state:{0}, id:{1}", state.ToString(), id));
            }
        }
    }
    // class
}
