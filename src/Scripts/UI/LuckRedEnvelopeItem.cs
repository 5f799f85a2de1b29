/*
 * Fills one row's three labels, either from raw values or by copying another row's texts and
 * visibility.
 */
using UnityEngine;

/// <summary>
/// 福运红包领取记录的一行: 时间, 玩家, 元宝
/// </summary>
public class LuckRedEnvelopeItem : MonoBehaviour
{
    public UILabel timeLabel;
    public UILabel nameLabel;
    public UILabel amountLabel;

    public void SetItem(string time, string name, int amount)
    {
        timeLabel.text = time;
        nameLabel.text = name;
        amountLabel.text = amount.ToString();
    }

    /// <summary>
    /// 列表满了往前挪: 显示另一行的内容
    /// </summary>
    public void CopyAs(LuckRedEnvelopeItem other)
    {
        timeLabel.text = other.timeLabel.text;
        nameLabel.text = other.nameLabel.text;
        amountLabel.text = other.amountLabel.text;
        // Copying activeSelf as well keeps a hidden, empty source row hidden after the shift.
        gameObject.SetActive(other.gameObject.activeSelf);
    }
}
