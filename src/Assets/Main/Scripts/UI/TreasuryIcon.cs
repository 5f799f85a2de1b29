/*
 * Treasure icon on the HUD. It hides itself when the treasure item with refId is no longer in the
 * bag. Once per second it shows a flare mark while Treasury reports that the player is in range.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobalDefine;

public class TreasuryIcon : MonoBehaviour {
    public UIGrid uiGrid;
    public UILabel NameLabel;
    public GameObject flareMark;
    float lastTime = 0;
    private int refId = -1;
    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SHOW_TREASURE);
    }

    void OnEnable()
    {
        MainPlayer.OnRemoveItemAction += OnRemoveItem;
        uiGrid.repositionNow = true;
    }
    void OnDisable()
    {
        MainPlayer.OnRemoveItemAction -= OnRemoveItem;
    }

    public int RefId
    {
        set{ refId = value;}
    }

    /// <summary>
    /// Only removals of treasure-type items trigger the bag lookup. Deactivating the icon runs
    /// OnDisable, which unsubscribes, so nothing here can show the icon again.
    /// </summary>
    void OnRemoveItem(ClientItem item, int count, int logtype)
    {
        if (null!=item && null != item.reference&&item.reference.IK3 == (int)ITEM_TYPE.ITEM_TYPE_TREASURE)
        {
            ClientItem treasureItem = MainPlayer.Instance.BagGetByRefid(refId);
            gameObject.SetActive(null != treasureItem);
            uiGrid.repositionNow = true;
        }
    }

    void Update()
    {
        // lastTime throttles the range check to once per second.
        if (gameObject.activeInHierarchy && Time.time - lastTime >= 1.0f)
        {
            lastTime = Time.time;
            if (Treasury.IsTreasuryRange())
            {
                flareMark.gameObject.SetActive(true);
            }else
            {
                flareMark.gameObject.SetActive(false);
            }
        }
    }
}
