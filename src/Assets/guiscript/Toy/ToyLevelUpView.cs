/*
 * Shows one owned toy by page index: its stats scaled by star level, its skills, its 3D model and
 * the feed costs, with arrows to page through the player's toys. setInfo(index) is the single
 * refresh path; the arrow handlers call it with the page next to ToyUI.Instance_.CurretnPage.
 * While the view is enabled it listens for MainPlayer's new-skill event and opens sawyWindow.
 */
using UnityEngine;

public class ToyLevelUpView : MonoBehaviour
{

    public UITexture TextureBg;
    /// <summary>
    /// Indexed by (int)CommonProperty.PropertyType, so slot order must follow that enum.
    /// </summary>
    public UILabel[] PropertyLabel = new UILabel[13];
    public UILabel NameLabel;
    public UILabel PageLabel;
    public UILabel LevelLable;
    public UILabel QualityLabel;
    public UILabel StarLable;

    public GameObject ButtonLeft;
    public GameObject ButtonRight;

    public ToySkillItem[] Skills = new ToySkillItem[3];

    public UILabel DescLabel;
    public UILabel MoneyLabel;

    public Transform ModelParent;
    /// <summary>
    /// Model now shown under ModelParent; createObject reuses it when the appearance id is
    /// unchanged.
    /// </summary>
    RoleObject ro_;

    public UIImageButton ButtonFeed;
    public UIImageButton ButtonAmountFeed;

    public ToySawyWindow sawyWindow;

    void OnEnable()
    {
        // The background is fetched only while its object is inactive; OnBgLoaded activates it, so
        // later enables skip the load.
        if (!TextureBg.gameObject.activeInHierarchy)
        {
            XYSingleAssetLoader.AsyncLoad("res/gui/chongwudanbeijing1.tex", new AsyncLoadRequest.AsyncLoadCallBack(this.OnBgLoaded), null, false);
        }
        MainPlayer.Instance.ToyGetNewSkill += OpenSawnWindow;
    }

    void OnDisable()
    {
        // Balances the subscription in OnEnable so a hidden view never reacts and re-enabling
        // never subscribes twice.
        MainPlayer.Instance.ToyGetNewSkill -= OpenSawnWindow;
    }

    void OpenSawnWindow(int index, int skillid)
    {
        // The feed window is closed before the skill window is filled.
        ToyUI.Instance_.closeFeedWindow();
        sawyWindow.setInfo(index, skillid);
    }

    void OnBgLoaded(object context, Object res)
    {
        TextureBg.mainTexture = res as Texture;
        TextureBg.gameObject.SetActive(true);
    }

