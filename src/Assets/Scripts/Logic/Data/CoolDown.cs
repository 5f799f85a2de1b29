/*
 * CDObject tracks one cooldown on two clocks. The first uses GameTimer.mtime through total and
 * remain; the second uses whole seconds of GameTimer.time through totalSecond and remainSecond.
 * Each clock stores an end time, and the remaining time is clamped at zero. CoolDownManager maps
 * integer keys to CDObject and returns a shared zero cooldown for unknown keys.
 */
using System.Collections;
using System.Collections.Generic;

using static Proto;
using JaldeLio.Table;
using JaldeLio;

public class CDObject
{
    int endTime_;
    int total_;

  	int endTimeSecond_;
    int totalSecond_;

    public CDObject(int vCD)
    {
        total = vCD;
        totalSecond_ = vCD;
        // Both clocks start from the same vCD.
        endTimeSecond_ = (int)GameTimer.time + vCD;
    }

    public int total
    {
        get { return total_; }
        set
        {
            // Setting total restarts the cooldown from now: with mtime 1000 and value 3000 the end
            // is 4000, so at 2500 remain is 1500.
            endTime_ = GameTimer.mtime + value;
            total_ = value;
        }
    }

    public int remain
    {
        get
        {
            return (endTime_ > GameTimer.mtime) ? endTime_ - GameTimer.mtime : 0;
        }
    }

    public void Reset()
    {
        // Ends the mtime cooldown immediately; the second-based clock is not touched.
        total = 0;
    }

    public int totalSecond
    {
        get { return totalSecond_; }
        set
        {
            endTimeSecond_ = (int)GameTimer.time + value;
            totalSecond_ = value;
        }
    }

    public int remainSecond
    {
        get
        {
            return (endTimeSecond_ > (int)GameTimer.time) ? endTimeSecond_ - (int)GameTimer.time : 0;
        }
    }
}

public class CoolDownManager : IEnumerable<KeyValuePair<int, CDObject>>
{
    readonly Dictionary<int, CDObject> coolDownData_ = new Dictionary<int, CDObject>();
	public static readonly CDObject ZeroCD = new CDObject(0);

	virtual public CDObject this[int keyObj]
	{
		get
		{
			CDObject cd;
			if (coolDownData_.TryGetValue(keyObj, out cd))
			{
				return cd;
			}
			return ZeroCD;
		}

		set
		{
			// Replaces an existing entry or adds a new one.
			coolDownData_[keyObj] = value;
		}
	}
	
    IEnumerator IEnumerable.GetEnumerator()
    {
        return coolDownData_.GetEnumerator();
    }

    IEnumerator<KeyValuePair<int, CDObject>> IEnumerable<KeyValuePair<int, CDObject>>.GetEnumerator()
    {
        return coolDownData_.GetEnumerator();
    }

    public void Clear()
    {
        coolDownData_.Clear();
    }
}
