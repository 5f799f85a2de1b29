/*
 * Holds one buff's state read from a native protocol object through the Proto.Buff accessors.
 * Create resolves the buff's reference data by refid from Global.buff_r_mgr and turns the
 * remaining tick into an absolute end time on GameTimer.time; with time 100 and tick 5, endTime is
 * 105. SetTick restarts that countdown from the current time, and SetStack replaces the stack
 * count.
 */
using System;

public class ClientBuff : PListNode
{
    //--------------------------------------------------------------------------

    public float endTime
    {
        get { return endTime_; }
    }

    public BuffReference reference
    {
        get { return reference_; }
    }

    public int refid
    {
        get { return refid_; }
    }

    public int CasterSN
    {
        get
        {
            return casterSN_;
        }
    }


    public int stack
    {
        get { return stack_; }
    }

    public int level { get { return level_; } }

    //--------------------------------------------------------------------------

    public void SetStack(int newStack)
    {
        stack_ = newStack;
    }

    public void SetTick(int tick)
    {
        endTime_ = GameTimer.time + tick;
    }

    public bool CanRemoveByPlayer()
    {
        // Removal by the player requires both reference flags to be set.
        return reference_.IsBuff && reference_.CanOverride;
    }

    //--------------------------------------------------------------------------

    public static ClientBuff Create(IntPtr obj)
    {
        ClientBuff t = new ClientBuff();

        t.refid_ = Proto.Buff.get_refid(obj);
        t.reference_ = Global.buff_r_mgr.GetReference(t.refid_);
        // An unknown refid yields no buff at all rather than a partly filled one.
        if (t.reference_ == null) return null;

        t.stack_ = Proto.Buff.get_stack(obj);

        float tick = Proto.Buff.get_tick(obj);
        t.endTime_ = GameTimer.time + tick;

        t.level_ = Proto.Buff.get_level(obj);
        t.casterSN_ = Proto.Buff.get_castersn(obj);
        return t;
    }

    private float endTime_;
    private BuffReference reference_;
    private int refid_;
    private int casterSN_;
    private int stack_;
    private int level_;
}
