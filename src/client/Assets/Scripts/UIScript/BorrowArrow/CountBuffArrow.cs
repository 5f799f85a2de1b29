/// <summary>
/// 双倍数量箭: 船接到后一段时间内射箭数量翻倍
/// </summary>
public class CountBuffArrow : Arrow
{
    public int Duration;
    public int Multiple;

    /// <summary>
    /// Hands only Duration to BorrowArrowManager, which starts the double-count buff.
    /// </summary>
    public override void OnReceive()
    {
        BorrowArrowManager.Instance.StartDoubleCountBuff(Duration);
    }
}
