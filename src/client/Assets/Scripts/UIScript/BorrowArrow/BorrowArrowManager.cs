/*
 * Runs one timed arrow-catching session through a lazily created singleton. Start builds one
 * transmitter per configured arrow entry, loads each prefab asynchronously and starts a
 * transmitter only when its prefab arrives. While StartTime is nonzero, Update ramps every
 * transmitter's TimeMultiple in steps and ticks it, expires buffs, and calls Stop once the
 * configured Time in seconds has elapsed. Stop halts the transmitters, destroys the container and
 * raises OnFinishGame. Score and two timed buffs (doubled score, halved launch interval) are kept
 * here and announced through events, and ReleaseArrowResource resets this state and empties the
 * list between sessions.
 */
using UnityEngine;

public class BorrowArrowManager
{
    /// <summary>
    /// Created on first access and never cleared here, so its fields outlive a session until
    /// ReleaseArrowResource resets them.
    /// </summary>
    static BorrowArrowManager instance_;
    public int StartTime = 0; // 0为未开始
    public GameObject ArrowContainter;
    /// <summary>
    /// Circular list with the list object as its own head: every walk starts at
    /// ArrowTransmitters.next and ends when it gets back to ArrowTransmitters.
    /// </summary>
    PList ArrowTransmitters = new PList();
    public event System.Action<int> OnIntegralChanged;
    public event System.Action<int> OnStartDoubleIntegralBuff;
    public event System.Action OnStopDoubleIntegralBuff;
    public event System.Action<int> OnStartDoubleCountBuff;
    public event System.Action OnStopDoubleCountBuff;
    public event System.Action OnFinishGame;
    public event System.Action<int, Vector3> OnGetScore;

    public static BorrowArrowManager Instance
    {
        get
        {
            if(instance_ == null)
            {
                instance_ = new BorrowArrowManager();
            }
            return instance_;
        }
    }

    int Integration_;
    int DoubleIntergralBuffDuration = 1000; // 双倍积分光环持续时间，单位毫秒
    int DoubleCountBuffDuration = 1000; // 双倍激射数量光环持续时间
    int IntergralBuffStartTime = 0; // 双倍积分光环
    int CountBuffStartTime = 0; // 双倍激射数量光环

    public void ReleaseArrowResource()
    {
        StartTime = 0;
        Integration = 0;
        DoubleIntergralBuffDuration = 1000;
        DoubleCountBuffDuration = 1000;
        IntergralBuffStartTime = 0;
        CountBuffStartTime = 0;
        // next is read before Remove so the walk can continue after the current node leaves the
        // list.
        var iter = ArrowTransmitters.next;
        while (iter != ArrowTransmitters)
        {
            var next = iter.next;
            ArrowTransmitters.Remove(iter);
            iter = next;
        }
    }

    ArrowsFactory CreateTransmitter(ArrowConfig cfg)
    {
        if (cfg == null)
            return null;
        ArrowsFactory transmitter = null;
        // Type 1 is a plain arrow worth Score; types 2 and 3 are buff arrows whose Score is the
        // multiple and Time the duration. Any other Type leaves transmitter null.
        if (cfg.Type == 1)
        {
            transmitter = new IntegralArrowFactory();
            var t = transmitter as IntegralArrowFactory;
            t.Integral = cfg.Score;
        }
        else if (cfg.Type == 2)
        {
            transmitter = new IntegralBuffArrowFactory();
            var t = transmitter as IntegralBuffArrowFactory;
            t.Multiple = cfg.Score;
            t.Duration = cfg.Time;
        }
        else if (cfg.Type == 3)
        {
            transmitter = new CountBuffArrowFactory();
            var t = transmitter as CountBuffArrowFactory;
            t.Multiple = cfg.Score;
            t.Duration = cfg.Time;
        }

        int baseRate = 40;
        if (transmitter != null)
        {
            transmitter.SetType(cfg.Type);
            transmitter.SetMoveProperty(baseRate, 50, -90, -80, -140, 140, new Vector3(20, 80, 80), -80);
            transmitter.SetLaunchProperty(cfg.Interval, cfg.Rate / 100);
        }
        // Loading is asynchronous, so the transmitter goes into the list before it can launch; it
        // starts only in LoadArrowResComplete.
        XYSingleAssetLoader.AsyncLoad(cfg.Res, LoadArrowResComplete, transmitter, false);
        return transmitter;
    }

    public void LoadArrowResComplete(object context, Object res)
    {
        // context is the transmitter handed to AsyncLoad, and it starts with whatever Interval it
        // holds when the prefab arrives.
        var transmitter = context as ArrowsFactory;
        if (transmitter != null && res != null)
        {
            transmitter.ArrowPrefab = res as GameObject;
            transmitter.start(transmitter.Interval);
        }
    }

    public void Start()
    {
        // A new container is made for each session, and Stop destroys it.
        ArrowContainter = new GameObject("ArrowContainter");
        if (MiscBorrowArrow.config.Arrow == null)
        {
            Debug.Log("未配置箭矢发射器");
            return;
        }
        for (int i = 0; i < MiscBorrowArrow.config.Arrow.Length; ++i)
        {
            var t = CreateTransmitter(MiscBorrowArrow.config.Arrow[i]);
            ArrowTransmitters.Add(t);
        }
        // Set through the property, so OnIntegralChanged fires only if the score left over from a
        // previous session was not already 0.
        Integration = 0;
        // A nonzero StartTime is what marks the session as running for Update, Stop and the boat's
        // input handling.
        StartTime = GameTimer.mtime;
    }

