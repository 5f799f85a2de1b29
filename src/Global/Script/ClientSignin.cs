/*
 * Holds a sign-in time, a count and a today flag; the properties wrap the time and count fields,
 * and reset clears all three.
 */
using UnityEngine;
public struct SignIn
{
    public long signTime_;
    public int signCount_;
    /// <summary>
    /// Exposed only as a public field; no property wraps it.
    /// </summary>
    public bool isToday_;

    public SignIn(long time, int count, bool istoday)
    {
        signTime_ = time;
        signCount_ = count;
        isToday_ = istoday;
    }
    public long SignTime
    {
        get { return signTime_; }
        set { signTime_ = value; }
    }
    public int signCount
    {
        get { return signCount_; }
        set { signCount_ = value; }
    }

    /// <summary>
    /// Zeroes time and count and sets the flag to false.
    /// </summary>
    public void reset()
    {
        signTime_ = 0;
        signCount_ = 0;
        isToday_ = false;
    }

}
