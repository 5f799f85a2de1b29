/*
 * Shows the badge only for positive counts; zero or negative hides it and leaves the old text.
 */
using UnityEngine;

/// <summary>
/// 按钮上的数字提示（如帮会申请数）：数量为0时隐藏
/// </summary>
public class NumberPromptUI : MonoBehaviour
{
    public UILabel Number;

    public void setCount(int count)
    {
        gameObject.SetActive(count > 0);
        if (count > 0)
        {
            Number.text = count.ToString();
        }
    }
}
