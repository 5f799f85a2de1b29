/*
 * Wraps the VIP level-up award list set through SetConfig. ForEachAward invokes the callback for
 * each entry of its config array in order, and does nothing when the config or array is missing.
 */
using System;

public class MiscVipTLAwardConfig : MiscProxyT<TLVipLvUpArrayConfig>
{
    public MiscVipTLAwardConfig() { }

    public static TLVipLvUpArrayConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = (TLVipLvUpArrayConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    public static void ForEachAward(Action<TLVipLvUpConfig> act)
    {
        if (config == null)
            return;
        TLVipLvUpConfig[] awards = config.config;
        if (awards != null)
        {
            for (int i = 0; i < awards.Length; i++)
            {
                act.Invoke(awards[i]);
            }
        }      
    }

}
