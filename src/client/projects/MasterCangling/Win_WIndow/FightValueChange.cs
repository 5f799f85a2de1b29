/*
 * Shows a new fight value with its signed change, then Update deactivates the object once ShowTime
 * seconds pass.
 */
using UnityEngine;

/// <summary>
/// 战斗力变化显示：新战斗力和增减值，显示一段时间后隐藏
/// </summary>
public class FightValueChange : MonoBehaviour
{
    public UILabel Value;
    public UILabel Change;
    public float ShowTime = 2.0f;

    private float hideTime_;

    public void setDisplay(int oldValue, int newValue)
    {
        int diff = newValue - oldValue;
        Value.text = newValue.ToString();
        // Gains and zero get an explicit plus, while negatives already carry a minus; going from
        // 90 to 100 shows +10.
        Change.text = diff >= 0 ? "+" + diff : diff.ToString();
        Change.color = diff >= 0 ? Color.green : Color.red;
        gameObject.SetActive(true);
        hideTime_ = Time.time + ShowTime;
    }

    void Update()
    {
        if (Time.time >= hideTime_)
        {
            gameObject.SetActive(false);
        }
    }
}
