/// <summary>
/// 积分箭: 船接到加积分(双倍积分光环时翻倍)
/// </summary>
public class IntegralArrow : Arrow
{
    public int Integral;

    /// <summary>
    /// Adds Integral through the manager, passing this arrow's local position.
    /// </summary>
    public override void OnReceive()
    {
        BorrowArrowManager.Instance.ChangeIntegration(Integral, transform.localPosition);
    }
}
