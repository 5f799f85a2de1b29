/*
 * Builds the free-treasure activity window. Awake starts an asynchronous texture load into tex and
 * fills the description and reward slots from the activity's reference. OnEnter checks that the
 * activity is open before asking the player object to enter. The texture callback can arrive after
 * the object is gone, so it checks instance, which OnDestroy clears.
 */
using UnityEngine;

public class FreeTreasureUI : MonoBehaviour
{
    public UITexture tex;
    public UILabel lblDesc;
    public ThingItem[] items;

    FreeTreasureUI instance;

    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WindowID_FreeTreasue, true, true, true);
    }
    void Awake()
    {
        instance = this;

        string path = "res/gui/ziyouduobaohuodongbeijing.tex";
        XYSingleAssetLoader.AsyncLoad(path, OnImgLoaded);

        ActivityReference activityRef = Global.activity_mgr.GetReference((int)ActivityEnum.AEID_FREETREASURE);
        if (activityRef != null)
        {
            ItemConfig[] itemConfig = activityRef.RewardItem;
            lblDesc.text = activityRef.Comment;
            // Slots fill in order from the reward config. With 4 slots and 2 rewards, slots 0 and
            // 1 show a count of 1 and slots 2 and 3 are cleared. A null reward array leaves every
            // slot untouched.
            for (int i = 0; i < items.Length && itemConfig != null; i++)
            {
                if (i < itemConfig.Length)
                {
                    ItemReference itemRef = Global.item_mgr.GetReference(itemConfig[i].item_ref);
                    items[i].SetItemInfor(itemRef, 1, false);
                }
                else
                {
                    items[i].Clear();
                }
            }
        }
    }
    void OnDestroy()
    {
        instance = null;
    }
    void OnImgLoaded(object context, Object res)
    {
        if (instance && tex)
        {
            tex.enabled = true;
            tex.mainTexture = (res) as Texture;
        }
    }
    void OnEnter()
    {
        ActivityReference activityRef = Global.activity_mgr.GetReference((int)ActivityEnum.AEID_FREETREASURE);
        if (activityRef != null)
        {
            if (!activityRef.CheckOpen())
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.ACTIVITY_IS_CLOSED, false);
                return;
            }
        }
        // A missing activity reference skips the open check, so the enter request is still sent.
        MainPlayer.Instance.FreeTreesureReqEnter();
    }
}
