/*
 * Drives the wing panel, which has four tabs: a base view, star upgrading (WingUp), advancing, and
 * an appearance preview. The static Wing_state picks the tab that OnEnable restores. Each tab
 * handler toggles its panel groups, fills labels from MainPlayer.Instance.wing and
 * Global.config.wing_config, and builds a 3D character model through CreateWingModel into ro_,
 * plus ro_Next for the advance comparison. MainPlayer events subscribed in Awake refresh the
 * labels, and the two result handlers also keep the auto-repeat loops going through Invoke.
 * OnDisable disposes the models, resets to the base tab and stops both auto loops.
 */
using System;
using UnityEngine;
using xys.ui.window;

public class WingUI : MonoBehaviour
{
    /// <summary>
    /// OnEnable and OnDisable compare each value's integer with the index into menus. The enum
    /// order must therefore match the checkbox order: Wing=0, WingUp=1, WingAdvance=2, Preview=3.
    /// </summary>
    public enum WingMenu
    {
        Wing,
        WingUp,
        WingAdvance,
        Preview,
    }

    //显示3D相机
    public Camera Camera_;

    public GameObject CommonFace;

    public GameObject MaxMark_;
    public GameObject AllpropertyParent;
    public GameObject PropertyParent_;
    public GameObject NextPropertyParent_;
    public GameObject WingPosParent_;
    public GameObject WingModelParent_;
    public UICheckbox[] menus;

    /// <summary>
    /// Public and static, so other code can set it before the panel is enabled to choose the
    /// starting tab. OnDisable sets it back to Wing, so it does not carry over between openings on
    /// its own.
    /// </summary>
    public static WingMenu Wing_state = WingMenu.Wing;

    /// <summary>
    /// A single flag serves both the auto-advance and the auto-star loops. Every tab handler calls
    /// both Stop methods, so switching tabs clears it.
    /// </summary>
    bool auto;

    /// <summary>
    /// The player model showing the current wing. Each tab re-parents or rebuilds it through
    /// CreateWingModel, and OnDisable, OnDestroy and tab changes dispose it.
    /// </summary>
    RoleObject ro_;

    /// <summary>
    /// Second model, showing the next advance level beside ro_ in the advance tab. UpdateModels
    /// disposes it once the advance level is at max.
    /// </summary>
    RoleObject ro_Next;

    public UILabel WingName_;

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

    public UILabel WingAdvanceLevel_;

    public UILabel WingLevel_;

    public GameObject HelpDescFace;

    public GameObject OnWingBtn;

    public GameObject closeBtn;

    public UILabel OnWingLabel;

    public UILabel WingNextLevel_;

    public UILabel WingNextName_;

    public UILabel WingCurrentName_;

    public UILabel Needmat;

    public UILabel Hp_up_;

    public UILabel Att_up_;

    public UILabel Def_up_;

    public UILabel Hit_up_;

    public UILabel Avo_up_;

    public UILabel Cri_up_;

    public UILabel AvoCri_up_;

    public UILabel WindAtt_up_;

    public UILabel FireAtt_up_;

    public UILabel ThunderAtt_up_;

    public UILabel WindDef_up_;

    public UILabel FireDef_up_;

    public UILabel ThunderDef_up_;

    public GameObject modelParent;

    public GameObject modelParent1;

    public GameObject MaxAdvanceParent;

    public UIImageButton AdvanceBtn_;

    public UIImageButton AdvanceAutoBtn_;

    private GameObject AdvancEffect_;

    public Transform AdvancEffect_Parent;

    public UILabel autoAdvBtnLabel;
    //星级进阶
    public UISprite[] WingUpMark;

    public UILabel WingUpFightvalue;

    public UILabel WingUpPropertylevel;

    public UILabel WingUphp;

    public UILabel WingUphpnNext;

    public UILabel WingUpatt;

    public UILabel WingUpattNext;

    public UILabel WingUpdef;

    public UILabel WingUpdefNext;

    public UILabel WingUphit;

    public UILabel WingUphitNext;

    public UILabel WingUpavo;

    public UILabel WingUpavoNext;

    public UILabel WingUpavocri;

    public UILabel WingUpavocriNext;

    public UILabel WingUpcri;

    public UILabel WingUpcriNext;

    public UILabel WingUpwindatt;

    public UILabel WingUpwindattNext;

    public UILabel WingUpwinddef;

    public UILabel WingUpwinddefNext;

    public UILabel WingUpfireatt;

    public UILabel WingUpfireattNext;

    public UILabel WingUpfiredef;

    public UILabel WingUpfiredefNext;

    public UILabel WingUpthunderatt;

    public UILabel WingUpthunderattNext;

    public UILabel WingUpthunderdef;

    public UILabel WingUpthunderdefNext;

    public UILabel WingUpneedMaterial;

    //星级进阶幸运条
    public UISprite WingLuckyBar;
    /// <summary>
    /// Bar x-scale reached when starLukcy equals the configured max. UpdateWingUpDate scales the
    /// bar by the fraction filled.
    /// </summary>
    public float LuckyLength;
    public UILabel WingLuckyValue;

