/*
 * Shows a one-on-one matchmaking window that puts the player's own stats beside an unknown
 * opponent, spins three occupation portraits like a slot reel while a match is sought, and settles
 * the reel on the matched opponent's occupation. OnEnable resets every label, loads the textures
 * asynchronously and re-enables the search button. startAnimation checks the free-entry count,
 * disables the button, starts the reel and asks for a match. The match result arrives through the
 * ActivityData.OnMatchResult event in setMatchInfo, which fills in the opponent or resets the
 * view. The isScrolling and scrollOccupation fields carry that result into cycleAnimation, which
 * keeps the reel going or stops it.
 */
using UnityEngine;

public class Battlefield : MonoBehaviour, IUIEntry
{
    private const float ANIMATIONSPEED = 0.5f;

    public UILabel freeCountLabel;

    public UITexture selfHead;
    public UILabel selfName;
    public UILabel selfLevel;
    public UILabel selfFightValue;
    public UILabel selfWinning;

    public UITexture backgroundTex;
    public UITexture emptyHead;

    public UILabel targetName;
    public UILabel targetLevel;
    public UILabel targetFightValue;
    public UILabel targetWinning;

    public GameObject slotObject;
    public UITexture targetHeadOne;
    public UITexture targetHeadTwo;
    public UITexture targetHeadThree;

    public GameObject ButtonSearch;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the asset-load callbacks check it so that a load that
    /// finishes after the window is destroyed does nothing.
    /// </summary>
    private static Battlefield instance_;

    private ActivityReference Ref;
    /// <summary>
    /// Entries already used today; the free entries left are Ref.FreeEnterCount minus this value.
    /// </summary>
    private int enterCount;
    private bool isScrolling;
    /// <summary>
    /// Occupation the reel should stop on once isScrolling is false; -1 means stop where it is
    /// without the alignment tween.
    /// </summary>
    private int scrollOccupation;

    public static Battlefield Instance
    {
        get { return instance_; }
    }


