/// <summary>
/// 双倍积分箭: 船接到后一段时间内积分翻倍
/// </summary>
public class IntegralBuffArrow : Arrow
{
    public int Duration;
    public int Multiple;

    /// <summary>
    /// Hands only Duration to BorrowArrowManager, which starts the double-score buff.
    /// </summary>
    public override void OnReceive()
    {
        BorrowArrowManager.Instance.StartDoubleIntergralBuff(Duration);
    }
}
