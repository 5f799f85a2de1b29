/*
 * Fills one reward row: an optional prompt line and an award block with money, exp and up to five
 * item icons.
 */
using UnityEngine;
using Games.GobalActivity;

public class TerritoryResultItem : MonoBehaviour {

    private const int ITEM_MAX_COUNT = 5;
    public UILabel PromptLabel;
    public GameObject AwardObject;
    public UILabel MoneyLabel;
    public UILabel ExpLabel;
    public DungeonGoodsItem[] Items = new DungeonGoodsItem[ITEM_MAX_COUNT];
    public void SetAwardInfo(string prompt, int money = 0, int exp = 0, ItemsConfig[] itemarr = null)
    {
        if (!string.IsNullOrEmpty(prompt))
        {
            PromptLabel.gameObject.SetActive(true);
            PromptLabel.text = prompt;
        }
        else
        {
            PromptLabel.gameObject.SetActive(false);
        }
        // The block is hidden only when money and exp are both 0 and no array is passed. An empty
        // array still shows the block with zeros.
        if (money == 0 && exp == 0 && itemarr == null)
        {
            AwardObject.SetActive(false);
        }
        else
        {
            AwardObject.SetActive(true);
            MoneyLabel.text = money.ToString();
            ExpLabel.text = exp.ToString();
            // Slots past the array's length are hidden, and items past the fifth are not shown.
            // All five Items slots must be assigned.
            for (int i = 0; i < ITEM_MAX_COUNT; i++)
            {
                if (itemarr != null && i < itemarr.Length)
                {
                    Items[i].setIcon(itemarr[i].id, itemarr[i].count);
                    Items[i].gameObject.SetActive(true);
                }
                else
                {
                    Items[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