    #region IUIEntry members

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener((int)ACTIVITY_IDS.BATTLE_FIELD, OpenBattleField);
    }

    #endregion

    #region events
    private static GameObject OpenBattleField()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.BATTLEFIELD);
    }

    private void Awake()
    {
        instance_ = this;

        // Unsubscribed in OnDestroy, so the static event holds no reference to a destroyed window.
        ActivityData.OnMatchResult += setMatchInfo;
    }
    void OnBgLoaded(object context, Object res)
    {
        if (Instance == null)
            return;

        backgroundTex.mainTexture = res as Texture;
        backgroundTex.gameObject.SetActive(true);
    }

    void OnLoadHeadJianying(object context, Object res)
    {
        if (Instance == null)
            return;

        emptyHead.mainTexture = res as Texture;
        emptyHead.gameObject.SetActive(true);
    }

    void OnLoadHeadHaojie(object context, Object res)
    {
        if (Instance == null)
            return;

        targetHeadOne.mainTexture = res as Texture;
        targetHeadOne.gameObject.SetActive(true);

        // Each occupation portrait doubles as the player's own portrait, so only the callback
        // matching the player's occupation fills selfHead.
        if (MainPlayer.Instance.Occupation == (int)OCCUPATION.SWORDSMAN)
        {
            selfHead.mainTexture = res as Texture;
            selfHead.gameObject.SetActive(true);
        }
    }

    void OnLoadHeadYueling(object context, Object res)
    {
        if (Instance == null)
            return;

        targetHeadTwo.mainTexture = res as Texture;
        targetHeadTwo.gameObject.SetActive(true);

        if (MainPlayer.Instance.Occupation == (int)OCCUPATION.HUNTER)
        {
            selfHead.mainTexture = res as Texture;
            selfHead.gameObject.SetActive(true);
        }
    }

    void OnLoadHeadTianji(object context, Object res)
    {
        if (Instance == null)
            return;

        targetHeadThree.mainTexture = res as Texture;
        targetHeadThree.gameObject.SetActive(true);

        if (MainPlayer.Instance.Occupation == (int)OCCUPATION.MAGICOR)
        {
            selfHead.mainTexture = res as Texture;
            selfHead.gameObject.SetActive(true);
        }
    }

    private void OnDestroy()
    {
        instance_ = null;
        ActivityData.OnMatchResult -= setMatchInfo;
    }

    private void OnEnable()
    {
        Ref = Global.activity_mgr.GetReference((int)ACTIVITY_IDS.BATTLE_FIELD);
        enterCount = MainPlayer.Instance.GetActEnterCount((int)ACTIVITY_IDS.BATTLE_FIELD);

        // Everything that depends on an async load is hidden first and only shown by its callback,
        // so no stale or empty texture is visible.
        backgroundTex.gameObject.SetActive(false);
        XYSingleAssetLoader.AsyncLoad("res/gui/bg_shachangdianjiang.tex", OnBgLoaded, null, false);

        selfHead.gameObject.SetActive(false);
        emptyHead.gameObject.SetActive(false);
        targetHeadOne.gameObject.SetActive(false);
        targetHeadTwo.gameObject.SetActive(false);
        targetHeadThree.gameObject.SetActive(false);

        XYSingleAssetLoader.AsyncLoad("res/gui/shachangdianjiang_jianying.tex", OnLoadHeadJianying, null, false);
        XYSingleAssetLoader.AsyncLoad("res/gui/shachangdianjiang_haojie.tex", OnLoadHeadHaojie, null, false);
        XYSingleAssetLoader.AsyncLoad("res/gui/shachangdianjiang_yueling.tex", OnLoadHeadYueling, null, false);
        XYSingleAssetLoader.AsyncLoad("res/gui/shachangdianjiang_tianji.tex", OnLoadHeadTianji, null, false);

        selfName.text = MainPlayer.Instance.Name;
        selfLevel.text = string.Format("lv{0}", MainPlayer.Instance.Level);
        selfFightValue.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.ACTIVE_FIGHT_VALUE) + ":{0}", MainPlayer.Instance.FightValue);
        int totalCount = ActivityData.Instance.mBattleFieldData.BattleFieldWinCount + ActivityData.Instance.mBattleFieldData.BattleFieldFailCount
            + ActivityData.Instance.mBattleFieldData.BattleFieldDrawCount;
        int winProb = 0;
        // Integer division truncates: 3 wins, 1 loss and 0 draws give 3 * 100 / 4 = 75; with no
        // battles at all the rate stays 0 and no division by zero happens.
        if (totalCount != 0)
            winProb = ActivityData.Instance.mBattleFieldData.BattleFieldWinCount * 100 / totalCount;
        selfWinning.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.BATTLEFIELD_PROGRESS), 
            totalCount, ActivityData.Instance.mBattleFieldData.BattleFieldWinCount, winProb);

        targetName.text = "???";
        targetLevel.text = "??";
        targetFightValue.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.ACTIVE_FIGHT_VALUE) + ":??");
        targetWinning.text = ErrorCodes.GetText((int)ErrorCodes.BATTLEFIELD_V_F_TEXT);

        slotObject.SetActive(false);

        // The format gets remaining then total; for example 5 free entries with 2 used shows 3 of
        // 5.
        freeCountLabel.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.DUNGEON_FREE_JOIN_TIME), 
            Ref.FreeEnterCount - enterCount, Ref.FreeEnterCount);
        
        // The search button may be left disabled by a search in progress, so all three components
        // are switched back on each time the window opens.
        UIButtonMessage buttonMsg = ButtonSearch.GetComponent<UIButtonMessage>();
        if (buttonMsg)
            buttonMsg.enabled = true;
        
        UIButtonScale scale = ButtonSearch.GetComponent<UIButtonScale>();
        if (scale)
            scale.enabled = true;
        
        UIImageButton imageButton = ButtonSearch.GetComponent<UIImageButton>();
        if (imageButton)
            imageButton.isEnabled = true;

        isScrolling = false;
    }
    #endregion

    private void startAnimation()
    {
        // Stops before any state changes when no free entries remain, so the reel never starts and
        // no match request is sent.
        if (Ref.FreeEnterCount <= enterCount)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.OFFLINE_ARENA_NO_COUNT, false, 0, HORIZONTAL_CONSTRAINT.RESPECT_LOWER, 1.5f);
            return;
        }
        emptyHead.gameObject.SetActive(false);
        slotObject.SetActive(true);
        isScrolling = true;
        // Starts the first reel step directly; later steps chain from the tween's onFinished while
        // isScrolling stays true.
        cycleAnimation(null);

        // The button stays disabled until a failed match or the next OnEnable; OnClose reads this
        // state to decide whether a search must be cancelled.
        UIButtonMessage buttonMsg = ButtonSearch.GetComponent<UIButtonMessage>();
        if (buttonMsg)
            buttonMsg.enabled = false;

        UIButtonScale scale = ButtonSearch.GetComponent<UIButtonScale>();
        if (scale)
            scale.enabled = false;

        UIImageButton imageButton = ButtonSearch.GetComponent<UIImageButton>();
        if (imageButton)
            imageButton.isEnabled = false;
        MainPlayer.Instance.StartBattleFieldMatch();
    }

    private void stopAnimation(int occupation)
    {
        isScrolling = false;
        scrollOccupation = occupation;
    }

    /// <summary>
    /// Moves all three portraits down together by one step per 0.5 second tween, wrapping any
    /// portrait below y 100 back up to y 594. While scrolling, the step size is targetHeadOne's
    /// local y scale and the first tween's finish calls this method again, so the reel loops. Once
    /// stopAnimation clears isScrolling, the next call makes one final tween that puts the chosen
    /// occupation's portrait at y 100. For example, if it sits at y 350 the step is 250 and all
    /// three move down 250. No tween follows a scrollOccupation of -1 or a portrait already at 100.
    /// </summary>
    public void cycleAnimation(UITweener tween)
    {
        //make sure they are in the same y pos first
        Vector3 pos = targetHeadOne.transform.localPosition;
        if (pos.y < 100)
        {
            pos.y = 594;
            targetHeadOne.transform.localPosition = pos;
        }
        pos = targetHeadTwo.transform.localPosition;
        if (pos.y < 100)
        {
            pos.y = 594;
            targetHeadTwo.transform.localPosition = pos;
        }
        pos = targetHeadThree.transform.localPosition;
        if (pos.y < 100)
        {
            pos.y = 594;
            targetHeadThree.transform.localPosition = pos;
        }

        float movement = targetHeadOne.transform.localScale.y;
        if (!isScrolling)
        {
            if (scrollOccupation == -1)
                return;
            //need to move back to right pos
            if (scrollOccupation == (int)OCCUPATION.SWORDSMAN)
            {
                pos = targetHeadOne.transform.localPosition;
            }
            else if (scrollOccupation == (int)OCCUPATION.HUNTER)
            {
                pos = targetHeadTwo.transform.localPosition;
            }
            else if (scrollOccupation == (int)OCCUPATION.MAGICOR)
            {
                pos = targetHeadThree.transform.localPosition;
            }
            movement = pos.y - 100;
            if (movement == 0)
                return;
        }
        pos = targetHeadOne.transform.localPosition;
        pos.y -= movement;
        TweenPosition tp1 = TweenPosition.Begin(targetHeadOne.gameObject, 0.5f, pos);
        pos = targetHeadTwo.transform.localPosition;
        pos.y -= movement;
        TweenPosition tp2 = TweenPosition.Begin(targetHeadTwo.gameObject, 0.5f, pos);
        pos = targetHeadThree.transform.localPosition;
        pos.y -= movement;
        TweenPosition tp3 = TweenPosition.Begin(targetHeadThree.gameObject, 0.5f, pos);
        // Only the first tween is chained; the three tweens share one duration, so one callback is
        // enough to advance all of them.
        if (isScrolling)
        {
            tp1.onFinished += this.cycleAnimation;
        }
    }
    /// <summary>
    /// Handler for ActivityData.OnMatchResult. On success it shows the opponent from
    /// mBattleFieldMatchData and hands its occupation to stopAnimation, so the running reel settles
    /// on that portrait. On failure it shows a prompt, stops the reel with -1, puts back the empty
    /// portrait and placeholder texts and re-enables the search button. The success path leaves the
    /// button disabled.
    /// </summary>
    public void setMatchInfo(bool isSucess)
    {
        if (isSucess)
        {
            BattleFieldMatchData data = ActivityData.Instance.mBattleFieldMatchData;
            targetName.text = data.Name;
            targetLevel.text = string.Format("lv{0}", data.Level);
            targetFightValue.text = string.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE) + ":{0}", data.FightValue);
            int winProb = 0;
            if (data.TotalCount != 0)
                winProb = data.WinCount * 100 / data.TotalCount;
            targetWinning.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.BATTLEFIELD_PROGRESS), data.TotalCount, data.WinCount, winProb);
            stopAnimation(data.Occupation);
        }
        else
        {
            GameMessgeUI.ShowPrompt((int)ErrorCodes.BATTLEFIELD_MATCH_FAILED, false, 
                0, HORIZONTAL_CONSTRAINT.RESPECT_LOWER, 1.5f);
            // Uses -1 so that the pending cycleAnimation call returns without an alignment tween;
            // the slot is hidden in any case.
            stopAnimation(-1);
            slotObject.SetActive(false);
            emptyHead.gameObject.SetActive(true);

            targetName.text = "???";
            targetLevel.text = "??";
            targetFightValue.text = string.Format(ErrorCodes.GetText((int)ErrorCodes.ACTIVE_FIGHT_VALUE) + ":??");
            targetWinning.text = ErrorCodes.GetText((int)ErrorCodes.BATTLEFIELD_V_F_TEXT);

            UIButtonMessage buttonMsg = ButtonSearch.GetComponent<UIButtonMessage>();
            if (buttonMsg)
                buttonMsg.enabled = true;

            UIButtonScale scale = ButtonSearch.GetComponent<UIButtonScale>();
            if (scale)
                scale.enabled = true;

            UIImageButton imageButton = ButtonSearch.GetComponent<UIImageButton>();
            if (imageButton)
                imageButton.isEnabled = true;
        }
    }
    /// <summary>
    /// Hides the window and stops the reel before checking the button. A disabled search button
    /// means startAnimation ran and no failure reset it, so the server-side match is cancelled.
    /// Because a successful match also leaves the button disabled, this cancel call runs in that
    /// case as well.
    /// </summary>
    public void OnClose()
    {
        gameObject.SetActive(false);
        stopAnimation(0);

        UIImageButton imageButton = ButtonSearch.GetComponent<UIImageButton>();
        if (imageButton && !imageButton.isEnabled)
        {
            MainPlayer.Instance.CancelBattleFieldMatch();
        }
    }
}
