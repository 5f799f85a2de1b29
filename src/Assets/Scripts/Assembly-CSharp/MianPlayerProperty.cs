/*
 * Fills the main player's property panel. The base section holds level, honor, title, fight soul,
 * group, official post, month card score, experience and cross-server match records. The combat
 * section's short labels mirror the matching _more detail labels. Awake fills all labels once,
 * then subscribes to soul changes and to a fixed list of base-property types. BasePropertyChanged
 * redraws only the labels tied to the changed type, or the whole base section for level, honor,
 * official post and experience. Both subscriptions stay live until OnDestroy, even while the panel
 * is hidden.
 */
using UnityEngine;

public class MianPlayerProperty : MonoBehaviour
{
    public UILabel MPlevel;
    public UILabel MPocc;
    public UILabel MPTitle;
    public UILabel MPFightSoul;
    public UILabel MPGroupName;
    public UILabel MPOfficial;
    public UILabel MPMonthCardScore;

    public UILabel MPhp;
    public UILabel MPatt;
    public UILabel MPdef;
    public UILabel MPhit;
    public UILabel MPdodge;
    public UILabel MPcrit;
    public UILabel MPRandom;

    public UILabel MPhp_more;
    public UILabel MPatt_more;
    public UILabel MPdef_more;
    public UILabel MPhit_more;
    public UILabel MPdodge_more;
    public UILabel MPcrit_more;
    public UILabel MPcritavo_more;
    public UILabel MPwindatt_more;
    public UILabel MPwindef_more;
    public UILabel MPfireatt_more;
    public UILabel MPfiredef_more;
    public UILabel MPthunderAtk_more;
    public UILabel MPthunderDef_more;

    public UILabel MPexp;
    public GameObject MoreProperty;
    
    // 跨服
    public UILabel MCrossBattle1V1;
    public UILabel MCrossBattle3V3;

    /// <summary>
    /// Set in Awake, so OnEnable refreshes the base section only once the object has been awakened.
    /// </summary>
    private bool _awaked = false;

    /// <summary>
    /// Copies one elemental attack detail label into MPRandom by occupation: 0 takes the fire
    /// attack text, 1 the wind attack text, and any other value the thunder attack text. It reads
    /// the _more labels' current text, so it must run after they are filled. That is why it sits at
    /// the end of Awake and after each elemental attack update in BasePropertyChanged.
    /// </summary>
    void SetRandomText()
    {
        if (MainPlayer.Instance.Occupation == 0) MPRandom.text = MPfireatt_more.text;
        else if (MainPlayer.Instance.Occupation == 1) MPRandom.text = MPwindatt_more.text;
        else MPRandom.text = MPthunderAtk_more.text;
    }

