/*
 * Caches message objects per protocol id so they can be reused instead of created and destroyed
 * each time. Each id has a stack of up to max_obj_size pointers in objs_, with index_ as its top
 * and its own lock. Alloc pops an object or calls ProtoID.Create, and Free clears an object, then
 * pushes it or destroys it when the stack is full.
 */
using System;
using System.Text;

public class ProtoPool
{
    private IntPtr[,] objs_;
    private int[] index_;
    private int max_obj_size_;
    private object[] locker;

    public ProtoPool(int max_obj_size)
    {
        max_obj_size_ = max_obj_size;

        objs_ = new IntPtr[ProtoID.MAX_PROTOID, max_obj_size];
        index_ = new int[ProtoID.MAX_PROTOID];
        locker = new object[ProtoID.MAX_PROTOID];
        for (int i = 0; i < ProtoID.MAX_PROTOID; ++i)
        {
            locker[i] = new object();
            for (int j = 0; j < max_obj_size; ++j)
            {
                objs_[i, j] = IntPtr.Zero;
            }
        }

        for (int i = 0; i < index_.Length; ++i)
        {
            // Starting at max_obj_size makes the zero-filled slots count as entries: with a max of
            // 2, the first Alloc pops a zero slot, leaves index 1 and calls Create, and a later
            // Free stores into slot 1 and restores index 2.
            index_[i] = max_obj_size;
        }
    }

    public IntPtr Alloc(int protoid)
    {
        IntPtr ret = IntPtr.Zero;
        lock (locker[protoid])
        {
            int idx = index_[protoid];
            if (idx > 0)
            {
                ret = objs_[protoid, idx - 1];
                --index_[protoid];
            }
        }

        if (ret != IntPtr.Zero)
        {
            return ret;
        }

        return ProtoID.Create(protoid);
    }

    public void Free(int protoid, IntPtr obj)
    {
        // Clear runs outside the lock and before the object is cached, so a reused object starts
        // empty.
        ProtoID.Clear(protoid, obj);

        lock (locker[protoid])
        {
            int idx = index_[protoid];
            if (idx < max_obj_size_)
            {
                objs_[protoid, idx] = obj;
                ++index_[protoid];
                return;
            }
        }

        ProtoID.Destroy(protoid, obj);
    }

    //alloc and parse message proto with data from buf
    public IntPtr Alloc(int protoid, IntPtr buf, int size)
    {
        IntPtr ret = Alloc(protoid);
        if (ret != IntPtr.Zero)
        {
            if (ProtoID.Parse(protoid, ret, buf, size))
            {
                return ret;
            }
            // A failed parse returns the object to the pool, and the caller gets IntPtr.Zero.
            Free(protoid, ret);
        }

        return IntPtr.Zero;
    }

    public string GetStateString()
    {
        StringBuilder msg = new StringBuilder();

        for (int i = 0; i < ProtoID.MAX_PROTOID; ++i)
        {
            int count = 0;

            for (int j = 0; j < max_obj_size_; ++j)
            {
                if (objs_[i, j] != IntPtr.Zero)
                {
                    ++count;
                }
            }

            msg.AppendLine(String.Format("ProtoID:{0}  Count:{1}", i, count));
        }

        return msg.ToString();
    }
}
