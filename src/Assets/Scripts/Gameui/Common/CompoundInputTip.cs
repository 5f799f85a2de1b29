/*
 * A quantity popup. Show stores the item, fills in its full count and opens the popup; InputNum
 * reads the typed text back, clamped to the range 1..count.
 */
using UnityEngine;

/// <summary>
/// 合成界面放入道具时输入数量的小窗口
/// </summary>
public class CompoundInputTip : MonoBehaviour
{
    public UIInput numInput;

    public ClientItem clientItem;

    public int InputNum
    {
        get
        {
            int num;
            // Text that can't be parsed, or a value below 1, gives 1. For example, with a count of
            // 5: "abc" gives 1, "0" gives 1 and "99" gives 5.
            if (!int.TryParse(numInput.text, out num) || num < 1)
            {
                num = 1;
            }
            if (clientItem != null && num > clientItem.count)
            {
                num = clientItem.count;
            }
            return num;
        }
    }

    public void Show(ClientItem item)
    {
        clientItem = item;
        numInput.text = item.count.ToString();
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
