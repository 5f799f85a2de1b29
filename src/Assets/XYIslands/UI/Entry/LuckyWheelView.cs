/*
 * Runs the lucky wheel activity window: it shows the draw awards, the player's score and a
 * ranking, spins a pointer and asks the server for the result. A spin runs StartRotate, then the
 * server's index event, then OnSubSpeed one second later, then a tween to the award's angle, then
 * OnRotateOver, which requests the award. IsRotating and the effect object's active state record
 * whether a spin is running. Background, button, pointer and effect load asynchronously, and each
 * callback checks the static instance so it does nothing after destruction.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobalDefine;

class LuckyWheelView : MonoBehaviour, IUIEntry
{
    private const int MAX_WHEEL_AWARD_COUNT = 6;
    public UILabel TimeLabel;
    public UILabel MoneyLabel;
    public UITexture TextureBg;
    public UITexture TextureButton;
    public UITexture TexturePoint;
    public Transform EffectParentObject;
    GameObject EffectObject;
    public UILabel ScoreLabel;
    public LuckyWheelRankItem[] RankItems = new LuckyWheelRankItem[10];
    public Vector3 TargetAngles = new Vector3(0, 0, 350);
    public Vector3 CycleAngles = new Vector3(0, 0, 360);

    public UIBagItem[] AwardItems = new UIBagItem[MAX_WHEEL_AWARD_COUNT];

    TweenRotation RotationAction;
    bool IsRotating;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; static callers such as OpenLuckyWheelView rely on it.
    /// </summary>
    static LuckyWheelView instance_ = null;
    public static LuckyWheelView Instance { get { return instance_; } }

    public int GetDefineID()
    {
        return 0;
    }

    /// <summary>
    /// Each call adds another subscription to the lucky wheel data event, so it is meant to run
    /// once.
    /// </summary>
    public static void Initialize()
    {
        ActivityData.OnEventLuckyWheelData += OpenLuckyWheelView;

    }

    public static void OpenLuckyWheelView()
    {
        WindowControl.ShowWindowWithCheckCoExist(161);
        instance_.RefreshView();
    }

    void Awake()
    {

        instance_ = this;
        // A texture that is already active is treated as loaded and is not requested again.
        if (!TextureBg.gameObject.activeInHierarchy)
            XYSingleAssetLoader.AsyncLoad("res/gui/lunpan.tex", OnBgLoaded, null);
        if (!TextureButton.gameObject.activeInHierarchy)
            XYSingleAssetLoader.AsyncLoad("res/gui/icon_choujiang.tex", OnButtonLoaded, null);
        if (!TexturePoint.gameObject.activeInHierarchy)
            XYSingleAssetLoader.AsyncLoad("res/gui/lunpanzhizhen.tex", OnPointLoaded, null);
        if (EffectObject == null)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_041.go", EffectLoad, null);
        }
        // Wheel awards get click indices 0-5 and rank awards 11 onward. OnAwardItemClick splits
        // them at 10, so rank row 0 (index 11) maps to rank award 1, matching the rank passed to
        // SetInfo.
        for (int i = 0; i < MAX_WHEEL_AWARD_COUNT; i++)
        {
            AwardItems[i].UIIndex_ = i;
            AwardItems[i].OnItemClick += OnAwardItemClick;
        }

        for (int i = 0; i < RankItems.Length; i++)
        {
            RankItems[i].AwardItem.UIIndex_ = 11 + i;
            RankItems[i].AwardItem.OnItemClick += OnAwardItemClick;
        }
    }

    void OnDestroy()
    {
        for (int i = 0; i < MAX_WHEEL_AWARD_COUNT; i++)
        {
            AwardItems[i].OnItemClick -= OnAwardItemClick;
        }


        for (int i = 0; i < RankItems.Length; i++)
        {
            RankItems[i].AwardItem.OnItemClick -= OnAwardItemClick;
        }
        instance_ = null;
    }

    public void OnAwardItemClick(int index)
    {
        LuckyWheelItem item = null;
        if (index < 10)
        {
            item = MiscLuckyWheelProxy.GetDrawAward(index);
        }
        else
        {
            item = MiscLuckyWheelProxy.GetRankAward(index - 10);
        }
        if (item != null)
            MianFaceUI.ShowTip(item.id, item.count, Input.mousePosition);
    }

    void RefreshView()
    {
        ActivityReference activity = Global.activity_mgr.GetReference(66);
        TimeLabel.text = activity.TimeString;
        MoneyLabel.text = MiscLuckyWheelProxy.AmountCast.ToString();
        LuckyWheelItem item = null;
        // A missing draw award returns at once, leaving later slots and the ranking unrefreshed.
        for (int i = 0; i < MAX_WHEEL_AWARD_COUNT; i++)
        {
            item = MiscLuckyWheelProxy.GetDrawAward(i);
            if (item == null)
                return;
            AwardItems[i].SetItemInfo(Global.item_mgr.GetReference(item.id), item.count, 0, true, true);
        }
        SetRank();
    }

    void OnEnable()
    {
        ActivityData.OnEventLuckyWheelAwardIndex += OnReceiveAwardIndex;
        // The pointer is reset to zero each time the window is shown.
        TexturePoint.transform.localEulerAngles = Vector3.zero;
        RefreshView();
    }


    void OnDisable()
    {
        ActivityData.OnEventLuckyWheelAwardIndex -= OnReceiveAwardIndex;
    }


    void SetRank()
    {
        ScoreLabel.text = ActivityData.Instance.LuckyWheelScore.ToString();

        List<LuckyWheelPlayerData> data = ActivityData.Instance.LuckyWheelListData;
        if (data == null)
            return;
        LuckyWheelPlayerData obj = null;
        // Rows past the end of the list get null data and show "--", while still showing their
        // rank award.
        for (int i = 0; i < RankItems.Length; i++)
        {
            if (i < data.Count)
            {
                obj = data[i];
            }
            else
            {
                obj = null;
            }
            RankItems[i].SetInfo(obj, i + 1);
        }
    }

    /// <summary>
    /// Checks run in order: the activity exists, it is open, and the player has enough currency.
    /// The Thailand edition asks for confirmation before spending, other editions spin at once, and
    /// a player short of currency is offered a recharge.
    /// </summary>
    void OnHandleStartRotate()
    {
        ActivityReference activity = Global.activity_mgr.GetReference(66);
        if (activity == null)
            return;

        if (!activity.IsOpen)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.ACTIVITY_IS_CLOSED, false, 0, 40, 1.5f);
            return;
        }

        if (MainPlayer.Instance.AmountIsEnough(MiscLuckyWheelProxy.AmountCast))
        {
            if (Global.edition_type == (int)LangType.Thailand)
            {
                string strMessage = ErrorCodes.GetTextFormat(ErrorCodes.LUCKY_WHEEL_ROTATE_PROMPT, MiscLuckyWheelProxy.AmountCast);
                MainPlayer.Instance.CostConfirm(strMessage, (om) =>
                    {
                        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                        {
                            StartRotate();
                        }
                    });
            }
            else
            {
                StartRotate();
            }
        }
        else
        {
            GameMessgeUI.ShowAskRecharge();
        }
    }

    void StartRotate()
    {
        // The button is disabled so no second spin can start before OnRotateOver re-enables it.
        TextureButton.GetComponent<UIButtonMessage>().enabled = false;
        EffectObject.SetActive(true);
        IsRotating = true;
        ActivityData.Instance.RequestLuckyWheelAwardIndex();
    }

    void Update()
    {
        // Spins the pointer at 1800 degrees per second toward negative z until OnSubSpeed clears
        // the flag.
        if (IsRotating)
            TexturePoint.transform.Rotate(0, 0, Time.deltaTime * -1800);
    }

    void OnRotateOver()
    {
        EffectObject.SetActive(false);
        TextureButton.GetComponent<UIButtonMessage>().enabled = true;
        ActivityData.Instance.RequestLuckyWheelAward();
    }

    void OnReceiveAwardIndex()
    {
        // The free spin continues for one more second after the result arrives.
        Invoke("OnSubSpeed", 1.0f);
    }
    void OnSubSpeed()
    {
        IsRotating = false;
        // The award index times -60 degrees gives the stop angle; for example, index 2 stops at
        // -120. The tween takes one second, then calls OnRotateOver on this object.
        float angle = ActivityData.Instance.LuckyWheelAwardIndex * (int)-60;
        RotationAction = TweenRotation.BeginClockwise(TexturePoint.gameObject, 1.0f, Quaternion.Euler(0, 0, angle));
        RotationAction.eventReceiver = gameObject;
        RotationAction.callWhenFinished = "OnRotateOver";
    }

    void OnHandleClose()
    {
        IsRotating = false;
        // An active effect means a spin is in progress: the pending slowdown is cancelled, and
        // OnRotateOver still requests the award and re-enables the button.
        if (EffectObject && EffectObject.activeSelf)
        {
            CancelInvoke("OnSubSpeed");
            OnRotateOver();
        }
        this.gameObject.SetActive(false);
    }

    void OnBgLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null)
            return;
        // A full uvRect makes the whole loaded texture show.
        TextureBg.uvRect = new Rect(0, 0, 1, 1);
        TextureBg.mainTexture = res as Texture;
        TextureBg.gameObject.SetActive(true);
    }

    void OnButtonLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null)
            return;
        TextureButton.uvRect = new Rect(0, 0, 1, 1);
        TextureButton.mainTexture = res as Texture;
        TextureButton.gameObject.SetActive(true);
    }

    void OnPointLoaded(object context, UnityEngine.Object res)
    {
        if (instance_ == null)
            return;
        TexturePoint.uvRect = new Rect(0, 0, 1, 1);
        TexturePoint.mainTexture = res as Texture;
        TexturePoint.gameObject.SetActive(true);
    }

    void EffectLoad(object context, UnityEngine.Object res)
    {
        if (instance_ == null || !res)
            return;

        // A previously loaded effect is destroyed before the new one replaces it; the new one
        // starts hidden until StartRotate shows it.
        if (EffectObject)
        {
            Destroy(EffectObject);
            EffectObject = null;
        }

        EffectObject = res as GameObject;
        EffectObject.SetActive(false);

        XYClientCommon.ChangeLayer(EffectObject, 11, true);
        EffectObject.transform.parent = EffectParentObject;
        EffectObject.transform.localPosition = Vector3.zero;
        EffectObject.transform.localEulerAngles = Vector3.zero;
        EffectObject.transform.localScale = Vector3.one;
    }
}
