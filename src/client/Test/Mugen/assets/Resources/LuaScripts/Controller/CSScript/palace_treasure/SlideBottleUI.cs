/*
 * Runs the timed flow and the screen around the bottle game. After a grow-in tween and a 3-second
 * wait, a slide guide shows for 3 seconds. Then comes a slide phase timed by SlideCD, during which
 * SlideBottleOper counts slides. If items dropped, a select guide shows for 3 seconds, followed by
 * a select phase timed by SelectCD in which items are clicked. Last comes a result panel, and the
 * window closes itself 4 seconds later. Update moves the player_ cursor to the touch or mouse
 * point each frame and then advances the state machine in UpdateProgressData. Static methods share
 * the phase flags and the reward list with SlideBottleOper and SlideBottleItem.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SlideBottleUI : MonoBehaviour {

    /// <summary>
    /// START_CD is the length of the grow-in tween. GUIDE_CD is each wait before and during a
    /// guide. RESWARD_CD is how long the result panel stays before the window hides.
    /// </summary>
    const float START_CD = 2f;
    const float GUIDE_CD = 3f;
    const float RESWARD_CD = 4f;
    private enum StateType
    {
        None = 0,
        SlideGuide,
        SlideAct,
        SelectGuide,
        SelectAct,
        EndGame,
    }
    private enum GuideType
    {
        None = 0,
        Slide,
        Select
    }
    /// <summary>
    /// A single static reference. Every static accessor below goes through it without a null check.
    /// </summary>
    private static SlideBottleUI instance_ = null;
    public GameObject player_; //玩家的引导

    private GameObject StartEffect_;
    
    void Awake()
    {
        instance_ = this;
        
        SlideCd = Global.config.palace_treasure_config.SlideCD;
        SelectCd = Global.config.palace_treasure_config.SelectCD;
    }

    void OnEnable()
    {        
        ResetBottleTween();
        OpenResultUI(false);
        PlaySlideAnim();
        // The coroutine sets guideType_ at once and only changes StateIndex after its wait, so the
        // Init call below does not undo it.
        StartCoroutine("GuideGame");

        Init();
    }

    void OnDisable()
    {
        // Only the rewards are cleared here. The phase flags are reset by Init and the state
        // machine on the next enable.
        instance_.Reward_ItemList.Clear();
    }

    void Init()
    {
        StateIndex = StateType.None;
        ProgressBar_.sliderValue = 1.0f;
        cdText_.text = XYTime.GetCountDownMinuteStr((uint)SlideCd);
        
        slideText_.text = ErrorCodes.GetText(ErrorCodes.SLIDE_BOTTLE_TEXT);
        if (result_Empty_Text_.gameObject.activeInHierarchy)
        {
            result_Empty_Text_.gameObject.SetActive(false);
        }
    }
    

    /// <summary>
    /// Tells StartGuide which guide to end when its wait is over.
    /// </summary>
    private GuideType guideType_ = GuideType.None;

    IEnumerator GuideGame()
    {
        guideType_ = GuideType.Slide;        
        yield return new WaitForSeconds(GUIDE_CD);        
        StateIndex = StateType.SlideGuide;
    }

    void PlaySlideAnim()
    {
        if (StartEffect_ == null)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_016.go", OnSlideEffectLoad, null, false);
        }
    }

    void OnSlideEffectLoad(object context, Object res)
    {
        if (!instance_)
        {
            return;
        }
        StartEffect_ = res as GameObject;
        if (StartEffect_ != null)
        {          
            StartEffect_.transform.parent = player_.transform.parent;
            StartEffect_.transform.localPosition = new Vector3(0.0f, 0.0f, -500.0f);
            StartEffect_.transform.localRotation = Quaternion.identity;
            StartEffect_.transform.localScale = Vector3.one * 300;
            StartEffect_.transform.localEulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
            XYClientCommon.ChangeLayer(StartEffect_, 11, true);
        }
    }

    IEnumerator StartGuide()
    {
        yield return new WaitForSeconds(GUIDE_CD);
        EndGuideStep(guideType_);
    }

    public UISlider ProgressBar_;
    public UILabel cdText_;
    private float start_time_ = 0f;
    private float leftTime_ = 0f;
    /// <summary>
    /// isSlideCd is true only in the slide-act phase and isSelectCd only in the select-act phase.
    /// These are the gates behind GetSlideCd and GetSelectCd.
    /// </summary>
    private bool isSlideCd = false;
    private bool isSelectCd = false;
    public List<SelectData> Reward_ItemList = new List<SelectData>();
    public GameObject ResultObj_;
    public UILabel result_left_Text_;
    public UILabel result_right_Text_;
    public UILabel result_Empty_Text_;
    public UISprite resultBg_;

    public GameObject GameObj_;

    private float SlideCd;
    private float SelectCd;
    private float CurTimeCd;

    private StateType StateIndex = StateType.None;

    public GameObject slideGuide_;
    public GameObject selectGuide_;
    public UILabel slideText_;

    void SlideGuide(bool state)
    {
        slideGuide_.gameObject.SetActive(state);
    }

    void SelectGuide(bool state)
    {
        selectGuide_.gameObject.SetActive(state);
    }

    public static void SetSelectGuidePos(float x, float y)
    {
        // Places the select guide 30 to the right of and 50 below the first item's landing point.
        instance_.selectGuide_.transform.localPosition = new Vector3(x +30, y -50, 0);
    }

    void EndGuideStep(GuideType type)
    {
        switch (type)
        {
            case GuideType.Slide:
            {
                SlideGuide(false);
                isSlideCd = true;
                StateIndex = StateType.SlideAct;
                CurTimeCd = SlideCd;
                // The cursor collider is switched on only for the slide phase, so it can hit the
                // bottle only then.
                player_.GetComponent<BoxCollider>().enabled = true;
            }
            break;
            case GuideType.Select:
            {   
                SelectGuide(false);
                isSelectCd = true;
                StateIndex = StateType.SelectAct;
                CurTimeCd = SelectCd;
                player_.GetComponent<BoxCollider>().enabled = false;
            }
            break;
        }
        // Each timed phase counts down from this moment.
        start_time_ = Time.time;
        leftTime_ = 0f;
    }

    public static bool GetSlideCd()
    {
        return instance_.isSlideCd;
    }

    public static bool GetSelectCd()
    {
        return instance_.isSelectCd;
    }

    public void ProgressBarProcess(float value)
    {
        ProgressBar_.sliderValue = value;
    }

    private void UpdateProgressData()
    {
        switch (StateIndex)
        {
            case StateType.SlideGuide:
            {
                SlideGuide(true);
                StartCoroutine(StartGuide());
                // Setting None stops this case from running again every frame. StartGuide moves
                // the game on after GUIDE_CD.
                StateIndex = StateType.None;
            }
            break;
            case StateType.SlideAct:
            {
                // For example, with CurTimeCd at 10 and 4 seconds gone, leftTime_ is 6, the bar
                // shows 0.6 and the text gets the truncated 6 seconds.
                leftTime_ = CurTimeCd - (Time.time - start_time_);
                ProgressBarProcess(leftTime_ / CurTimeCd);
                cdText_.text = XYTime.GetCountDownMinuteStr((uint)leftTime_);
                if (leftTime_ <= 0f)
                {
                    StateIndex = StateType.SelectGuide;
                }
            }
            break;
            case StateType.SelectGuide:
            {
                // If nothing dropped there is nothing to pick, so the select phase is skipped.
                if (SlideBottleOper.GetDropItemCount() <= 0)
                {
                    StateIndex = StateType.EndGame;
                    return;
                }
                ProgressBar_.sliderValue = 1f;
                cdText_.text = XYTime.GetCountDownMinuteStr((uint)SelectCd);
                // Slides stop counting from here. Clicks only start when the select guide ends, so
                // neither action counts during the guide.
                isSlideCd = false;
                slideText_.text = ErrorCodes.GetText(ErrorCodes.SLIDE_BOTTLE_ITEM);
                guideType_ = GuideType.Select;
                SelectGuide(true);
                SlideBottleOper.ChangeBottleState();
                StartCoroutine(StartGuide());
                StateIndex = StateType.None;
            }
            break;
            case StateType.SelectAct:
            {
                leftTime_ = CurTimeCd - (Time.time - start_time_);
                ProgressBarProcess(leftTime_ / CurTimeCd);
                cdText_.text = XYTime.GetCountDownMinuteStr((uint)leftTime_);
                if (leftTime_ <= 0f)
                {
                    StateIndex = StateType.EndGame;
                }
            }
            break;
            case StateType.EndGame:
            {
                isSelectCd = false;
                SetResultContent();
                OpenResultUI(true);
                StartCoroutine("CloseUI");
                StateIndex = StateType.None;
            }
            break;
        }
    }

    void OpenResultUI(bool enable)
    {
        GameObj_.gameObject.SetActive(!enable);
        ResultObj_.gameObject.SetActive(enable);
    }

    void SetResultContent()
    {
        string left_str = string.Empty;
        string right_str = string.Empty;
        int i = 0;
        Reward_ItemList.Sort(ResultSort);
        int middle_index = 0;
        int remainder = 0;
        middle_index = System.Math.DivRem(Reward_ItemList.Count, 2, out remainder);
        // middle_index is the count divided by 2, rounded up. With 5 items it is 3, so items 1 to
        // 3 go left and 4 and 5 go right, and the left column is never shorter than the right.
        if (remainder > 0)
        {
            middle_index += 1;
        }

        foreach (SelectData item in Reward_ItemList)
        {
            i ++;
            if (i > middle_index)
            {
                // The prefix sets the quality color and the NGUI [-] tag ends it before the count.
                right_str += string.Format("{0}{1}[-] x {2}\n", ItemReference.GetColorStrByQulity(item.itemRef.Quality), item.itemRef.Name, item.count);
            } else
            {
                left_str += string.Format("{0}{1}[-] x {2}\n", ItemReference.GetColorStrByQulity(item.itemRef.Quality), item.itemRef.Name, item.count);
            }
        }

        result_left_Text_.text = left_str;
        result_right_Text_.text = right_str;

        // The background grows only from 8 rows up. For example, 8 rows give a height of (8+1)*20
        // = 180.
        if (middle_index >= 8)
        {
            resultBg_.transform.localScale = new Vector3(resultBg_.transform.localScale.x, (middle_index + 1) * 20, resultBg_.transform.localScale.z);
        }
        // middle_index is zero only when the list is empty.
        if (middle_index == 0)
        {
            result_Empty_Text_.gameObject.SetActive(true);
        }
    }

    static int ResultSort(SelectData one, SelectData other)
    {
        // Higher quality sorts first. Within one quality, shorter names come first and equal
        // lengths count as equal.
        if (one.itemRef.Quality != other.itemRef.Quality)
        {
            if (one.itemRef.Quality > other.itemRef.Quality)
            {
                return -1;
            }
            return 1;
        }
        else
        {
            if (one.itemRef.Name.Length == other.itemRef.Name.Length)
            {
                return 0;
            }
            else
            {
                return one.itemRef.Name.Length > other.itemRef.Name.Length ? 1 : -1;
            }
        }
    }

    IEnumerator CloseUI()
    {
        yield return new WaitForSeconds(RESWARD_CD);
        gameObject.SetActive(false);
    }

    public static void OpenSlideBottleUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(63, true, true, true);
    }

    public struct SelectData
    {
        public ItemReference itemRef;
        public int Index;
        public int count;
    }

    public static void AddRewardItem(SelectData itemRef)
    {
        instance_.Reward_ItemList.Add(itemRef);
    }
           
    void ResetBottleTween()
    {
        // The tween is added anew each time the window is shown. OnFinished removes it when it
        // ends.
        TweenScale tScale_ = GameObj_.AddComponent<TweenScale>();
        tScale_.duration = START_CD;        
        tScale_.from = new Vector3(0.2f, 0.2f, 1f);
        tScale_.to = new Vector3(1.0f, 1.0f, 1f);
        tScale_.eventReceiver = gameObject;
        tScale_.callWhenFinished = "OnFinished";
    }

    void OnFinished()
    {
        Component tScale_ = GameObj_.GetComponent<TweenScale>();
        if (tScale_ != null)
        {
            Destroy(tScale_);
        }
    }
    
    private Vector3 screen_;
    public Camera camera_;
    public bool isPlayerEnable_ = true;
    public static bool PlayerState
    {
        get
        {
            return instance_.isPlayerEnable_;
        }
        set
        {
            instance_.isPlayerEnable_ = value;
        }
    }
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // On phones the cursor moves only while a finger is down and follows the first touch.
            // Elsewhere it follows the mouse every frame.
            if (Input.touchCount > 0)
            {
                screen_ = instance_.camera_.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0));
                player_.transform.position = new Vector3(screen_.x, screen_.y, 0);
            }
        }
        else
        {
            screen_ = instance_.camera_.ScreenToWorldPoint(Input.mousePosition);
            player_.transform.position = new Vector3(screen_.x, screen_.y, 0);
        }
        // Runs after the cursor move, so each phase step uses this frame's cursor position.
        UpdateProgressData();
    }    
}
