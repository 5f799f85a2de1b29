/*
 * Shows one reward card in one of three views: face-down, cost, or the item won. A flag locks the
 * item view once it is set, so later calls for the other two views are ignored.
 */
using UnityEngine;

public class DungeonResultCard : MonoBehaviour
{
    public GameObject ItemInfoObject;

    public UIBagItem ItemInfo;
    public UILabel ItemName;
    public GameObject AmountObject;
    public GameObject UnkownObject;
    public UILabel AmountLabel;

    private bool StateItemInfo = false;

    void Awake()
    {
        // The cost label is filled once, from the map current when the card is created.
        AmountLabel.text = World.currentMap.AmountTurnCard.ToString();
    }
    public void SetUnkownState()
    {
        if (StateItemInfo)
            return;

        StateItemInfo = false;

        ItemInfoObject.SetActive(false);
        AmountObject.SetActive(false);
        UnkownObject.SetActive(true);
    }

    public void SetAmountState()
    {
        if (StateItemInfo)
            return;

        StateItemInfo = false;

        ItemInfoObject.SetActive(false);
        UnkownObject.SetActive(false);
        AmountObject.SetActive(true);
    }

    public void SetItemInfo(int itemRefid, int count)
    {
        // The lock is set before the lookup, so an unknown item id leaves the card in its previous
        // view but still locked.
        StateItemInfo = true;

        ItemReference itemRef = Global.item_mgr.GetReference(itemRefid);
        if(itemRef == null)
            return;
        
        UnkownObject.SetActive(false);
        AmountObject.SetActive(false);

        ItemInfo.SetItemInfo(itemRef, count, 0, true, true);

        ItemName.text = itemRef.Name;

        ItemName.color = ItemReference.GetColorByQuality(itemRef.Quality);

        ItemInfoObject.SetActive(true);
    }
}
