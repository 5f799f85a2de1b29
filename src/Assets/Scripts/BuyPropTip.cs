/*
 * A store purchase dialog. It keeps a quantity from 1 to MaxInput and shows that quantity with its
 * total price. On confirm it sends the buy request to MainPlayer. Each time the dialog is enabled
 * the quantity resets to 1, and both buying and closing hide the dialog.
 */
using UnityEngine;

/// <summary>
/// 商城购买确认框: 选数量, 显示总价, 确认购买
/// </summary>
public class BuyPropTip : MonoBehaviour
{
    public UISprite iconSprite;
    public UILabel nameLabel;
    public UILabel desLabel;
    public UISprite moneyIcon;
    public UISprite moneyCountIcon;
    public UILabel countLabel;
    public UILabel totalLabel;

    public int storeId;
    public int price;
    public int MaxInput = 1;    //一次最多买几个

    int count_ = 1;

    void OnEnable()
    {
        count_ = 1;
        ShowCount();
    }

    void OnAdd()
    {
        if (count_ < MaxInput)
        {
            count_++;
            ShowCount();
        }
    }

    void OnSub()
    {
        if (count_ > 1)
        {
            count_--;
            ShowCount();
        }
    }

    void ShowCount()
    {
        countLabel.text = count_.ToString();
        // The total is the unit price times the quantity, so price 30 with quantity 4 shows 120.
        totalLabel.text = (price * count_).ToString();
    }

    void OnBuy()
    {
        MainPlayer.Instance.BuyStoreItem(storeId, count_);
        gameObject.SetActive(false);
    }

    void OnClose()
    {
        gameObject.SetActive(false);
    }
}
