/*
 * Wraps a native message created per packet type. The constructor gets a handle from
 * ProtoID.Create, and callers fill it through Ptr. Send serializes it into a shared 64 KB buffer
 * and hands the bytes to NetworkManager, and Dispose destroys the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace MsgPacket
{
    // 请求包的基类: 按包类型(ProtoID)建立消息, 由 Ptr 持有; Send() 序列化后交给 NetworkManager; Dispose() 释放
    class Base : IDisposable
    {
        static byte[] buffer_ = new byte[65536];

        int packetType_;
        IntPtr ptr_;

        public Base(int packetType)
        {
            packetType_ = packetType;
            ptr_ = ProtoID.Create(packetType);
        }

        public IntPtr Ptr
        {
            get { return ptr_; }
        }

        public void Send()
        {
            // The lock keeps concurrent sends from sharing the static buffer at once; pinning lets
            // native code write into it.
            lock (buffer_)
            {
                GCHandle handle = GCHandle.Alloc(buffer_, GCHandleType.Pinned);
                try
                {
                    int size = ProtoID.Serialize(packetType_, ptr_, handle.AddrOfPinnedObject(), buffer_.Length);
                    // A negative size means serialization failed, so nothing is sent.
                    if (size < 0)
                    {
                        LOG.TraceRed("MsgPacket.Send: serialize failed, ProtoID {0}", packetType_);
                        return;
                    }
                    NetworkManager.Send(packetType_, buffer_, size);
                }
                finally
                {
                    handle.Free();
                }
            }
        }

        public void Dispose()
        {
            // Zeroing the pointer makes a second Dispose do nothing.
            if (ptr_ != IntPtr.Zero)
            {
                ProtoID.Destroy(packetType_, ptr_);
                ptr_ = IntPtr.Zero;
            }
        }
    }
}
