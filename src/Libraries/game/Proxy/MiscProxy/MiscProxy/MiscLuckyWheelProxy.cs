/// <summary>
/// Exposes the lucky wheel award config: draw cost, mail text, draw awards by 0-based index and
/// rank awards by 1-based rank. All members read config without a null test, so SetConfig must run
/// first.
/// </summary>
public class MiscLuckyWheelProxy : MiscProxyT<LuckyWheelAwardConfig>
{
    public MiscLuckyWheelProxy() { }
    public static LuckyWheelAwardConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (LuckyWheelAwardConfig)cfg;
    }

    public static int AmountCast
    {
        get { return config.amount_cast; }
    }

    public static string MailTitle
    {
        get { return config.mail_title; }
    }

    public static string MailContent
    {
        get { return config.mail_content; }
    }

    public static LuckyWheelItem GetDrawAward(int index)
    {
        if (index < 0 || index >= config.draw_award.Length)
            return null;
        return config.draw_award[index];
    }

    /// <summary>
    /// Rank is 1-based: rank 1 reads rank_award[0], and ranks below 1 or above the array length
    /// return null.
    /// </summary>
    public static LuckyWheelItem GetRankAward(int rank)
    {
        if (rank < 1 || rank > config.rank_award.Length)
            return null;
        return config.rank_award[rank - 1];
    }
}