    public UILabel succeedRate;

    public GameObject MaxLevelNotice;

    public GameObject MaxLevelParent;

    public UIGrid WingUpgrid;

    public UIImageButton UpBtn_;

    public UIImageButton UpAutoBtn_;

    public UILabel autoUpBtnLabel;

    public UILabel Wingname;

    public Transform model_tf;
    public UIImageButton forntBtn;
    public UIImageButton backBtn;

    /// <summary>
    /// Appearance index shown by the Preview tab. Front and Back clicks keep it at 1 or above, so
    /// apprConfig[0] is never previewed.
    /// </summary>
    int PreviewLevel_ = 1;

    /// <summary>
    /// These subscriptions last for the whole object lifetime, not just while enabled. The handlers
    /// therefore also run while the panel is hidden, unlike the bag-item handler, which
    /// OnEnable/OnDisable attach and detach.
    /// </summary>
    void Awake()
    {
        MainPlayer.Instance.OnWingAdvanceEvent += AdvanceResult;
        MainPlayer.Instance.OnWingUpEvent += WingUpResult;
        MainPlayer.Instance.OnWingEvent += ChangeWing;
    }

    void OnDestroy()
    {
        MainPlayer.Instance.OnWingEvent -= ChangeWing;
        MainPlayer.Instance.OnWingAdvanceEvent -= AdvanceResult;
        MainPlayer.Instance.OnWingUpEvent -= WingUpResult;

        // OnDisable normally runs first and has already disposed and nulled these fields, so these
        // checks skip a second Dispose.
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }

