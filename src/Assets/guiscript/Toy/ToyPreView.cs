/*
 * Previews every toy type from Global.toy_mgr at its final level and star entry: stats, the shared
 * skill set at level 100, the model and how many pieces the player holds. setInfo builds the skill
 * slots and the list once, then shows CurrentToy. Clicking a list entry calls OnToySelect through
 * ToyPreViewItem's SendMessage, which refreshes the panel and the get button.
 */
using UnityEngine;

public class ToyPreView : MonoBehaviour
{
    public UITexture TextureBg;
    public UILabel[] PropertyLabel = new UILabel[9];
    public UILabel NameLabel;
    public UILabel QualityLabel;

    public Transform ModelParent;
    RoleObject ro_;

    /// <summary>
    /// Filled from the first Skills.Length entries of ToyProxy.config.skillConfig.
    /// </summary>
    public ToySkillItem[] Skills = new ToySkillItem[9];
    public UILabel PieceLabel;
    public DisAbleButtonWithBKChange ButtonGet;
    public UIGrid ToyContainer;
    public GameObject ToyTemplate;

    ToyReference CurrentToy;
    /// <summary>
    /// Keeps setSkills a one-time setup across reopenings.
    /// </summary>
    bool setskillbefore = false;

    void OnEnable()
    {
        if (!TextureBg.gameObject.activeInHierarchy)
        {
            XYSingleAssetLoader.AsyncLoad("res/gui/chongwutujianbeijing.tex", new AsyncLoadRequest.AsyncLoadCallBack(this.OnBgLoaded), null, false);
        }
    }

    void OnBgLoaded(object context, Object res)
    {
        TextureBg.mainTexture = res as Texture;
        TextureBg.gameObject.SetActive(true);
    }

    public void setInfo()
    {
        gameObject.SetActive(true);

        setSkills();
        setToys();
        // On the first build this is the first listed toy; on later openings it is the last one
        // selected.
        if (CurrentToy != null)
            OnToySelect(CurrentToy);

    }

    void setSkills()
    {
        if (setskillbefore) return;
        setskillbefore = true;

        SkillReference refe;
        // Preview skills are always shown at level 100.
        int level = 100;
        ToyConfig config = ToyProxy.config;
        for (int i = 0; i < Skills.Length; i++)
        {
            refe = Global.sr_mgr.GetReference(config.skillConfig[i].skillID);
            // A skill id that resolves to no reference leaves that slot as it was.
            if (refe == null) continue;
            Skills[i].SetInfo(refe, level);
        }
    }

    void setToys()
    {
        // Existing children mean the list was built already, so reopening keeps the old entries
        // and selection.
        if (ToyContainer.transform.GetChildCount() > 0)
            return;

        bool issetselect = false;

        Global.toy_mgr.ForEach(refe =>
        {
            GameObject obj = NGUITools.AddChild(ToyContainer.gameObject, ToyTemplate);
            obj.SetActive(true);
            ToyPreViewItem item = obj.GetComponent<ToyPreViewItem>();
            if (item != null)
            {
                item.setInfo(refe);
            }
            // Only the first toy enumerated is checked and made CurrentToy.
            if (!issetselect)
            {
                UICheckbox box = item.GetComponent<UICheckbox>();
                if (box)
                    box.isChecked = true;
                CurrentToy = refe;
                issetselect = true;
            }
        });
        // Lays out the freshly added children in the grid.
        ToyContainer.Reposition();
    }

    void OnToySelect(ToyReference refe)
    {
        if(refe == null)return ;
        CurrentToy = refe;

        NameLabel.text = refe.Name;

        QualityLabel.text = ItemReference.GetColorStrByQulity(refe.Quality) + ItemReference.GetColorDisplayByQuality(refe.Quality) + "[-]";
        // Stats come from the last level entry and the last star entry, so the preview shows the
        // final values.
        ToyLevelUpConfig config = refe.LevelConfig[refe.LevelConfig.Length - 1];
        int param = refe.StarLevelConfig[refe.StarLevelConfig.Length - 1].StarPropertyParam;
        int tmp = (int)(config.max_hp * (param / 10000.0f));
        PropertyLabel[(int)CommonProperty.PropertyType.MaximumHP].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), tmp);
        tmp = (int)(config.atk * (param / 10000.0f));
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
        tmp = (int)(config.fire_atk * (param / 10000.0f));
        // Fire attack and defence go to fixed slots 7 and 8 rather than enum indexes, as this
        // array holds only nine labels.
        PropertyLabel[7].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), tmp);
        tmp = (int)(config.fire_def * (param / 10000.0f));
        PropertyLabel[8].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), tmp);
        createObject(config.ApprId);
        // Pieces held come from the bag and are compared with the pieces the toy needs.
        int count = MainPlayer.Instance.BagGetAvailableCount(CurrentToy.NeedDebrisItemId);
        int needCount = CurrentToy.NeedDebrisItemCount;
        PieceLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.TOY_PIECE, count, needCount);
        // Example: 3 pieces of 10 needed disables the button with sprite btn_map_1; 10 or more
        // enables it with btn_map.
        ButtonGet.SetEnabled(count >= needCount, count >= needCount ? "btn_map" : "btn_map_1");
    }

    void createObject(int ApprId)
    {
        if (ro_ != null && ro_.cr.Apprid == ApprId && ro_.IsLoadOver)
        {
            ro_.PlayAni("stand");
            return;
        }
        if (ro_)
        {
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
        if (ApprId == 30594 || ApprId == 30588 || ApprId == 30598 || ApprId == 30600)
        {
            ro_.Transform.localPosition = new Vector3(0, -1.78f, 0);
        }
        else
        {
            ro_.Transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    void OnHandleGet()
    {
        // When the player already displays 10 toys, a prompt is shown and no request is sent.
        if (MainPlayer.Instance.DisplayToysCount == 10)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.TOY_FULL_PROMPT, false, 0, 40, 1.5f);
            return;
        }
        MainPlayer.Instance.GetNewToy(CurrentToy.ID);
    }
}