    /// <summary>
    /// Rebuilds every base-section label from MainPlayer.Instance and leaves the combat labels
    /// alone. A title id of 0, a missing fight soul and a GroupSn not above 0 all show the shared
    /// none text.
    /// </summary>
    private void UpdateBaseProperty()
    {
        MPlevel.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_LEVEL_VALUE, MainPlayer.Instance.Level);
        MPocc.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_HONOR_VALUE, MainPlayer.Instance.Honor);
        string title = MainPlayer.Instance.title == 0 ? ErrorCodes.GetText(ErrorCodes.COMMON_NONE) : Global.title_mgr.GetReference(MainPlayer.Instance.title).Name;
        MPTitle.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_TITLE_NAME, title);
        MPMonthCardScore.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_MONTHCARD_SCORE, MainPlayer.Instance.MonthCardScore);
        
        if (MainPlayer.Instance.MainSoul == null)
        {
            MPFightSoul.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_SOUL_NAME, ErrorCodes.GetText(ErrorCodes.COMMON_NONE));
			MPFightSoul.color = Color.white;
        }
        else
        {
            MPFightSoul.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_SOUL_NAME, MainPlayer.Instance.MainSoul.Prop.Name);
			// The soul name is tinted by its item quality. With no soul the label goes back to
			// white, so an earlier quality colour does not linger.
			MPFightSoul.color = ItemReference.GetColorByQuality(MainPlayer.Instance.MainSoul.Prop.Quality);
        }
        if (MainPlayer.Instance.GroupSn > 0)
        {
            MPGroupName.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_GROUP_NAME, MainPlayer.Instance.GroupName);
        }
        else
        {
            MPGroupName.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_GROUP_NAME, ErrorCodes.GetText(ErrorCodes.COMMON_NONE));
        }

        MPOfficial.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_OFFICIALS_NAME, MiscCountryConfig.GetOfficialName(MainPlayer.Instance.official_position));

        MPexp.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_EXP_VALUE, string.Format("{0}/{1}", MainPlayer.Instance.Exp.ToString(), MainPlayer.Instance.RoleRef.nextlevelexp));

        // 跨服属性
        int total = MainPlayer.Instance.CrossBattle1V1Data.pkCount;
        int ratio = 0;
        if (total != 0) ratio = (int)(MainPlayer.Instance.CrossBattle1V1Data.winCount * 100f / total);
        MCrossBattle1V1.text = string.Format(ErrorCodes.GetText(ErrorCodes.CROSSBATTLE_1V1_PROPETY), total, ratio);
        // Reset before the 3v3 record so that a zero-match 3v3 total does not show the 1v1 ratio.
        ratio = 0;
        total = MainPlayer.Instance.CrossBattle3V3Data.pkCount;
        if(total != 0) ratio = (int)(MainPlayer.Instance.CrossBattle3V3Data.winCount * 100f / total);
        MCrossBattle3V3.text = string.Format(ErrorCodes.GetText(ErrorCodes.CROSSBATTLE_3V3_PROPETY), total, ratio);
    }
    
    void Awake()
    {
        _awaked = true;
        UpdateBaseProperty();
        // The month card score is shown only for edition types 0 and 1 and is hidden for any other
        // value.
        MPMonthCardScore.gameObject.SetActive( Global.edition_type == 0 || Global.edition_type == 1);

        // Each combat label is NGUI markup that colours the localized stat name and then appends
        // ":value". Life shows current and maximum, e.g. name:350/500. The short label copies the
        // finished detail text, so the two stay identical.
        MPhp_more.text = string.Format("[B9774B]{0}[-]:{1}/{2}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), MainPlayer.Instance.Hp, MainPlayer.Instance.MaxHp);
        MPhp.text = MPhp_more.text;
        MPatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), MainPlayer.Instance.NormalAtk);
        MPatt.text = MPatt_more.text;
        MPdef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), MainPlayer.Instance.NormalDef);
        MPdef.text = MPdef_more.text;
        MPhit_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), MainPlayer.Instance.Hit);
        MPhit.text = MPhit_more.text;
        MPdodge_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), MainPlayer.Instance.Dodge);
        MPdodge.text = MPdodge_more.text;
        MPcrit_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), MainPlayer.Instance.Crit);
        MPcrit.text = MPcrit_more.text;
        // Crit avoid and the elemental stats have detail labels only, with no short copy.
        MPcritavo_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), MainPlayer.Instance.CritAvoid);
        MPwindatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), MainPlayer.Instance.WindAtk);
        MPwindef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), MainPlayer.Instance.WindDef);
        MPfireatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), MainPlayer.Instance.FireAtk);
        MPfiredef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), MainPlayer.Instance.FireDef);
        MPthunderAtk_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), MainPlayer.Instance.ThunderAtk);
        MPthunderDef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), MainPlayer.Instance.ThunderDef);

        SetRandomText();
        MainPlayer.OnSoulChanged += OnSoulChange;
        // Every type listed here has a case in BasePropertyChanged. A new type needs a case there
        // and the same entry in OnDestroy's list, or its registration would outlive this panel.
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, new[]
        {
            CreatureBaseInfo.Level,
			CreatureBaseInfo.HP, CreatureBaseInfo.MaxHP, 
			CreatureBaseInfo.NormalAtk, CreatureBaseInfo.NormalDef, CreatureBaseInfo.Hit, CreatureBaseInfo.Dodge,CreatureBaseInfo.Crit,
            CreatureBaseInfo.CritAvoid, CreatureBaseInfo.WinAtk, CreatureBaseInfo.WinDef, CreatureBaseInfo.FireAtk, CreatureBaseInfo.FireDef,
            CreatureBaseInfo.ThunderAtk, CreatureBaseInfo.ThunderDef, CreatureBaseInfo.ROLE_PROP_EXP, CreatureBaseInfo.ROLE_PROP_HONOR, CreatureBaseInfo.OfficialPosition
        });
    }

    void OnDestroy()
    {
        // Uses the same type list as Awake, so no registration is left pointing at the destroyed
        // panel.
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, new[]
        {
            CreatureBaseInfo.Level,
			CreatureBaseInfo.HP, CreatureBaseInfo.MaxHP, 
			CreatureBaseInfo.NormalAtk, CreatureBaseInfo.NormalDef, CreatureBaseInfo.Hit, CreatureBaseInfo.Dodge,CreatureBaseInfo.Crit,
            CreatureBaseInfo.CritAvoid, CreatureBaseInfo.WinAtk, CreatureBaseInfo.WinDef, CreatureBaseInfo.FireAtk, CreatureBaseInfo.FireDef,
            CreatureBaseInfo.ThunderAtk, CreatureBaseInfo.ThunderDef, CreatureBaseInfo.ROLE_PROP_EXP, CreatureBaseInfo.ROLE_PROP_HONOR, CreatureBaseInfo.OfficialPosition
        });
        MainPlayer.OnSoulChanged -= OnSoulChange;
    }

    /// <summary>
    /// Refreshes the base section each time the panel is shown. Title, group, month card and
    /// cross-server records are not in the subscribed type list, so they may have changed while the
    /// panel was hidden.
    /// </summary>
    void OnEnable()
    {
        if (_awaked)
        {
            UpdateBaseProperty();
        }
    }

    /// <summary>
    /// Shows the detail panel that holds the _more labels, and CloseMorePropertyFace hides it
    /// again. The labels inside keep updating while it is hidden.
    /// </summary>
    void OpenMorePropertyFace()
    {
        MoreProperty.SetActive(true);
    }

    void OpenBagUI()
    {
        MainPlayerUI.OpenBagUI();
    }

    void CloseMorePropertyFace()
    {
        MoreProperty.SetActive(false);
    }

    /// <summary>
    /// The index arguments are ignored, and the label is rebuilt from MainPlayer.Instance.MainSoul.
    /// This handler writes the bare name or the none text, whereas UpdateBaseProperty wraps it in
    /// COMMON_SOUL_NAME. The next base refresh restores that wrapper.
    /// </summary>
    private void OnSoulChange(int index1, int index2)
    {
        if (MainPlayer.Instance.MainSoul == null)
        {
            MPFightSoul.text = ErrorCodes.GetText(ErrorCodes.COMMON_NONE);
			MPFightSoul.color = Color.white;
        }
        else
        {
            MPFightSoul.text = MainPlayer.Instance.MainSoul.Prop.Name;
			MPFightSoul.color = ItemReference.GetColorByQuality(MainPlayer.Instance.MainSoul.Prop.Quality);
        }
    }

	/// <summary>
	/// Events for any role other than the main player are dropped. Each combat type rewrites only
	/// its own labels from the current MainPlayer value, so oldValue is not used. Level, honor,
	/// official post and experience rebuild the whole base section.
	/// </summary>
	private void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
	{
		if (cr != MainPlayer.Instance)
		{
            return;
		}

	    switch (stateType)
	    {
	        case CreatureBaseInfo.Level:
	        case CreatureBaseInfo.ROLE_PROP_HONOR:
            case CreatureBaseInfo.OfficialPosition:
	        case CreatureBaseInfo.ROLE_PROP_EXP:
	            UpdateBaseProperty();
                break;

	        case CreatureBaseInfo.HP:
	        case CreatureBaseInfo.MaxHP:
                // Either HP or max HP redraws the combined current/max text, and one string is
                // assigned to both the short and the detail label.
                MPhp.text = MPhp_more.text = string.Format("[B9774B]{0}[-]:{1}/{2}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), MainPlayer.Instance.Hp, MainPlayer.Instance.MaxHp);
                break;

            case CreatureBaseInfo.NormalDef:
                MPdef.text = MPdef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), MainPlayer.Instance.NormalDef);
                break;

	        case CreatureBaseInfo.NormalAtk:
                MPatt.text = MPatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), MainPlayer.Instance.NormalAtk);
                break;

            case CreatureBaseInfo.Hit:
                MPhit.text = MPhit_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), MainPlayer.Instance.Hit);
                break;

            case CreatureBaseInfo.Dodge:
                MPdodge.text = MPdodge_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), MainPlayer.Instance.Dodge);
                break;

            case CreatureBaseInfo.Crit:
                MPcrit_more.text = MPcrit.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), MainPlayer.Instance.Crit);
                break;

            case CreatureBaseInfo.CritAvoid:
                MPcritavo_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), MainPlayer.Instance.CritAvoid);
                break;

            // Each elemental attack case also calls SetRandomText after updating its detail label,
            // so MPRandom picks up the new text for whichever element the occupation selects.
            case CreatureBaseInfo.WinAtk:
                MPwindatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), MainPlayer.Instance.WindAtk);
                SetRandomText();
                break;

            case CreatureBaseInfo.WinDef:
                MPwindef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), MainPlayer.Instance.WindDef);
                break;

            case CreatureBaseInfo.FireAtk:
                MPfireatt_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), MainPlayer.Instance.FireAtk);
                SetRandomText();
                break;

            case CreatureBaseInfo.FireDef:
                MPfiredef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), MainPlayer.Instance.FireDef);
                break;

            case CreatureBaseInfo.ThunderAtk:
                MPthunderAtk_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), MainPlayer.Instance.ThunderAtk);
                SetRandomText();
                break;

            case CreatureBaseInfo.ThunderDef:
                MPthunderDef_more.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), MainPlayer.Instance.ThunderDef);
                break;

	    }
	}
    

}
