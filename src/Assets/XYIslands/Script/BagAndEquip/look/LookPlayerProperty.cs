/*
 * Writes a queried player's profile into labels in one pass: identity lines, title, group, fight
 * soul and official post, then combat and elemental stats, then cross-server battle records. Each
 * line is built from a localized text looked up through ErrorCodes, filled with a QueryPlayer
 * field. SetBaseProperty is the only public entry point, and it overwrites every label on each
 * call, so the panel can be reused for another player without clearing it.
 */
using UnityEngine;
using Games.GlobalDefine;

public class LookPlayerProperty : MonoBehaviour
{
    //基础信息
    public UILabel MPname;
    public UILabel MPlevel;
    public UILabel MPocc;
    public UILabel MPTitle;
    public UILabel MPFightSoul;
    public UILabel MPGroupName;
    public UILabel MPGuanZhi;    //官职

    public UILabel MPhp;
    public UILabel MPatt;
    public UILabel MPdef;
    public UILabel MPhit;
    public UILabel MPdodge;
    public UILabel MPcrit;
    public UILabel MPcritavo;

    public UILabel MPwindatt;
    public UILabel MPwindef;
    public UILabel MPfireatt;
    public UILabel MPfiredef;
    public UILabel MPthunderAtk;
    public UILabel MPthunderDef;

    public UILabel MCrossBattle1V1;
    public UILabel MCrossBattle3V3;
    void Start()
    {
        Debug.Log("LookPlayerProperty Start()");
    }

    public void SetBaseProperty(QueryPlayer infor_)
    {
        MPname.text = infor_.name_;
        MPlevel.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_LEVEL_VALUE, infor_.level_);
        MPocc.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_HONOR_VALUE, infor_.honor);

        // Title id 0 means no title and shows the localized "none" text; any other id is resolved
        // through the title manager.
        string strTitle = (infor_.title == 0) ? ErrorCodes.GetText(ErrorCodes.COMMON_NONE) : Global.title_mgr.GetReference(infor_.title).Name;
        MPTitle.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_TITLE_NAME, strTitle);

        // A null group name and an empty one both fall back to the "none" text inside the same
        // group-name format.
        if (string.IsNullOrEmpty(infor_.groupName_))
        {
            MPGroupName.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_GROUP_NAME, ErrorCodes.GetText(ErrorCodes.COMMON_NONE));
        }
        else
        {
            MPGroupName.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_GROUP_NAME, infor_.groupName_);
        }

        // With a main soul, the label takes the soul's name and its quality colour. Without one,
        // it resets to white so a previous player's colour does not linger.
        if (infor_.hasSoul())
        {
            MPFightSoul.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_SOUL_NAME, infor_.MainSoul.Prop.Name);
            MPFightSoul.color = ItemReference.GetColorByQuality(infor_.MainSoul.Prop.Quality);
        }
        else
        {
            MPFightSoul.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_SOUL_NAME, ErrorCodes.GetText(ErrorCodes.COMMON_NONE));
            MPFightSoul.color = Color.white;
        }
        MPGuanZhi.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_OFFICIALS_NAME, MiscCountryConfig.GetOfficialName(infor_.official_position));
        // Each stat line wraps its localized name in an NGUI colour tag, closed by [-], and
        // follows it with the value; hp shows current over maximum.
        MPhp.text = string.Format("[B9774B]{0}[-]:{1}/{2}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), infor_.hp_, infor_.maxHp_);
        MPatt.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), infor_.attack_);
        MPdef.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), infor_.def_);
        MPhit.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), infor_.hit_);
        MPdodge.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), infor_.dodge_);
        MPcrit.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), infor_.crit_);
        MPcritavo.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), infor_.critvoid_);

        MPwindatt.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), infor_.windattack_);
        MPwindef.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), infor_.winddef_);
        MPfireatt.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), infor_.fireattack_);
        MPfiredef.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), infor_.firedef_);
        MPthunderAtk.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), infor_.thuderattack_);
        MPthunderDef.text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), infor_.thuderdef_);

        // zongchang is matches played, shengli is wins and zhandou is the win rate as a truncated
        // whole percent; for example, 7 wins of 9 gives 77.77, shown as 77.
        int zhandou = 0;
        int shengli = 0;
        int zongchang = 0;

        if (infor_.crossBattle1V1 != null)
        {
            zongchang = infor_.crossBattle1V1.pkCount;
            shengli = infor_.crossBattle1V1.winCount;
        }
        // Zero matches, including a missing record, skip the division and leave the rate at 0.
        if (zongchang != 0)
        {
            zhandou = (int)(shengli * 100.0f / zongchang);
        }

        MCrossBattle1V1.text = string.Format(ErrorCodes.GetText(ErrorCodes.CROSSBATTLE_1V1_PROPETY), zongchang, zhandou);

        // Reset so that a missing 3v3 record shows zeros instead of the 1v1 numbers.
        zhandou = shengli = zongchang = 0;
        if (infor_.crossBattle3V3 != null)
        {
            zongchang = infor_.crossBattle3V3.pkCount;
            shengli = infor_.crossBattle3V3.winCount;
        }
        if (zongchang != 0)
        {
            zhandou = (int)(shengli * 100.0f / zongchang);
        }

        MCrossBattle3V3.text = string.Format(ErrorCodes.GetText(ErrorCodes.CROSSBATTLE_3V3_PROPETY), zongchang, zhandou);
    }
}