        if (ro_Next)
        {
            ro_Next.Dispose();
            ro_Next = null;
        }
    }

    void OnEnable()
    {
        MainPlayer.OnObtainNewItemAction += OnNewItemToBag;
        // Sync the checkboxes to Wing_state before running the tab handler, so the highlighted tab
        // matches the layout being restored.
        for (int i = 0; i < menus.Length; ++i)
        {
            menus[i].isChecked = (int)Wing_state == i;
        }

        // The handler is called directly with true, which runs the same setup as a user click on
        // that tab.
        if (Wing_state == WingMenu.Wing)
        {
            WingBaseClick(true);
        }
        else if (Wing_state == WingMenu.WingAdvance)
        {
            WingAdvanceClick(true);
        }
        else if (Wing_state == WingMenu.WingUp)
        {
            WingUpClick(true);
        }
        else if (Wing_state == WingMenu.Preview)
        {
            PreviewClick(true);
        }
    }

    void OnDisable()
    {
        MainPlayer.OnObtainNewItemAction -= OnNewItemToBag;
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }

        if (ro_Next)
        {
            ro_Next.Dispose();
            ro_Next = null;
        }

        // Reset so the next opening starts on the base tab, and uncheck the other checkboxes to
        // match.
        Wing_state = WingUI.WingMenu.Wing;
        for (int i = 0; i < menus.Length; ++i)
        {
            menus[i].isChecked = (int)Wing_state == i;
        }

        // Stopping here also cancels any pending Invoke of OnAdvance or OnWingUp, so no request is
        // sent after the panel is hidden.
        StopAutoAdvance();
        StopAutoWingUp();
    }

    /// <summary>
    /// Items classified as Material refresh the star-upgrade section whatever tab is active. Any
    /// other item refreshes the advance data only while the advance tab is shown.
    /// </summary>
    void OnNewItemToBag(ClientItem item, int addCount, int logtype)
    {
        if (item == null)
        {
            return;
        }
        if (item.reference.IK1 == (int)ClientItem.EClassify.Material)
        {
            UpdateWingUpDate();
        }
        else if (Wing_state == WingMenu.WingAdvance)
        {
            UpdateAdvanceData();
        }
    }

    /// <summary>
    /// Hiding the object triggers OnDisable, which tears down the models and auto loops.
    /// </summary>
    void Close()
    {
        // 处理一次新手引导后关闭关闭按钮
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideUI.EnumNoviceGuideAction.NGA_WingUI))
        {
            NoviceGuideUI.SetNoviceAction(-1);
        }

        gameObject.SetActive(false);
    }

    /// <summary>
    /// Static entry point. When the wing function is not open it only shows a prompt, formatted
    /// with the fixed value 35 and the wing text, and opens nothing.
    /// </summary>
    public static void OpenWingUI()
    {
        if (!FuncOpenDefine.IsOpen((int)FuncOpenDefine.KeyId.Wing))
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_LEVEL),
                35,
                ErrorCodes.GetText(ErrorCodes.WING)));
            return;
        }

        // The window is shown from the callback passed to TryGetExtData for the wing ext type
        // rather than directly, so opening depends on that callback being invoked.
        MainPlayer.Instance.TryGetExtData((int)EMExtType.MET_WING, delegate
        {
            //打开UI
            WindowControl.ShowWindowWithCheckCoExist((int)WindowControl.EWindow.W_WingUI);
        });
    }

    /// <summary>
    /// Checkbox callback. Only the checked call (active true) does any work; the unchecked call for
    /// the tab being left is ignored.
    /// </summary>
    void WingBaseClick(bool active)
    {
        if (active)
        {
            if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideUI.EnumNoviceGuideAction.NGA_WingUI))
            {
                NoviceGuideUI.SetGuideUI_static(Camera_, OnWingBtn, "WingRest", this.gameObject,
                    NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClickOnWingStr), true);
            }

            Wing_state = WingMenu.Wing;

            MaxMark_.SetActive(false);
            NextPropertyParent_.SetActive(false);
            AllpropertyParent.SetActive(true);
            CommonFace.SetActive(true);
            PropertyParent_.SetActive(true);
            WingPosParent_.SetActive(true);
            // The star tab shifts this parent to x=-100, so it is centred again here.
            WingPosParent_.transform.localPosition = Vector3.zero;

            UpdateWingName();
            UpdateTotalPetProperty();

            // Builds the model at the current advance level. If a loaded model already sits under
            // WingModelParent_, it is reused and only restarts its stand animation.
            CreateWingModel(WingModelParent_.transform, ref ro_, MainPlayer.Instance.wing.advanceLevel);

            // Only refreshes the equip/unequip button text from IsWingState.
            ChangeWing();

            WingLevel_.text = MainPlayer.Instance.wing.StarStep.ToString();

            FightValue_.text = string.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE) + ":{0}", MainPlayer.Instance.ProcessWingFightValue());

            // Switching tabs ends either auto loop, so a repeated request never runs behind a
            // different tab.
            StopAutoAdvance();
            StopAutoWingUp();
        }
    }

    /// <summary>
    /// Writes the thirteen property labels through localized format strings. A null config returns
    /// early and leaves the previous texts in place.
    /// </summary>
    void UpdateProperty(RolePropertyConfig wingpro)
    {
        if (wingpro == null)
        {
            return;
        }
        Hp_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, wingpro.max_hp);

        Att_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_ATT_LABEL, wingpro.atk);

        Def_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_DEF_LABEL, wingpro.def);

        Hit_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HIT_LABEL, wingpro.hit);

        Avo_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIOD_LABEL, wingpro.dodge);

        Cri_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, wingpro.crit);

        AvoCri_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, wingpro.crit_avoid);

        WindAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_WIND_ATT_LABEL, wingpro.wind_atk);

        FireAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_FIRE_ATT_LABEL, wingpro.fire_atk);

        ThunderAtt_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_THUNDER_ATT_LABEL, wingpro.thunder_atk);

        WindDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_WIND_DEF_LABEL, wingpro.wind_def);

        FireDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_FIRE_DEF_LABEL, wingpro.fire_def);

        ThunderDef_.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_THUNDER_DEF_LABEL, wingpro.thunder_def);
    }

    /// <summary>
    /// The base tab shows wing.GetAllProperty(), whereas the advance tab shows only the per-level
    /// table from MiscWing.GetWingAdvanceProperty.
    /// </summary>
    void UpdateTotalPetProperty()
    {
        RolePropertyConfig pc = MainPlayer.Instance.wing.GetAllProperty();
        UpdateProperty(pc);
    }

    void UpdateWingName()
    {
        // advanceLevel is used directly as the index into apprConfig. For example, level 3 reads
        // apprConfig[3].wing_name and formats 3 through XYIntegerToChinese for the level label.
        int APPRID = MainPlayer.Instance.wing.advanceLevel;
        WingName_.text = Global.config.wing_config.apprConfig[APPRID].wing_name;
        WingAdvanceLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PET_LEVEL), XYIntegerToChinese.General.Execute(APPRID));
    }

    /// <summary>
    /// Rebuilds only when there is no model, the current one has not finished loading, or it sits
    /// under a different parent. Because a model still loading counts as invalid, calling again
    /// before loading ends disposes it and starts over. A reused model keeps its old wing_apprid,
    /// so callers that need another appearance set cr.wing_apprid and call ChangeWing afterwards.
    /// </summary>
    void CreateWingModel(Transform parent, ref RoleObject wing, int WingApprid)
    {
        if (!wing || !wing.IsLoadOver || wing.Transform.parent != parent)
        {
            if (wing)
            {
                wing.Dispose();
                wing = null;
            }

            // The display role copies the player's occupation. Each non-null equipment entry goes
            // through ClientItem.Clone rather than being assigned directly.
            ClientRole cr = new ClientRole(0);
            for (int i = 0; i < MainPlayer.Instance.Equip.Length; ++i)
            {
                if (MainPlayer.Instance.Equip[i] != null)
                {
                    cr.Equip[i] = ClientItem.Clone(MainPlayer.Instance.Equip[i]);
                }
            }

            cr.Occupation = MainPlayer.Instance.Occupation;
            cr.Apprid = cr.GetDefaultAppid();
            cr.IsWingState = true;
            cr.wing_apprid = WingApprid;

            wing = RoleObject.CreateGameObject(cr, true);
            wing.ChangeWing(true);
            wing.Setlayer(11);
            // Reset the local transform after parenting so the model sits at the origin of the
            // given parent with unit scale.
            wing.Transform.parent = parent;
            wing.Transform.localScale = Vector3.one;
            wing.Transform.localEulerAngles = Vector3.zero;
            wing.Transform.localPosition = new Vector3(0, 0, 0);
        }

        // 角色界面时每次播stand1
        if (wing && wing.Animation && wing.Animation["stand1"])
        {
            wing.Animation.Play("stand1");
        }
    }

    /// <summary>
    /// Equip/unequip toggle. The button label does not change here; it updates when MainPlayer
    /// raises OnWingEvent, which calls ChangeWing.
    /// </summary>
    void WingRest()
    {
        // 当前为新手引导当前UI最后一步则滑过
        if (NoviceGuideUI.IsDoNoviceGuideAction((int)NoviceGuideUI.EnumNoviceGuideAction.NGA_WingUI))
        {
            NoviceGuideUI.SetGuideUI_static(Camera_, closeBtn, "Close", this.gameObject,
                NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr), true);
        }

        if (MainPlayer.Instance.IsWingState)
        {
            MainPlayer.Instance.SendUnEquipWing();
        }
        else
        {
            MainPlayer.Instance.SendEquipWing();
        }
    }

    void ChangeWing(bool onwing = false)
    {
        // The button offers to disable the wing while it is worn and to enable it otherwise.
        OnWingLabel.text = MainPlayer.Instance.IsWingState ? ErrorCodes.GetText(ErrorCodes.WING_DISENABLE) : ErrorCodes.GetText(ErrorCodes.WING_ENABLE);
    }

    void OpenHelpDescFace()
    {
        HelpDescFace.SetActive(true);
    }

    void CloseHelpDescFace()
    {
        HelpDescFace.SetActive(false);
    }

    /// <summary>
    /// WingPosParent_ is hidden because UpdateModels decides which model parents to show for the
    /// current and next levels.
    /// </summary>
    void WingAdvanceClick(bool active)
    {
        if (active)
        {
            Wing_state = WingUI.WingMenu.WingAdvance;

            MaxMark_.SetActive(false);
            AllpropertyParent.SetActive(true);
            NextPropertyParent_.SetActive(true);
            CommonFace.SetActive(true);
            PropertyParent_.SetActive(true);
            WingPosParent_.SetActive(false);

            UpdateWingName();

            UpdateAdvanceData();

            UpdateModels();

            StopAutoAdvance();
            StopAutoWingUp();

        }
    }

    /// <summary>
    /// Shows the current level's advance properties. Below max, it also shows the next level's
    /// name, the per-property gains and the material cost. At max it shows MaxMark_ and disables
    /// both advance buttons.
    /// </summary>
    void UpdateAdvanceData()
    {
        int APPREARID = MainPlayer.Instance.wing.advanceLevel;

        RolePropertyConfig pc = MiscWing.GetWingAdvanceProperty(APPREARID);
        if (pc != null)
        {
            UpdateProperty(pc);
        }

        UpdateWingName();

        if (MainPlayer.Instance.wing.AdvanceMax())
        {
            MaxMark_.SetActive(true);
            NextPropertyParent_.SetActive(false);

            AdvanceBtn_.isEnabled = false;
            AdvanceAutoBtn_.isEnabled = false;
        }
        else
        {
            MaxMark_.SetActive(false);
            NextPropertyParent_.SetActive(true);

            AdvanceBtn_.isEnabled = true;
            AdvanceAutoBtn_.isEnabled = true;

            WingCurrentName_.text = Global.config.wing_config.apprConfig[APPREARID].wing_name;
            // Reached only when AdvanceMax() is false. It indexes level+1 in both apprConfig and
            // the advance property table.
            WingNextName_.text = Global.config.wing_config.apprConfig[APPREARID + 1].wing_name;

            WingNextLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PET_LEVEL),
                XYIntegerToChinese.General.Execute(APPREARID + 1));

            RolePropertyConfig pcNext = MiscWing.GetWingAdvanceProperty(APPREARID + 1);
            // Gains are next minus current. For example, atk 120 now and 150 next shows "↑30".
            Hp_up_.text = String.Format("↑{0}", pcNext.max_hp - pc.max_hp);
            Att_up_.text = String.Format("↑{0}", pcNext.atk - pc.atk);
            Def_up_.text = String.Format("↑{0}", pcNext.def - pc.def);

            Hit_up_.text = String.Format("↑{0}", pcNext.hit - pc.hit);
            Avo_up_.text = String.Format("↑{0}", pcNext.dodge - pc.dodge);
            Cri_up_.text = String.Format("↑{0}", pcNext.crit - pc.crit);
            AvoCri_up_.text = String.Format("↑{0}", pcNext.crit_avoid - pc.crit_avoid);

            WindAtt_up_.text = String.Format("↑{0}", pcNext.wind_atk - pc.wind_atk);
            FireAtt_up_.text = String.Format("↑{0}", pcNext.fire_atk - pc.fire_atk);
            ThunderAtt_up_.text = String.Format("↑{0}", pcNext.thunder_atk - pc.thunder_atk);
            WindDef_up_.text = String.Format("↑{0}", pcNext.wind_def - pc.wind_def);
            FireDef_up_.text = String.Format("↑{0}", pcNext.fire_def - pc.fire_def);
            ThunderDef_up_.text = String.Format("↑{0}", pcNext.thunder_def - pc.thunder_def);

            int itemId = 0;
            int count = 0;
            int count1 = 0;
            int rate = 0;

            // GetAdvanceConfig acts as a gate here. itemId and count are then overwritten from
            // advanceConfig[APPREARID] directly.
            if (MiscWing.GetAdvanceConfig(APPREARID, ref itemId, ref count, ref count1, ref rate))
            {
                WingAdvanceConfig wingAdvanceConfig = Global.config.wing_config.advanceConfig[APPREARID];
                itemId = wingAdvanceConfig.itemId;
                count = wingAdvanceConfig.itemCount;
                ItemReference ir = Global.item_mgr.GetReference(itemId);

                if (ir == null)
                {
                    LOG.Trace("进阶道具ID{0}不存在", itemId);

                    // Returning here leaves Needmat with its previous text and colour.
                    return;
                }

                int own_count = MainPlayer.Instance.BagGetItemCountsByRef(itemId);
                Needmat.text = ir == null ? string.Empty : string.Format("{0}x{1}({2})", ir.Name, count, own_count);
                // Green when the bag holds enough. For example, needing 5 with 3 owned shows "Name
                // x5(3)" in red.
                Needmat.color = own_count >= count ? Color.green : Color.red;
            }
        }
    }

    /// <summary>
    /// Cancels a pending delayed call first, so a direct call and the two-second call from
    /// OnAdvanceEffectLoad do not both rebuild. At max, one model sits under WingModelParent_ and
    /// ro_Next is disposed. Otherwise ro_ shows the current level under modelParent and ro_Next
    /// shows the next level under modelParent1.
    /// </summary>
    void UpdateModels()
    {
        CancelInvoke("UpdateModels");
        int APPREARID = MainPlayer.Instance.wing.advanceLevel;

        if (MainPlayer.Instance.wing.AdvanceMax())
        {
            MaxAdvanceParent.SetActive(false);
            WingPosParent_.SetActive(true);
            WingPosParent_.transform.localPosition = Vector3.zero;
            if (ro_Next)
            {
                ro_Next.Dispose();
                ro_Next = null;
            }

            CreateWingModel(WingModelParent_.transform, ref ro_, APPREARID);
            if (ro_)
            {
                // Applies the level even when CreateWingModel reused an existing model, since the
                // reuse path ignores its WingApprid argument.
                ro_.cr.wing_apprid = APPREARID;
                ro_.ChangeWing(true);
            }
        }
        else
        {
            MaxAdvanceParent.SetActive(true);
            WingPosParent_.SetActive(false);
            CreateWingModel(modelParent.transform, ref ro_, APPREARID);
            if (ro_)
            {
                ro_.cr.wing_apprid = APPREARID;
                ro_.ChangeWing(true);
            }

            CreateWingModel(modelParent1.transform, ref ro_Next, APPREARID + 1);
            if (ro_Next)
            {
                ro_Next.cr.wing_apprid = APPREARID + 1;
                ro_Next.ChangeWing(true);
            }
        }
    }

    /// <summary>
    /// Labels refresh at once while the models wait for the effect callback. The auto loop is
    /// continued here on each advance result.
    /// </summary>
    void AdvanceResult()
    {
        UpdateAdvanceData();
        // gameObject is passed as context so the callback can detect that the panel was destroyed
        // before the load finished.
        XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_021.go", OnAdvanceEffectLoad, gameObject);

        OnAutoAdvance();
    }

    void OnAdvanceEffectLoad(System.Object context, UnityEngine.Object res)
    {
        GameObject go = context as GameObject;
        // go is typed GameObject, so this comparison uses Unity's overloaded equality, and a
        // destroyed panel also returns here.
        if (null == go)
        {
            return;
        }
        if (res)
        {
            // Destroy the previous effect first, so at most one effect object is held in
            // AdvancEffect_.
            if (AdvancEffect_)
            {
                UnityEngine.MonoBehaviour.Destroy(AdvancEffect_);
                AdvancEffect_ = null;
            }

            AdvancEffect_ = res as GameObject;
            XYClientCommon.ChangeLayer(AdvancEffect_, (int)EUILayer.TOPLAYER, true);
            AdvancEffect_.transform.parent = AdvancEffect_Parent;
            AdvancEffect_.transform.transform.localEulerAngles = Vector3.zero;
            AdvancEffect_.transform.transform.localPosition = Vector3.zero;
            AdvancEffect_.transform.transform.localScale = Vector3.one;
        }

        // Scheduled even when res is null, so the models always update to the new level two
        // seconds after the load callback.
        Invoke("UpdateModels", 2f);
    }

    /// <summary>
    /// Manual advance button. Clicks are throttled through OperateCD under the key "WingAdvance"
    /// with 500f, then checked with CheckWingAdvanceCondition before a request is sent.
    /// </summary>
    void WingAdvance()
    {
        if (!OperateCD.IsOperate("WingAdvance", 500f))
        {
            return;
        }
        if (MainPlayer.Instance.CheckWingAdvanceCondition())
        {
            MainPlayer.Instance.SendWingAdvanceRequest();
        }
    }

    void OnClickAutoAdvance()
    {
        if (auto)
        {
            StopAutoAdvance();
        }
        else
        {
            StartAutoAdvance();
        }
    }

    /// <summary>
    /// Starts only if the condition check passes. It sends the first request immediately; later
    /// requests are chained from AdvanceResult through OnAutoAdvance.
    /// </summary>
    void StartAutoAdvance()
    {
        if (MainPlayer.Instance.CheckWingAdvanceCondition())
        {
            autoAdvBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_STOP);

            auto = true;

            MainPlayer.Instance.SendWingAdvanceRequest();
        }
    }

    /// <summary>
    /// Also called from every tab handler and from OnDisable, so it resets the button text even
    /// when no loop is running.
    /// </summary>
    void StopAutoAdvance()
    {
        autoAdvBtnLabel.text = ErrorCodes.GetText(ErrorCodes.AUTO_WING_ADVANCE);
        auto = false;
        CancelInvoke("OnAdvance");
    }

    /// <summary>
    /// The IsInvoking guard keeps several results arriving close together from stacking several
    /// pending OnAdvance calls. Each request is delayed 0.2 seconds.
    /// </summary>
    public void OnAutoAdvance()
    {
        if (auto && !IsInvoking("OnAdvance"))
        {
            Invoke("OnAdvance", .2f);
        }
    }

    /// <summary>
    /// Rechecks the condition on every step, so the loop ends by itself the first time
    /// CheckWingAdvanceCondition fails.
    /// </summary>
    void OnAdvance()
    {
        if (MainPlayer.Instance.CheckWingAdvanceCondition())
        {
            MainPlayer.Instance.SendWingAdvanceRequest();
        }
        else
        {
            StopAutoAdvance();
        }
    }

    void WingUpClick(bool active)
    {
        if (active)
        {
            Wing_state = WingMenu.WingUp;

            MaxMark_.SetActive(false);
            AllpropertyParent.SetActive(false);
            NextPropertyParent_.SetActive(false);
            CommonFace.SetActive(false);
            PropertyParent_.SetActive(false);
            WingPosParent_.SetActive(true);
            // The property panels are hidden in this tab, and the model is shifted 100 units left
            // to sit beside the star-upgrade section.
            WingPosParent_.transform.localPosition = new Vector3(-100, 0, 0);
            CreateWingModel(WingModelParent_.transform, ref ro_, MainPlayer.Instance.wing.advanceLevel);

            StopAutoAdvance();
            StopAutoWingUp();

            UpdateWingName();
            UpdateWingUpDate();
        }
    }

    /// <summary>
    /// Public handler for OnWingUpEvent. It refreshes the section and continues the auto star loop.
    /// </summary>
    public void WingUpResult()
    {
        UpdateWingUpDate();

        OnAutoWingUp();
    }

    /// <summary>
    /// Shows the current star level's properties and the gain to the next level, then the coin
    /// cost, luck bar and rate. At max, the next config is the current one, so every gain is 0 and
    /// its arrow text is empty. If the current star config is missing, it returns before touching
    /// any label.
    /// </summary>
    void UpdateWingUpDate()
    {
        RolePropertyConfig pc = MiscWing.GetWingStarProperty(MainPlayer.Instance.wing.starLevel);
        if (pc == null)
        {
            return;
        }

        UpdateWingStep();

        WingUpPropertylevel.text = MainPlayer.Instance.wing.StarStep.ToString();

        WingUpFightvalue.text = MainPlayer.Instance.ProcessWingStarFightValue(MainPlayer.Instance.wing.starLevel).ToString();

        WingUphp.text = pc.max_hp.ToString();
        WingUpatt.text = pc.atk.ToString();
        WingUpdef.text = pc.def.ToString();
        WingUphit.text = pc.hit.ToString();
        WingUpcri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, pc.crit);
        WingUpavo.text = pc.dodge.ToString();
        WingUpavocri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, pc.crit_avoid);
        WingUpwindatt.text = pc.wind_atk.ToString();
        WingUpwinddef.text = pc.wind_def.ToString();
        WingUpfireatt.text = pc.fire_atk.ToString();
        WingUpfiredef.text = pc.fire_def.ToString();
        WingUpthunderatt.text = pc.thunder_atk.ToString();
        WingUpthunderdef.text = pc.thunder_def.ToString();

        RolePropertyConfig pn = null;
        int addValue;

        if (MainPlayer.Instance.wing.StarMax())
        {
            pn = MiscWing.GetWingStarProperty(MainPlayer.Instance.wing.starLevel);
        }
        else
        {
            pn = MiscWing.GetWingStarProperty(MainPlayer.Instance.wing.starLevel + 1);
        }

        addValue = pn.max_hp - pc.max_hp;
        WingUphpnNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        // Row visibility follows the current value, not the next one. A property at 0 now stays
        // hidden even if the next level adds to it.
        WingUphpnNext.transform.parent.gameObject.SetActive(pc.max_hp > 0);

        addValue = pn.atk - pc.atk;
        WingUpattNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpattNext.transform.parent.gameObject.SetActive(pc.atk > 0);

        addValue = pn.def - pc.def;
        WingUpdefNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpdefNext.transform.parent.gameObject.SetActive(pc.def > 0);

        addValue = pn.hit - pc.hit;
        WingUphitNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUphitNext.transform.parent.gameObject.SetActive(pc.hit > 0);

        addValue = pn.crit - pc.crit;
        WingUpcriNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpcriNext.transform.parent.gameObject.SetActive(pc.crit > 0);

        addValue = pn.dodge - pc.dodge;
        WingUpavoNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpavoNext.transform.parent.gameObject.SetActive(pc.dodge > 0);

        addValue = pn.crit_avoid - pc.crit_avoid;
        WingUpavocriNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpavocriNext.transform.parent.gameObject.SetActive(pc.crit_avoid > 0);

        addValue = pn.wind_atk - pc.wind_atk;
        WingUpwindattNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpwindattNext.transform.parent.gameObject.SetActive(pc.wind_atk > 0);

        addValue = pn.wind_def - pc.wind_def;
        WingUpwinddefNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpwinddefNext.transform.parent.gameObject.SetActive(pc.wind_def > 0);


        addValue = pn.fire_atk - pc.fire_atk;
        WingUpfireattNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpfireattNext.transform.parent.gameObject.SetActive(pc.fire_atk > 0);

        addValue = pn.fire_def - pc.fire_def;
        WingUpfiredefNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpfiredefNext.transform.parent.gameObject.SetActive(pc.fire_def > 0);


        addValue = pn.thunder_atk - pc.thunder_atk;
        WingUpthunderattNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpthunderattNext.transform.parent.gameObject.SetActive(pc.thunder_atk > 0);

        addValue = pn.thunder_def - pc.thunder_def;
        WingUpthunderdefNext.text = addValue > 0 ? String.Format("↑{0}", addValue) : string.Empty;
        WingUpthunderdefNext.transform.parent.gameObject.SetActive(pc.thunder_def > 0);

        // Repositions the grid after rows were shown or hidden, so the visible rows close up.
        WingUpgrid.Reposition();

        if (MainPlayer.Instance.wing.StarMax())
        {
            MaxLevelNotice.SetActive(true);
            MaxLevelParent.SetActive(false);

            UpBtn_.isEnabled = false;
            UpAutoBtn_.isEnabled = false;
        }
        else
        {
            UpBtn_.isEnabled = true;
            UpAutoBtn_.isEnabled = true;

            MaxLevelNotice.SetActive(false);
            MaxLevelParent.SetActive(true);

            int cost = 0;
            int maxv = 0;
            int step = 0;
            int curLevel = MainPlayer.Instance.wing.starLevel;

            if (MiscWing.GetStarConfig(curLevel, ref cost, ref maxv, ref step))
            {
                // A cost of 0 shows an empty amount. Otherwise it shows the cost with the player's
                // money in brackets, for example "500(1200)".
                string needCoin = cost == 0 ? string.Empty : String.Format("{0}({1})", cost, MainPlayer.Instance.Money);
                WingUpneedMaterial.text = ErrorCodes.GetTextFormat(ErrorCodes.WING_LEVEL_UP_COST_LABEL, needCoin);
                WingUpneedMaterial.color = (MainPlayer.Instance.Money >= cost) ? Color.green : Color.red;

                Vector3 tmp;

                tmp = WingLuckyBar.transform.localScale;

                // Bar length is luck / max × LuckyLength. For example, 30 / 120 × 200 gives 50. A
                // max of 0 falls back to 0.01.
                tmp.x = (maxv != 0) ? ((float)MainPlayer.Instance.wing.starLukcy / maxv) * LuckyLength : 0.01f;
                // The bar is hidden whenever luck is exactly 0, whatever the computed scale.
                WingLuckyBar.gameObject.SetActive(!(MainPlayer.Instance.wing.starLukcy == 0));
                // Uses Sliced at an x-scale of 14 or more, and Simple below that.
                WingLuckyBar.type = tmp.x >= 14f ? UISprite.Type.Sliced : UISprite.Type.Simple;
                WingLuckyBar.transform.localScale = tmp;

                WingLuckyValue.text = string.Format("{0}/{1}", MainPlayer.Instance.wing.starLukcy, maxv);


                // Integer division by 100 truncates. For example, step 2550 shows "25%".
                succeedRate.text = string.Format("{0}%", (int)(step / 100));
            }
        }
    }

    /// <summary>
    /// Marks with index up to and including wing.StarLevel get "yumiao", and the rest get
    /// "yumiao1". For example, StarLevel 2 gives marks 0, 1 and 2 the first sprite. Null entries
    /// are skipped.
    /// </summary>
    protected void UpdateWingStep()
    {
        for (int i = 0; i < WingUpMark.Length; ++i)
        {
            if (!WingUpMark[i])
            {
                continue;
            }

            WingUpMark[i].spriteName = (i <= MainPlayer.Instance.wing.StarLevel) ? "yumiao" : "yumiao1";
        }
    }

    /// <summary>
    /// Toggles on the shared auto flag, the same one the advance loop uses.
    /// </summary>
    void OnClickAutoWingUp()
    {
        if (auto)
        {
            StopAutoWingUp();
        }
        else
        {
            StartAutoWingUp();
        }
    }

    /// <summary>
    /// Starts only if CheckWingStarCondition passes. It sends the first star request right away;
    /// WingUpResult chains the rest through OnAutoWingUp.
    /// </summary>
    void StartAutoWingUp()
    {
        if (MainPlayer.Instance.CheckWingStarCondition())
        {
            autoUpBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_STOP);

            auto = true;

            MainPlayer.Instance.SendWingStarRequest();
        }
    }

    void StopAutoWingUp()
    {
        autoUpBtnLabel.text = ErrorCodes.GetText(ErrorCodes.AUTO_WING_UP);
        auto = false;
        CancelInvoke("OnWingUp");
    }

    /// <summary>
    /// Same guard as OnAutoAdvance, but with a 0.8-second delay between star requests.
    /// </summary>
    public void OnAutoWingUp()
    {
        if (auto && !IsInvoking("OnWingUp"))
        {
            Invoke("OnWingUp", .8f);
        }
    }

    /// <summary>
    /// Stops the loop the first time the star condition fails; otherwise it sends the next request.
    /// </summary>
    void OnWingUp()
    {
        if (MainPlayer.Instance.CheckWingStarCondition())
        {
            MainPlayer.Instance.SendWingStarRequest();
        }
        else
        {
            StopAutoWingUp();
        }

    }

    /// <summary>
    /// Resets the preview to index 1 with the front button disabled. The model is built at the
    /// current advance level under model_tf, then switched to level 1. WingAdvanceLevel_ is reused
    /// to show the preview level.
    /// </summary>
    void PreviewClick(bool active)
    {
        if (active)
        {
            Wing_state = WingMenu.Preview;

            MaxMark_.SetActive(false);
            PreviewLevel_ = 1;

            AllpropertyParent.SetActive(false);
            NextPropertyParent_.SetActive(false);

            CommonFace.SetActive(false);
            PropertyParent_.SetActive(false);

            WingPosParent_.SetActive(false);
            forntBtn.isEnabled = false;
            backBtn.isEnabled = true;

            Wingname.text = Global.config.wing_config.apprConfig[1].wing_name;
            CreateWingModel(model_tf, ref ro_, MainPlayer.Instance.wing.advanceLevel);

            if (ro_)
            {
                ro_.cr.wing_apprid = PreviewLevel_;
                ro_.ChangeWing(true);
            }

            WingAdvanceLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PET_LEVEL), XYIntegerToChinese.General.Execute(1));

            StopAutoAdvance();
            StopAutoWingUp();
        }
    }

    /// <summary>
    /// Steps down to a minimum of 1. The back button is re-enabled while the index is below
    /// apprConfig.Length - 1.
    /// </summary>
    void FrontClick()
    {
        if (PreviewLevel_ > 1)
        {
            PreviewLevel_--;

            Wingname.text = Global.config.wing_config.apprConfig[PreviewLevel_].wing_name;
            if (ro_)
            {
                ro_.cr.wing_apprid = PreviewLevel_;
                ro_.ChangeWing(true);
            }

            forntBtn.isEnabled = (PreviewLevel_ > 1);
            backBtn.isEnabled = (PreviewLevel_ < Global.config.wing_config.apprConfig.Length - 1);

            WingAdvanceLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PET_LEVEL), XYIntegerToChinese.General.Execute(PreviewLevel_));
        }
    }

    /// <summary>
    /// The upper limit here is wingEffectPath.Length - 1, while FrontClick sets backBtn from
    /// apprConfig.Length - 1. The two button states agree only when these arrays have the same
    /// length. For example, a length of 6 allows indices 1 to 5.
    /// </summary>
    void BackClick()
    {
        string[] wingeffect = Global.config.wing_config.wingEffectPath;

        if (PreviewLevel_ < wingeffect.Length - 1 && wingeffect != null)
        {
            PreviewLevel_++;

            Wingname.text = Global.config.wing_config.apprConfig[PreviewLevel_].wing_name;
            if (ro_)
            {
                ro_.cr.wing_apprid = PreviewLevel_;
                ro_.ChangeWing(true);
            }
            forntBtn.isEnabled = (PreviewLevel_ > 1);
            backBtn.isEnabled = (PreviewLevel_ < wingeffect.Length - 1);

            WingAdvanceLevel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.PET_LEVEL), XYIntegerToChinese.General.Execute(PreviewLevel_));
        }
    }
}