    public void Update()
    {
        if (StartTime == 0)
            return;
        int pastDur = GameTimer.mtime - StartTime;
        // Config Time is in seconds and mtime differences in the same units as the *1000 here.
        // Stop clears StartTime, but the transmitters are still ticked for the rest of this frame.
        if (GameTimer.mtime - StartTime > MiscBorrowArrow.config.Time * 1000)
        {
            Stop();
        }
        var iter = ArrowTransmitters.next;
        while (iter != ArrowTransmitters)
        {
            var next = iter.next;
            var transmitter = iter as ArrowsFactory;
            const int times = 4;
            // The session is split into four equal steps. With Time 60 each step is 15000: at
            // pastDur 20000 step is 1 and TimeMultiple is 1.33, and at 45000 step is 3 and
            // TimeMultiple is 2.0.
            int step = pastDur / ((MiscBorrowArrow.config.Time * 1000)/ times);
            transmitter.TimeMultiple = 1 + 1.0f * step / (times - 1);
            transmitter.Update();
            iter = next;
        }
        // Buffs are checked once per frame, so one can outlast its duration by up to a frame.
        UpdateBuff();
    }

    public void Stop()
    {
        // Clearing StartTime first makes a second call do nothing, so OnFinishGame fires once per
        // session.
        if (StartTime != 0)
        {
            StartTime = 0;
            var iter = ArrowTransmitters.next;
            while (iter != ArrowTransmitters)
            {
                var next = iter.next;
                var transmitter = iter as ArrowsFactory;
                if (transmitter != null)
                {
                    transmitter.Stop();
                }
                iter = next;
            }
            // Deactivating hides the container at once, because Destroy only takes effect at the
            // end of the frame.
            ArrowContainter.SetActive(false);
            GameObject.Destroy(ArrowContainter);
            if (OnFinishGame != null)
            {
                OnFinishGame();
            }
        }        
    }

    /// <summary>
    /// The setter raises OnIntegralChanged only when the value actually changes.
    /// </summary>
    public int Integration
    {
        get
        {
            return Integration_;
        }
        set
        {
            if (Integration_ != value)
            {
                Integration_ = value;
                if (OnIntegralChanged != null)
                {
                    OnIntegralChanged(Integration_);
                }
            }
        }
    }

    /// <summary>
    /// While the score buff is active the delta is doubled before OnGetScore sees it, and the total
    /// is clamped at 0. For example, total 5 and delta -3 with the buff gives OnGetScore(-6), then
    /// -1, which is stored as 0.
    /// </summary>
    public void ChangeIntegration(int integ, Vector3 pos)
    {
        if(IntergralBuffStartTime != 0)
        {
            integ *= 2;
        }
        if(OnGetScore != null)
        {
            OnGetScore(integ, pos);
        }
        integ += Integration;
        if (integ < 0)
            integ = 0;
        Instance.Integration = integ;
    }

    /// <summary>
    /// Calling this again while the buff is active restarts its timer and replaces its duration.
    /// </summary>
    public void StartDoubleIntergralBuff(int duration)
    {
        IntergralBuffStartTime = GameTimer.mtime;
        DoubleIntergralBuffDuration = duration;
        if(OnStartDoubleIntegralBuff != null)
        {
            OnStartDoubleIntegralBuff(duration);
        }
    }

    public void StopDoubleIntergralBuff()
    {
        IntergralBuffStartTime = 0;
        if(OnStopDoubleIntegralBuff != null)
        {
            OnStopDoubleIntegralBuff();
        }
    }

    public void StartDoubleCountBuff(int duration)
    {
        // Intervals are halved only when the buff is not already running, so a repeated pickup
        // refreshes the timer without halving again.
        if(CountBuffStartTime == 0)
        {
            var iter = ArrowTransmitters.next;
            while (iter != ArrowTransmitters)
            {
                var next = iter.next;
                var transmitter = iter as ArrowsFactory;
                transmitter.Interval /= 2;
                iter = next;
            }
        }
        CountBuffStartTime = GameTimer.mtime;
        DoubleCountBuffDuration = duration;
        
        if(OnStartDoubleCountBuff != null)
        {
            OnStartDoubleCountBuff(duration);
        }
    }

    public void StopDoubleCountBuff()
    {
        // Intervals are doubled back only if the buff was active, which matches the single halving
        // in StartDoubleCountBuff.
        if(CountBuffStartTime != 0)
        {
            var iter = ArrowTransmitters.next;
            while (iter != ArrowTransmitters)
            {
                var next = iter.next;
                var transmitter = iter as ArrowsFactory;
                transmitter.Interval *= 2;
                iter = next;
            }
        }
        CountBuffStartTime = 0;
        if(OnStopDoubleCountBuff != null)
        {
            OnStopDoubleCountBuff();
        }
    }

    void UpdateBuff()
    {
        int now = GameTimer.mtime;
        if(IntergralBuffStartTime != 0 && (now - IntergralBuffStartTime) >= DoubleIntergralBuffDuration)
        {
            StopDoubleIntergralBuff();
        }

        if(CountBuffStartTime != 0 && (now - CountBuffStartTime) >= DoubleCountBuffDuration)
        {
            StopDoubleCountBuff();
        }
    }

    public void PlayHitWaterEffect(Vector3 pos)
    {
        // The position is passed as the load context and read back in OnLoadEffectPath.
        XYSingleAssetLoader.AsyncLoad("res/effect/e_hit_water_01.go", OnLoadEffectPath, pos, false);
    }

    public void OnLoadEffectPath(object context, Object res)
    {
        GameObject obj = res as GameObject;
        Vector3 pos = (Vector3)context;
        // The loaded effect is placed at pos, and AutoDelete removes it 1000 mtime units later.
        obj.transform.localPosition = pos;
        var auto = obj.AddComponent<AutoDelete>();
        auto.Duration = 1000;
    }
}
