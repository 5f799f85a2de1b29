/// <summary>
/// 阿福红包相关
/// </summary>
public class LuckRedEnvelopeProxy : MiscProxyT<LuckRedEnvelopeConfig>
{
    /// <summary>
    /// 红包物品显示最多7个
    /// </summary>
    public const int ITEM_MAX_SHOW = 7;

    public LuckRedEnvelopeProxy() { }
    /// <summary>
    /// Static, so every instance shares it: whichever SetConfig call ran last supplies the values
    /// read by all the static methods.
    /// </summary>
    public static LuckRedEnvelopeConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (LuckRedEnvelopeConfig)cfg;
    }
    /// <summary>
    /// 获取距离下次红包活动的时间
    /// </summary>
    /// <returns></returns>
    public static uint GetNextActTime()
    {
        // The reference comes from activity_mgr with id 70; its begin_time is the base that each
        // section's time offset is added to.
        ActivityReference ar = Global.activity_mgr.GetReference(70);
        if (config == null || config.config == null || ar == null)
        {
            LOG.Trace("阿福红包相关配置为空");
            return 0;
        }

        uint time;
        uint timeTick;

        // Returns the gap to the first section, in array order, whose begin_time + time is still
        // ahead of now. E.g. begin 1000, times [60,120], now 1070: 1060 has passed, 1120 gives 50.
        // When all have passed, the result is 0.
        for (int i = 0; i < config.config.Length; ++i)
        {
            time = (uint)config.config[i].time;//第i次红包超时时间s
            timeTick = ar.begin_time + time;//第i次红包超时时间戳

            if (Global.TimeTick < timeTick)//若当前时间戳小于超时时间戳,则超时时间距离当前时间的差为下次红包相关活动的时间
            {
                return timeTick - Global.TimeTick;
            }
        }

        return 0;
    }
    /// <summary>
    /// 获取当前的顺序次数
    /// </summary>
    /// <returns></returns>
    public static int GetCurTimes()
    {
        ActivityReference ar = Global.activity_mgr.GetReference(70);
        if (config == null || config.config == null || ar == null)
        {
            LOG.Trace("阿福红包相关配置为空");
            return -1;
        }

        // Scanning from the end gives the highest index whose deadline is strictly before now,
        // returned 1-based; with the example above, now 1070 yields 1.
        for (int i = config.config.Length - 1; i >= 0; --i)//反向遍历,判断时间超前于当前时间
        {
            LTSection ts = config.config[i];
            if (ar.begin_time + ts.time < Global.TimeTick)
            {
                return i + 1;
            }
        }

        // -2 means no deadline has passed yet, while -1 means the config or activity reference is
        // missing.
        return -2;
    }
    /// <summary>
    /// 是否在准备时间
    /// </summary>
    /// <returns></returns>
    public static bool IsPrepareTime()
    {
        // Only the -2 result counts as preparation, so a missing config (-1) reports false.
        if (GetCurTimes() == -2)
            return true;
        return false;
    }
    /// <summary>
    /// 历史累计投入
    /// </summary>
    /// <returns></returns>
    public static int GetTotalAmount()
    {
        // totalamount is returned only when the section array is also present; otherwise 0.
        if (config == null || config.config == null)
        {
            return 0;
        }

        return config.totalamount;
    }
}
