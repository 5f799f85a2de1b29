/*
 * Displays the queried player's mount when enabled: a 3D model of its appearance under
 * PetModelParent_, the advance name and level, fight value, a max-level marker and the mount's
 * total attributes. OnEnable drives the three updates, reading everything from the QueryPlayer
 * singleton. The model persists across enables in Pet_ro until OnDestroy disposes it.
 */
using UnityEngine;
using Games.GlobalDefine;

public class LookPet : MonoBehaviour
{
    public GameObject MaxMark_;

    public UILabel PetName_;
    public UILabel FightValue_;
    public UILabel Hp_;
    public UILabel Att_;
    public UILabel Def_;
    public UILabel Hit_;
    public UILabel Avo_;
    public UILabel Cri_;
    public UILabel AvoCri_;

    public UILabel WindAtt_;
    public UILabel FireAtt_;
    public UILabel ThunderAtt_;
    public UILabel WindDef_;
    public UILabel FireDef_;
    public UILabel ThunderDef_;

    public UILabel PetLevel_;
    public GameObject PetPosParent_;
    public GameObject PetModelParent_;

    /// <summary>
    /// Pet_ro is the mount model kept between enables; HorseApprid records the appearance id it was
    /// built from.
    /// </summary>
    RideObject Pet_ro;
    int HorseApprid;

    void OnEnable()
    {
        CreatePetModel(QueryPlayer.GetInstance().horseApprId, PetModelParent_.transform, ref Pet_ro);
        UpdatePetName();
        UpdateTotalPetProperty();
    }

    void OnDestroy()
    {
        if (Pet_ro)
        {
            Pet_ro.Dispose();
            Pet_ro = null;
        }
    }

    void UpdateTotalPetProperty()
    {
        HorseProperty mp = QueryPlayer.GetInstance().horse.GetAllProperty();
        // With no property set, all attribute labels keep whatever text they already had.
        if (mp == null)
            return;

        Hp_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, mp.max_hp.ToString());
        Att_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ATT_LABEL, mp.atk.ToString());
        Def_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_DEF_LABEL, mp.def.ToString());
        Hit_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HIT_LABEL, mp.hit.ToString());
        Avo_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIOD_LABEL, mp.dodge.ToString());
        Cri_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, mp.crit.ToString());
        AvoCri_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, mp.crit_avoid.ToString());

        WindAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_WIND_ATT_LABEL, mp.wind_atk.ToString());
        FireAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_FIRE_ATT_LABEL, mp.fire_atk.ToString());
        ThunderAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_THUNDER_ATT_LABEL, mp.thunder_atk.ToString());
        WindDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_WIND_DEF_LABEL, mp.wind_def.ToString());
        FireDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_FIRE_DEF_LABEL, mp.fire_def.ToString());
        ThunderDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_THUNDER_DEF_LABEL, mp.thunder_def.ToString());
    }

    void UpdatePetName()
    {
        // The advance level directly indexes the configured horse avatar list for the display
        // name.
        int horseadvancelv = QueryPlayer.GetInstance().horse.AdvanceLevel_;
        PetName_.text = Global.config.horse_avatar.horses[horseadvancelv].horse_name;
        // The Thailand edition prints the level as digits; other editions convert it with
        // XYIntegerToChinese.
        if (Global.edition_type == (int)LangType.Thailand)
        {
            PetLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.Pet_AdvanceLevel), horseadvancelv);
        }
        else
        {
            PetLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.Pet_AdvanceLevel), XYIntegerToChinese.General.Execute(horseadvancelv));
        }
        FightValue_.text = string.Format(ErrorCodes.GetText(ErrorCodes.Pet_FightValue), QueryPlayer.GetInstance().ProcessHorseFightValue());

        // If no advance config exists for the next level, the mount is at its top level and the
        // max marker is shown.
        int exp = 0, quality = 0, star = 0;
        bool ret = MiscHorse.GetHorseAdvanceConfig(horseadvancelv + 1, ref exp, ref quality, ref star);
        MaxMark_.SetActive(!ret);
    }

    private void CreatePetModel(int HorseApprid, Transform parent, ref RideObject horse)
    {
        // An existing model with a "stand" clip is cross-faded back to it, whether or not it is
        // replaced below.
        if (horse && horse.Animation && horse.Animation["stand"])
        {
            horse.Animation.CrossFade("stand");
        }
        // The model is rebuilt when it is missing, not finished loading, built for another
        // appearance or parented elsewhere; otherwise the existing one is reused.
        if (null == horse || horse.IsLoadOver == false || horse.HorseApprid != HorseApprid || horse.Transform.parent != parent)
        {
            if (horse)
            {
                horse.Dispose();
                horse = null;
            }
            // An appearance id of -1 leaves no model once the old one is disposed.
            if (HorseApprid != -1)
            {
                horse = new RideObject(ResourceManager.GetRoleConfig(HorseApprid));
                horse.Setlayer(11);
                horse.Transform.parent = parent;
                horse.Transform.localScale = Vector3.one;
                horse.Transform.localEulerAngles = Vector3.zero;
                horse.Transform.localPosition = new Vector3(0, 0, 0);

                // The parameter shadows the field, hence the this. prefix to store the appearance
                // id that was built.
                this.HorseApprid = horse.HorseApprid;
            }
        }
    }
}
