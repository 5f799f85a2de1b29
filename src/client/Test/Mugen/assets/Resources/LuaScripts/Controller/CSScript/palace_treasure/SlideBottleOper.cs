/*
 * Runs the bottle during one round: it counts slides, adds cracks, and spawns reward items in
 * batches taken from a drop list rolled from config. SlideBottleUI drives it through static calls.
 * It reads GetDropItemCount and calls ChangeBottleState at the switch to selecting, which locks
 * the bottle and unlocks the items. Each slide comes from the player cursor entering the bottle
 * collider, or from a click, and counts only while SlideBottleUI reports the slide phase active.
 * OnEnable rolls a fresh drop list and OnDisable clears all counters, so each time the window is
 * shown a new round starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SlideBottleOper : MonoBehaviour 
{
    /// <summary>
    /// A single static reference so the UI and the items can reach the live bottle. Awake
    /// overwrites it, so the latest instance wins.
    /// </summary>
    private static SlideBottleOper instance_ = null;
    public int SlideCount { get; set; }
    private GameObject GameObjEffect_ = null;
    private bool isBottleBroken = false;
    public UISprite CrackIcon;
    public UISprite BrokenIcon;
    public UISprite BottleIcon;
    
    /// <summary>
    /// CrackList holds the crack sprites cloned onto the bottle. ItemList holds the reward items
    /// spawned this round.
    /// </summary>
    private ArrayList CrackList = new ArrayList();
    private ArrayList ItemList = new ArrayList();

    /// <summary>
    /// DropItem_Index is the next batch in BatchInfos. DropItem_Count is how many items have been
    /// requested so far and is also the next index into DropItemCache_.
    /// </summary>
    private int DropItem_Index = 0;
    private int DropItem_Count = 0;
    public SlideBottleItem rewardItemObj;
    public BoxCollider playerBox_;

    private List<SlideDropItem> DropItemCache_ = new List<SlideDropItem>();

    private TweenRotation tRoat_;

    /// <summary>
    /// These two arrays are read in step. Slide count CrackSlideCount[k] adds a crack rotated by
    /// CrackSlideAngle[k], and CrackIndex is the next k.
    /// </summary>
    private int[] CrackSlideCount;
    private int[] CrackSlideAngle;
    private int CrackIndex = 0;

    void Awake()
    {
        instance_ = this;
        
        CrackSlideCount = Global.config.palace_treasure_config.CrackSlideCount;
        CrackSlideAngle = Global.config.palace_treasure_config.CrackSlideAngle;
    }

    void OnEnable()
    {
        // Awake runs before OnEnable, so this is set even on the first enable. The round is reset
        // here: intact bottle, no leftover items, new drop roll.
        if (instance_ == null)
            return;
        BottleBrokened(false);
        ClearLeftItem();
        DoDropItem();
    }

    void OnDisable()
    {
        if (instance_ == null)
            return;
        // The spawned items are not destroyed here. ClearLeftItem removes them on the next enable.
        DesotryCrack();
        SlideCount = 0;
        CrackIndex = 0;
        DropItem_Index = 0;
        DropItem_Count = 0;
        isSelectGuid_ = false;
        DropItemCache_.Clear();
    }

    void OnClick()
    {
        OnTriggerBottle();
    }

    private bool isSelectGuid_ = false;
    private Vector3 Start_Pos_;
    private Vector3 Trriger_Pos_;
    private float effectAngle_ = 0;

    void OnTriggerEnter(Collider other)
    {
        // The flag is cleared before the slide is counted, so later trigger entries do nothing
        // until something sets it true again.
        if (SlideBottleUI.PlayerState == true)
        {
            // The effect is rotated by the angle between the start position and where the cursor
            // hit. Vector3.Angle gives a value from 0 to 180 degrees.
            effectAngle_ = Vector3.Angle(Start_Pos_,  other.transform.localPosition); 
            Debug.Log("start_Pos == " + Start_Pos_ + "  the _Pos == " + other.transform.localPosition +" == 这个角度值是多少=="+ effectAngle_);
            SlideBottleUI.PlayerState = false;
            OnTriggerBottle();
        }
    }

    void OnTriggerBottle()
    {
        // Slides count only during the slide-act phase of SlideBottleUI.
        if (SlideBottleUI.GetSlideCd() == false)
            return;
        SlideCount ++;
        Debug.Log("SlideCount = " + SlideCount);
        PlaySlideAnim();
        PlayBottleTremble();
        if (CrackSlideCount.Length > CrackIndex)
        {
            // Only an exact match adds a crack, so each slide adds at most one crack and the
            // counts are checked in order.
            if (SlideCount == CrackSlideCount[CrackIndex])
            {
                AddCrackToBottle(CrackSlideAngle[CrackIndex]);
                CrackIndex++;
            }
        }
        // False means the last drop batch has been handed out. The bottle then shows as broken and
        // its collider is switched off, so no more slides count.
        if (OnDropItemCheck() == false)
        {
            BottleBrokened(true);
            DesotryCrack();
        }
    }

    public static int GetDropItemCount()
    {
        // Counts requested items, including those with no cache entry. SlideBottleUI skips
        // straight to the end when it is zero.
        return instance_.DropItem_Count;
    }

    struct SlideDropItem
    {
        public int item_id;
        public int item_count;
        public int index;
    }

    public void DoDropItem()
    {
        int drop_tblid = -1;
        int rand_tmp = int.MaxValue;
        if (Global.config.palace_treasure_config.MapInfos == null)
            return;
        int map_id = -1;

        // Takes the MapId of the last entry whose MinLevel the player meets and stops at the first
        // one above it. This expects MapInfos to be ordered by rising MinLevel.
        for (int i = 0; i < Global.config.palace_treasure_config.MapInfos.Length; ++ i)
        {
            if (MainPlayer.Instance.Level >= Global.config.palace_treasure_config.MapInfos[i].MinLevel)
                map_id = Global.config.palace_treasure_config.MapInfos[i].MapId;
            else
                break;
        }
        if (map_id == -1)
            return;

        MapReference map_ref = Global.mapr_mgr.GetReference(map_id);
        if (map_ref == null)
            return;

        DropTableConfig[] droptable = map_ref.DropAward;
        if (droptable == null)
            return;
        for (int i = 0; i < droptable.Length; ++ i)
        {
            // A new roll from 0 to 9999 is made only when tblid rises above the last one seen, so
            // entries sharing a tblid share one roll. Their rates act as rising thresholds. For
            // example, rates 3000 then 6000 with a roll of 4500: the first entry misses and the
            // second hits.
            if (droptable[i].tblid > drop_tblid)
            {
                rand_tmp = Random.Range(0, 10000);
                drop_tblid = droptable[i].tblid;
            }
            if (rand_tmp <= droptable[i].rate)
            {
                SlideDropItem dropItem;
                dropItem.item_id = droptable[i].item_ref;
                dropItem.item_count = droptable[i].item_count;
                dropItem.index = i;
                DropItemCache_.Add(dropItem);
                // After a hit the roll becomes int.MaxValue, so no later entry in the same group
                // can hit. Each group gives at most one item.
                rand_tmp = int.MaxValue;
            }
        }
        Debug.Log("掉落了东西多少呢？ =" + DropItemCache_.Count);
    }

    private bool OnDropItemCheck()
    {
        TreasureBatchInfo[] Infos = Global.config.palace_treasure_config.BatchInfos;
        if (Infos.Length > DropItem_Index)
        {
            // A batch is released only on the exact slide count set in its config, and then
            // AwardCount items are made at once.
            if (Infos[DropItem_Index].AwardAngleSlideCount == SlideCount)
            {
                for (int i = 0; i < Infos[DropItem_Index].AwardCount; i++)
                {
                    MakeDropItem(DropItem_Count);
                    DropItem_Count++;
                }
                DropItem_Index ++;
                if (DropItem_Index >= Infos.Length)
                    return false;
            }
        }
        return true;
    }

    void MakeDropItem(int drop_count)
    {
        // DropItem_Count may go past the cache length. Those requests spawn nothing, but they are
        // still counted.
        if (drop_count < DropItemCache_.Count)
        {
            SlideDropItem tmpItem = DropItemCache_[drop_count];
            OnInstantObj(tmpItem.index,tmpItem.item_id,tmpItem.item_count);
       }
    }

    IEnumerator OnPlayerTrigger()
    {
        PlayerTrigger(false);
        yield return new WaitForSeconds(0.8f);  
        PlayerTrigger(true);
    }
    
    void PlayerTrigger(bool state)
    {
    }

    void PlaySlideAnim()
    {
        if (GameObjEffect_ == null)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_015.go", OnSlideEffectLoad, null, false);
        }
    }

    void OnSlideEffectLoad(object context, Object res)
    {
        // The load is asynchronous. This check stops the effect from being placed when no bottle
        // instance is registered.
        if (!instance_)
        {
            return;
        }
        GameObjEffect_ = res as GameObject;
        if (GameObjEffect_ != null)
        {          
            GameObjEffect_.transform.parent = transform.parent;
            GameObjEffect_.transform.localPosition = new Vector3(0.0f, 0.0f, -500.0f);
            GameObjEffect_.transform.localRotation = Quaternion.identity;
            GameObjEffect_.transform.localScale = Vector3.one * 300;
            GameObjEffect_.transform.localEulerAngles = new Vector3(0, 0, effectAngle_);
            XYClientCommon.ChangeLayer(GameObjEffect_, 11, true);
        }
    }

    void PlayBottleTremble()
    {
        // Each slide adds a new short tween. tRoat_ keeps only the latest one, and OnPlayBottle
        // destroys that one by the name given in callWhenFinished.
        tRoat_ = BottleIcon.gameObject.AddComponent<TweenRotation>();
        tRoat_.duration = 0.05f;
        tRoat_.from = new Vector3(0, 0, -2);
        tRoat_.to = new Vector3(0, 0, 2);
        tRoat_.eventReceiver = gameObject;
        tRoat_.callWhenFinished = "OnPlayBottle";
    }

    void OnPlayBottle()
    {
        if (tRoat_ != null)
        {
            Destroy(tRoat_);
        }
    }

    void OnInstantObj(int index, int item_refid, int count)
    {
        // rewardItemObj is a template. Each clone copies its parent, position and scale, then gets
        // its own icon and random landing point.
        SlideBottleItem tempItem = Instantiate(rewardItemObj) as SlideBottleItem;

        if (tempItem != null)
        {
            tempItem.transform.parent = rewardItemObj.transform.parent;
            tempItem.transform.localPosition = rewardItemObj.transform.localPosition;
            tempItem.transform.localScale = rewardItemObj.transform.localScale;
            Vector2 vec2;
            tempItem.SetItemIcon(index, item_refid, count, out vec2);
            tempItem.gameObject.SetActive(true);
            ItemList.Add(tempItem);
            // Only the first item spawned this round places the select guide, offset from that
            // item's landing point.
            if (isSelectGuid_ == false)
            {
                SlideBottleUI.SetSelectGuidePos(vec2.x, vec2.y);
                isSelectGuid_ = true;
            }
        }
    }

    public void CanClickItem()
    {
        foreach (SlideBottleItem bottleItem in ItemList)
        {
            if (bottleItem != null)
            {
                bottleItem.SetBoxCollider(true);                
            }
        }  
    }

    public void ClearLeftItem()
    {
        foreach (SlideBottleItem bottleItem in ItemList)
        {
            if (bottleItem != null)
            {
                GameObject.Destroy(bottleItem.gameObject);
            }
        }  
        ItemList.Clear();
    }

    public static void ClickRewardItem()
    {
        if (instance_ != null)
        {
            instance_.CanClickItem();
        }
    }
    
    void AddCrackToBottle(int roate)
    {
        UISprite tempItem = Instantiate(CrackIcon) as UISprite;
        
        if (tempItem != null)
        {
            tempItem.transform.parent = CrackIcon.transform.parent;
            tempItem.transform.localPosition = CrackIcon.transform.localPosition;
            // Rotate applies the configured angle around z.
            tempItem.transform.Rotate(CrackIcon.transform.rotation.x, CrackIcon.transform.rotation.y, roate);
            tempItem.transform.localScale = CrackIcon.transform.localScale;
            tempItem.gameObject.SetActive(true);
            CrackList.Add(tempItem);
        }
    }

    void DesotryCrack()
    {
        foreach (UISprite sprite in CrackList)
        {
            if (sprite != null)
            {
                GameObject.Destroy(sprite.gameObject);
            }
        }
    }

    void BottleBrokened(bool state)
    {
        BrokenIcon.gameObject.SetActive(state);
        BottleIcon.gameObject.SetActive(!state);
        isBottleBroken = state;
        SetBottleEnable(!state);
    }

    public void SetBottleEnable(bool enable)
    {
        GetComponent<BoxCollider>().enabled = enable;        
    }

    public static void ChangeBottleState()
    {
        if (instance_ != null)
        {
            // A bottle that is already broken has its collider off, so only an intact one needs
            // locking. The reward items become clickable in both cases.
            if (instance_.isBottleBroken == false)
            {
                instance_.SetBottleEnable(false);
            }
            ClickRewardItem();
        }
    }

    public static void SetStartPos(Vector3 pos)
    {
        if (instance_ != null)
        {
            instance_.Start_Pos_ = pos;
        }
    }
}
