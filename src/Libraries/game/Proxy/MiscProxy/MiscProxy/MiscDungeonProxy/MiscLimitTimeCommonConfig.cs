/// <summary>
/// Holds the limit-time common config in a static property set by SetConfig and cleared by
/// ClearConfig.
/// </summary>
public class MiscLimitTimeCommonConfig : MiscProxyT<LimitTimeCommonConfig>
{
    public MiscLimitTimeCommonConfig() { }

    public static LimitTimeCommonConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = (LimitTimeCommonConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }
}