    public void setInfo(int index)
    {
        gameObject.SetActive(true);
        // setButton reads ToyUI.Instance_.CurretnPage, so the page is handed to ToyUI before it
        // runs.
        ToyUI.Instance_.setPage(index);
        setButton();
        Toy toy = MainPlayer.Instance.GetDisplayToy(index);
        // The arrows are already updated even when no toy exists at this index; the labels keep
        // their old text.
        if (toy == null) return;
        NameLabel.text = toy.name;
        PageLabel.text = (index + 1).ToString() + "/" + MainPlayer.Instance.DisplayToysCount;
        LevelLable.text = toy.level.ToString();
        QualityLabel.color = ItemReference.GetColorByQuality(toy.prop.Quality);
        QualityLabel.text = ItemReference.GetColorDisplayByQuality(toy.prop.Quality);
        StarLable.text = toy.starLevel.ToString();
        ToyLevelUpConfig config = toy.CurretnLeveConfig();
        ToyStarLevelUpConfig starConfig = toy.CurretnStarLeveConfig();
        // StarPropertyParam is a scale in ten-thousandths: param 15000 with max_hp 333 gives 333 *
        // 1.5 = 499.5, and the int cast truncates it to 499.
        int param = starConfig.StarPropertyParam;
        int tmp = (int)(config.max_hp * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.MaximumHP].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), tmp);
        tmp=(int)(config.atk * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.Attack].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), tmp); 
        tmp = (int)(config.def * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.Defence].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), tmp);
        tmp = (int)(config.hit * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.Hit].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), tmp);
        tmp = (int)(config.dodge * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.Dodge].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), tmp);
        tmp = (int)(config.crit * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.Crit].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), tmp);
        tmp = (int)(config.crit_avoid * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.CritAvoid].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), tmp);
        tmp = (int)(config.wind_atk * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.WindAttack].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), tmp);
        tmp = (int)(config.thunder_atk * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.ThunderAttack].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), tmp);
        tmp = (int)(config.fire_atk * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.FireAttack].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), tmp);
        tmp = (int)(config.wind_def * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.WindDef].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), tmp);
        tmp = (int)(config.thunder_def * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.ThunderDef].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), tmp);
        tmp = (int)(config.fire_def * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.FireDef].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), tmp);
        MoneyLabel.text = config.AmountLevelUpCost.ToString();
        DescLabel.text = toy.prop.Description;

        // Walks all three skill slots by index into toy.skils; an empty slot gets a null reference
        // at level 1.
        for (int i = 0; i < Skills.Length; i++)
        {
            if (toy.skils[i] == null)
            {
                Skills[i].SetInfo(null, 1);
            }
            else
            {
                Skills[i].SetInfo(toy.skils[i].reference, toy.skils[i].level);
            }
        }
        createObject(toy.CurretnLeveApprid());
        // Both feed buttons share the single CanFeed result.
        ButtonAmountFeed.isEnabled = ButtonFeed.isEnabled = toy.CanFeed();
    }

    void setButton()
    {
        int count = MainPlayer.Instance.DisplayToysCount;
        // Example with 3 toys: page 0 shows only the right arrow, page 2 only the left, page 1
        // both; with one toy both stay hidden.
        ButtonLeft.SetActive(ToyUI.Instance_.CurretnPage != 0 && count >1);
        ButtonRight.SetActive(ToyUI.Instance_.CurretnPage < count - 1 && count >1);
    }

    void OnHandleLeft()
    {
        // setInfo recomputes everything, including arrow visibility for the new page.
        setInfo(ToyUI.Instance_.CurretnPage - 1);
    }

    void OnHandleRight()
    {
        setInfo(ToyUI.Instance_.CurretnPage + 1);
    }

    void createObject(int ApprId)
    {
        // The same appearance, fully loaded, is kept and only its stand animation is replayed,
        // avoiding a reload.
        if (ro_ != null && ro_.cr.Apprid == ApprId && ro_.IsLoadOver)
        {
            ro_.PlayAni("stand");
            return;
        }
        if (ro_)
        {
            // Any other model is disposed before a new one replaces it.
            ro_.Dispose();
            ro_ = null;
        }
        ClientRole cr = new ClientRole(2);
        cr.Apprid = ApprId;
        ro_ = RoleObject.CreateGameObject(cr, true);
        ro_.defAcName = "stand";
        ro_.Setlayer(11);
        ro_.Transform.parent = ModelParent;
        ro_.Transform.localScale = Vector3.one;
        ro_.Transform.localEulerAngles = Vector3.zero;
        // These four appearance ids sit 1.78 units lower in ModelParent's local space; all others
        // sit at its origin.
        if (ApprId == 30594 || ApprId == 30588 || ApprId == 30598 || ApprId == 30600)
        {
            ro_.Transform.localPosition = new Vector3(0, -1.78f, 0);
        }
        else
        {
            ro_.Transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    void OnHandleFeed()
    {
        ToyUI.Instance_.openFeedWindow();
    }

    void OnHandleAmountFeed()
    {
        // Acts on the toy of the page ToyUI currently holds.
        Toy toy = MainPlayer.Instance.GetDisplayToy(ToyUI.Instance_.CurretnPage);
        if (toy == null) return;
        ToyLevelUpConfig config = toy.CurretnLeveConfig();
        if (MainPlayer.Instance.AmountIsEnough(config.AmountLevelUpCost))
        {
            // In edition type 2 the spend must be confirmed, and feeding runs only when the
            // dialog's first button is clicked.
            if (Global.edition_type == 2)
            {
                MainPlayer.Instance.CostAmountReconfirm(config.AmountLevelUpCost, om =>
                {
                    if (om.ct_ == CommonMsgBoxUI.ClickType.First)
                    {
                        MainPlayer.Instance.AmountFeedToy(toy.index);
                    }
                });
            }
            else
            {
                MainPlayer.Instance.AmountFeedToy(toy.index);
            }
        }
        else
        {
            // Too little currency skips feeding and shows the recharge prompt.
            GameMessgeUI.ShowAskRecharge();
        }
    }
}
