/*
 * Fixed-size byte ring with free-running 32-bit read and write counters: the array index is a
 * counter modulo the size, and the filled length is write minus read. Unsigned subtraction keeps
 * that length right across UInt32 wraparound, and the index stays continuous as long as the size
 * divides 2^32, as power-of-two sizes do. Read and Write copy the bytes, then publish the new
 * counter after a memory barrier, for one producer and one consumer thread. TryRead and TryWrite
 * only copy, while ShiftRead and ShiftWrite only move a counter, so a caller can peek and commit
 * later.
 */
using System;

namespace BrisaNia
{
    public class FzStreamBuffer
    {
        private int m_iBufSize;

        private byte[] m_kBuf;

        private volatile UInt32 m_uReadOffset;
        private volatile UInt32 m_uWriteOffset;

        public const int DEFAUL_BUFSIZE = 4 * 1024;

        public FzStreamBuffer(int iBufSize = DEFAUL_BUFSIZE)
        {
            m_iBufSize = iBufSize;
            m_kBuf = new byte[iBufSize];
            m_uReadOffset = 0;
            m_uWriteOffset = 0;
        }

        public void Reset()
        {
            m_uReadOffset = 0;
            m_uWriteOffset = 0;
        }

        public int ReadAvailable()
        {
            // Example: write 3 and read 4294967290 give 3 - 4294967290 = 9 as an unsigned result,
            // after the write counter has wrapped.
            return (int)(m_uWriteOffset - m_uReadOffset);
        }

        public bool TryRead(byte[] kBuf, int iOffset, int iSize)
        {
            UInt32 ur_offset = m_uReadOffset;
            UInt32 uw_offset = m_uWriteOffset;
            int readAvaliable = (int)(uw_offset - ur_offset);
            // All or nothing: when fewer bytes are filled than asked for, it returns false and
            // copies nothing.
            if (readAvaliable < iSize)
            {
                return false;
            }
            int readSized = iSize;

            int ri = (int)(ur_offset % (UInt32)m_iBufSize);
            // Bytes up to the end of the array come first, then the rest from index 0. With a size
            // of 16384, index 16000 and a 1000-byte read, that is 384 bytes and then 616.
            readAvaliable = m_iBufSize - ri;
            readAvaliable = readAvaliable >= readSized ? readSized : readAvaliable;
            Buffer.BlockCopy(m_kBuf, ri, kBuf, iOffset, readAvaliable);
            readSized -= readAvaliable;
            if (readSized > 0)
            {
                Buffer.BlockCopy(m_kBuf, 0, kBuf, iOffset + readAvaliable, readSized);
            }

            return true;
        }

        public void ShiftRead(int iSize)
        {
            UInt32 ur_offset = m_uReadOffset;
            // Unchecked: the caller must not shift past ReadAvailable, or the length computed from
            // the counters goes wrong.
            m_uReadOffset = ur_offset + (UInt32)iSize;
        }

        public void Read(byte[] kBuf, int iOffset, int iSize)
        {
            UInt32 ur_offset = m_uReadOffset;
            UInt32 uw_offset = m_uWriteOffset;
            int readAvaliable = (int)(uw_offset - ur_offset);
            if (readAvaliable < iSize)
            {
                // Returns silently with nothing copied, so callers check ReadAvailable first.
                return;
            }
            int readSized = iSize;

            int ri = (int)(ur_offset % (UInt32)m_iBufSize);
            readAvaliable = m_iBufSize - ri;
            readAvaliable = readAvaliable >= readSized ? readSized : readAvaliable;
            Buffer.BlockCopy(m_kBuf, ri, kBuf, iOffset, readAvaliable);
            readSized -= readAvaliable;
            if (readSized > 0)
            {
                Buffer.BlockCopy(m_kBuf, 0, kBuf, iOffset + readAvaliable, readSized);
            }

            // Keeps the copy-out ahead of publishing the freed space, so the writer cannot
            // overwrite bytes still being read.
            System.Threading.Thread.MemoryBarrier();
            m_uReadOffset = ur_offset + (UInt32)iSize;
        }

        public int WriteAvailable()
        {
            return m_iBufSize - (int)(m_uWriteOffset - m_uReadOffset);
        }

        public bool TryWrite(byte[] kBuf, int iOffset, int iSize)
        {
            UInt32 ur_offset = m_uReadOffset;
            UInt32 uw_offset = m_uWriteOffset;
            int writeAvailable = m_iBufSize - (int)(uw_offset - ur_offset);
            if (writeAvailable < iSize)
            {
                return false;
            }
            int writeSized = iSize;
            // Same split as in TryRead: first up to the array end, then from index 0.
            int wi = (int)(uw_offset % (UInt32)m_iBufSize);
            writeAvailable = m_iBufSize - wi;
            writeAvailable = writeAvailable >= writeSized ? writeSized : writeAvailable;
            Buffer.BlockCopy(kBuf, iOffset, m_kBuf, wi, writeAvailable);
            writeSized -= writeAvailable;
            if (writeSized > 0)
            {
                Buffer.BlockCopy(kBuf, iOffset + writeAvailable, m_kBuf, 0, writeSized);
            }

            return true;
        }

        public void ShiftWrite(int iSize)
        {
            UInt32 uw_offset = m_uWriteOffset;
            // Unchecked: shifting past WriteAvailable makes the computed length exceed the
            // capacity.
            m_uWriteOffset = uw_offset + (UInt32)iSize;
        }

        public void Write(byte[] kBuf, int iOffset, int iSize)
        {
            UInt32 ur_offset = m_uReadOffset;
            UInt32 uw_offset = m_uWriteOffset;
            int writeAvailable = m_iBufSize - (int)(uw_offset - ur_offset);
            if (writeAvailable < iSize)
            {
                // Drops the data silently when it does not fit, so callers check WriteAvailable
                // first, as FzNet does.
                return;
            }
            int writeSized = iSize;
            int wi = (int)(uw_offset % (UInt32)m_iBufSize);
            writeAvailable = m_iBufSize - wi;
            writeAvailable = writeAvailable >= writeSized ? writeSized : writeAvailable;
            Buffer.BlockCopy(kBuf, iOffset, m_kBuf, wi, writeAvailable);
            writeSized -= writeAvailable;
            if (writeSized > 0)
            {
                Buffer.BlockCopy(kBuf, iOffset + writeAvailable, m_kBuf, 0, writeSized);
            }

            // Makes the copied bytes visible before the new write counter, so a reader never sees
            // space counted as filled before its bytes are in place.
            System.Threading.Thread.MemoryBarrier();
            m_uWriteOffset = uw_offset + (UInt32)iSize;
        }


    }
}
