/*
 * Wraps the cumulative pay award configuration set through SetConfig. ForEachAward passes every
 * award entry, in array order, to a callback.
 */
using System;

//累计充值奖励
public class MiscPayAwardsConfig : MiscProxyT<PayAwardsConfig>
{
    public MiscPayAwardsConfig() { }

    public static PayAwardsConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = (PayAwardsConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    /// <summary>
    /// Does nothing when the config or its award array is missing; act itself is not checked.
    /// </summary>
    public static void ForEachAward(Action<PayAwardConfig> act)
    {
        if (config == null || config.award == null)
            return;
        PayAwardConfig[] awards = config.award;
        if (awards != null)
        {
            for (int i = 0; i < awards.Length; i++)
            {
                act.Invoke(awards[i]);
            }
        }      
    }

}
