/*
 * Drives the soul-transform button. It is shown only when the player has a main soul and function
 * 104 is open. Its timer sprite's y scale tracks either the soul-mode time left or the cooldown
 * refill. Awake records the sprite's starting height and subscribes to soul events, which re-check
 * visibility and reset the timer. Clicks, direct or through HandleTurnSoul, request the transform
 * and restart the countdown, and Update redraws the bar each frame.
 */
using System.Collections;
using Engine;
using UnityEngine;

public class SoulControlUI : MonoBehaviour
{
    public Transform soultimeSprite;
    /// <summary>
    /// Full y scale of the timer sprite, read once in Awake; every bar height is a fraction of it.
    /// </summary>
    private float length;
    private float total_turn_time;
    /// <summary>
    /// Countdown left of total_turn_time; Update divides it by total_turn_time.
    /// </summary>
    private float turn_time;
    public GameObject effect;
    public GameObject effect1;
    public Camera camera_;
    private static SoulControlUI instance_;

    public static SoulControlUI Instance
    {
        get { return instance_; }
    }

    void Awake()
    {
        instance_ = this;
        MainPlayer.Instance.OnEnterSoul += OnEnterSoul;
        MainPlayer.OnSoulChanged += OnSoulPropertyChange;
        length = soultimeSprite.localScale.y;
        Vector3 scale = soultimeSprite.localScale;
        scale.y = length;
        soultimeSprite.localScale = scale;

        OnDetailUIAfterLoadLevel();
    }

    void OnDestroy()
    {
        // OnSoulChanged is static, so without this removal it would keep a reference to this
        // component after destruction.
        MainPlayer.OnSoulChanged -= OnSoulPropertyChange;
        MainPlayer.Instance.OnEnterSoul -= OnEnterSoul;
    }

    IEnumerator DoNoviceGuide()
    {
        // The arrow appears only if soul mode is off, the cooldown is zero, the scene is not a
        // city and guide flag 10 is unset.
        yield return new WaitForSeconds(0.3f);
        if (FuncOpenDefine.IsOpen(104) &&
            MainPlayer.Instance.MainSoul != null &&
            !MainPlayer.Instance.IsSoulMode() &&
            MainPlayer.Instance.CDGetSoul().remain == 0 &&
            !World.IsCity() && !NoviceGuideUI.IsDoNoviceGuideOrFuncOpen() &&
            !MainPlayer.Instance.IsGuideFlagSet(10))
        {
            NoviceGuideUI.SetNoviceAction(10);
            NoviceGuideUI.SetGuideUI_static(MianFaceUI.instance_.camera_, gameObject, "OnClick", gameObject,
                                     NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickPlaySoulStr), true);
        }
    }

    void OnLevelWasLoaded()
    {
        StartCoroutine(DoNoviceGuide());
    }

    void OnDetailUIAfterLoadLevel()
    {
        gameObject.SetActive(MainPlayer.Instance.MainSoul != null && FuncOpenDefine.IsOpen(104));
        if (gameObject.activeInHierarchy)
        {
            OnEnterSoul(true);
        }
    }

    void OnSoulPropertyChange(int index, int index2)
    {
        OnDetailUIAfterLoadLevel();
    }

    void OnEnterSoul(bool insoul)
    {
        // A false value leaves the timer unchanged.
        if (insoul)
        {
            total_turn_time = MainPlayer.Instance.MainSoul.Prop.turn_time;
            turn_time = total_turn_time;
        }
    }

    public void HandleTurnSoul()
    {
        if (gameObject.activeInHierarchy)
        {
            OnClick();
        }
    }

    void OnClick()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(10))
        {
            NoviceGuideUI.SetNoviceAction(-1);
        }
        // An active soul mode or a running cooldown blocks the request and only shows a prompt
        // with the soul's name.
        if (MainPlayer.Instance.IsSoulMode() ||
            MainPlayer.Instance.CDGetSoul().remain > 0)
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.CHANGE_SOUL_CD), MainPlayer.Instance.MainSoul.Prop.Name), false, 0, 40, 1.5f);
        }
        else
        {
            MainPlayer.Instance.SendTurnSoul();
            total_turn_time = MainPlayer.Instance.MainSoul.Prop.turn_time;
            turn_time = total_turn_time;
        }
    }

    private void Update()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            effect.SetActive(false);
            effect1.SetActive(false);
            turn_time -= Time.deltaTime;
            Vector3 scale = soultimeSprite.localScale;
            // The bar shrinks linearly: with a turn time of 10 and 4 left, it is at 0.4 of length.
            scale.y = length * (turn_time / total_turn_time);
            // Once turn_time reaches or passes zero, the height stays at 0.01 instead of zero or
            // negative.
            scale.y = scale.y <= 0 ? 0.01f : scale.y;
            soultimeSprite.localScale = scale;
        }
        else
        {
            if (MainPlayer.Instance.CDGetSoul().remain > 0)
            {
                effect.SetActive(false);
                effect1.SetActive(false);
                SoulReference soulref = MainPlayer.Instance.MainSoul.Prop;
                Vector3 scale = soultimeSprite.localScale;
                // Refills over CD minus the soul-mode time, with turn time multiplied by 1000: CD
                // 60000, turn time 10 and remain 25000 give 1 - 25000/50000 = 0.5 of length.
                scale.y = length * (1.0f - MainPlayer.Instance.CDGetSoul().remain / (soulref.CD - total_turn_time * 1000));
                scale.y = scale.y <= 0 ? 0.01f : scale.y;
                soultimeSprite.localScale = scale;
            }
            else
            {
                // Effects show only when neither soul mode nor the cooldown is active.
                effect.SetActive(true);
                effect1.SetActive(true);
            }
        }
    }
}
