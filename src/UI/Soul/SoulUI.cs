/*
 * Drives the soul window, whose six tab faces are chosen by the static menu value sm. Each tab
 * handler checks whether the face is open, sets sm, switches the face GameObjects through
 * UpdateFaceActive, ticks the matching checkbox and refreshes that face. OnEnable subscribes to
 * MainPlayer events and OnDisable removes them, so bag, soul, deploy, practice and equipment
 * changes repaint whichever face is showing. Upgrade, practice, seal, obtain and equipment actions
 * are checked locally first and then sent through MainPlayer. The upgrade, practice, preview and
 * equip faces share one role model (ro_) and one quality effect (colorEffect), which are
 * reparented or rebuilt as the face changes, and they share the slot index CurrentSoulindex.
 */
using UnityEngine;
using System.Collections;
using XYClient;
using XYClientCore;
using XYLogic;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.Zip;
using XYIntegerToChinese;

/// <summary>
/// Specialises SoulBaseUI for the local player: the soul count, slot lookup, main soul and clearing
/// all read from or act on MainPlayer.Instance, and the base refresh is extended with face-specific
/// labels and models.
/// </summary>
public class SoulUI : SoulBaseUI
{
    /// <summary>
    /// The numeric order matters: ShowWindow ticks mainmeun[i] when i equals (int)sm, so index 0 is
    /// the main face and 5 is equipment, matching the tab checkboxes.
    /// </summary>
    public enum SoulMenu //显示界面菜单类型
    {
        SOUL,
        SOULUP,
        SoulPreview,
        SoulDeploy,
        SoulPractice,
        SoulEquip,
    }
    public UILabel failurePromptLabel;
    /// <summary>
    /// Set in Awake and nulled in OnDestroy; OnEffectLoad checks it so an effect that finishes
    /// loading after the window is gone is destroyed instead of attached.
    /// </summary>
    public static SoulUI instance_;
    /// <summary>
    /// Static, so the selected face survives between openings until Clear resets it to SOUL when
    /// the window is disabled or a level is loaded.
    /// </summary>
    public static SoulUI.SoulMenu sm = SoulMenu.SOUL; //SOUL界面类型
    /// <summary>
    /// Tab checkboxes indexed like SoulMenu: 0 main, 1 upgrade, 2 preview, 3 deploy, 4 practice, 5
    /// equipment. UpdateTabMenu enables or disables them by soul count and unlocked functions.
    /// </summary>
    public UICheckbox[] mainmeun = new UICheckbox[6];
    public UILabel soulfacemainsoulCD;
    public UILabel soulUpfaceFightvalue;
    public IconItem[] soulUpfaceskills = new IconItem[6];
    public UILabel soulUpfacesoulname;
    public UILabel soulUpfacePropertylevel;
    public UILabel soulUpfacehp;
    public UILabel soulUpfacehpnNext;
    public UILabel soulUpfaceatt;
    public UILabel soulUpfaceattNext;
    public UILabel soulUpfacedef;
    public UILabel soulUpfacedefNext;
    public UILabel soulUpfacehit;
    public UILabel soulUpfacehitNext;
    public UILabel soulUpfaceavo;
    public UILabel soulUpfaceavoNext;
    public UILabel soulUpfaceavocri;
    public UILabel soulUpfaceavocriNext;
    public UILabel soulUpfacecri;
    public UILabel soulUpfacecriNext;
    public UILabel soulUpfacecd;
    public UILabel soulUpfacecdNext;
    public UILabel soulUpfacewindatt;
    public UILabel soulUpfacewindattNext;
    public UILabel soulUpfacewinddef;
    public UILabel soulUpfacewinddefNext;
    public UILabel soulUpfacefireatt;
    public UILabel soulUpfacefireattNext;
    public UILabel soulUpfacefiredef;
    public UILabel soulUpfacefiredefNext;
    public UILabel soulUpfacethunderatt;
    public UILabel soulUpfacethunderattNext;
    public UILabel soulUpfacethunderdef;
    public UILabel soulUpfacethunderdefNext;
    public UILabel soulUpfaceneedMaterial;
    public Transform soulUpfacemodel;
    public GameObject Modaldialog;
    public UILabel deletename_;
    /// <summary>
    /// Pool of item lines in the seal dialog. Awake seeds it with the template label, and
    /// DeleteSoulBtnPress clones more when a dialog needs extra lines; the pool only grows and
    /// unused lines are left blank.
    /// </summary>
    private System.Collections.ArrayList ModaldialogLabels = new System.Collections.ArrayList();
    /// <summary>
    /// The one role model shown on the upgrade, practice, preview and equip faces.
    /// CreateSoulRoleboject builds or reuses it, and DisposeRo releases it together with the
    /// effect.
    /// </summary>
    private RoleObject ro_;
    public UILabel ModaldialogLabelItem;
    public UIGrid Modaldialoggrid;
    public UIDraggablePanel Modaldialogcontent_;
    /// <summary>
    /// Quality effect placed next to the model. Its name is set to the quality number as text, so
    /// CreateSoulRoleboject can tell whether the loaded effect still matches the soul being shown.
    /// </summary>
    private GameObject colorEffect;
    public GameObject SoulDesc;
    public UIImageButton fightBtn;
    public UICamera GuiCamera;
    public GameObject closeBtn;
    public GameObject UpBtn;
    public GameObject MaxLevelNotice;
    public UILabel Previewsoulname;
    public UILabel hp;
    public UILabel att;
    public UILabel def;
    public UILabel hit;
    public UILabel avoid;
    public UILabel avoidcri;
    public UILabel cri;
    public UILabel needsoulitem;
    public UISprite needsoulitemicon;
    public UISprite iconquality;
    public GameObject ObtainNeedObj;
    public GameObject GetSoulBtn;
    public PlayerQuestItemUI soulItem;
    public Transform PreviewParent_;
    public GameObject Soulface;
    public GameObject SoulUpFace;
    public GameObject SouPreviewFace;
    public GameObject SoulDeployFace;
    public GameObject SoulPracticeFace;
    public GameObject SoulEquipFace;
    public GameObject HaveSoul;
    /// <summary>
    /// Slot index of the soul shown on the upgrade, practice and equip faces; GetSoul turns it into
    /// a Soul. It is reset to 0 when the soul count changes.
    /// </summary>
    public int CurrentSoulindex;
    public UISprite SoulDeployType;
    public GameObject DeleteNotice_;
    /// <summary>
    /// Step marker sprites on the upgrade face, filled by the inherited UpdateSoulStep from
    /// soul.Step.
    /// </summary>
    public UISprite[] SoulUpFaceUpMark;
    /// <summary>
    /// Swipe direction flags: OnDragUpdateNextSoul sets them while the finger moves, and
    /// OnUpdateNextSoulPress acts on them at release and clears them.
    /// </summary>
    private bool Isdragfront;
    private bool Isdragback;
    /// <summary>
    /// Soul count cached at Awake and compared in OnSoulPropertyChange to detect a soul being
    /// gained or sealed.
    /// </summary>
    private int SoulCount;
    /// <summary>
    /// Pool of preview list rows. Its first element is the scene template, and extra rows are
    /// clones kept for reuse across rebuilds.
    /// </summary>
    private List<PlayerQuestItemUI> soulItems = new List<PlayerQuestItemUI>();
    /// <summary>
    /// Soul references that have a preview index of zero or more, in the order the soul manager
    /// enumerates them; list row i and UpdateSoulPreviewItem(i) both refer to soulrefs[i].
    /// </summary>
    private List<SoulReference> soulrefs = new List<SoulReference>();
    public IconItem[] soulPreviewkills = new IconItem[6];
    /// <summary>
    /// The order is needed: instance_ and the base Init come first, the two pools are seeded with
    /// their scene templates before anything clones from them, and the preview list is built after
    /// the soul count is cached.
    /// </summary>
    void Awake()
    {
        // The failure prompt is shown only in the INTERNAL edition and hidden otherwise; a null
        // label skips this step.
        if (null != failurePromptLabel)
        {
            if (Global.edition_type == (int)EDITION_TYPE.INTERNAL)
            {
                failurePromptLabel.text = ErrorCodes.GetText(ErrorCodes.EQUIP_FAILURE_PROMPT_LABEL);
                failurePromptLabel.gameObject.SetActive(true);
            }
            else 
                failurePromptLabel.gameObject.SetActive(false);
        }

        instance_ = this;
        Init();
        this.ModaldialogLabels.Add(this.ModaldialogLabelItem);
        this.soulItems.Add(this.soulItem);
        SoulCount = GetSoulCount();
        InitSoulPreview();

        // In the Southeast Asia build the equipment and practice tabs are hidden and the last star
        // sprite in both star rows is switched off; repositionNow makes the tab grid close the
        // gaps on its next update.
        if (Global.IsSoutheastAsia)
        {
            tab_soulEquip.SetActive(false);
            tab_soulPractice.SetActive(false);
            tabGrid.repositionNow = true;
            this.soulstars[this.soulstars.Length - 1].gameObject.SetActive(false);
            this.PreviewSoulstars[this.PreviewSoulstars.Length - 1].gameObject.SetActive(false);
            
        }

        // The Japan edition hides only the practice tab and repositions the tab grid in the same
        // way.
        if (Global.edition_type == (int)EDITION_TYPE.JAPAN_EDITION)
        {
            tab_soulPractice.SetActive(false);
            tabGrid.repositionNow = true;
        }
    }
    /// <summary>
    /// Leaves exactly one face active, the one whose menu value equals sm; each *Click handler
    /// calls this right after changing sm.
    /// </summary>
    void UpdateFaceActive()
    {
        UpdateSingleFaceActive(Soulface, SoulMenu.SOUL);
        UpdateSingleFaceActive(SoulUpFace, SoulMenu.SOULUP);
        UpdateSingleFaceActive(SouPreviewFace, SoulMenu.SoulPreview);
        UpdateSingleFaceActive(SoulDeployFace, SoulMenu.SoulDeploy);
        UpdateSingleFaceActive(SoulPracticeFace, SoulMenu.SoulPractice);
        UpdateSingleFaceActive(SoulEquipFace, SoulMenu.SoulEquip);
    }
    /// <summary>
    /// SetActive is called only when the state differs, so faces that are already right are not
    /// toggled again and their enable or disable callbacks do not fire needlessly.
    /// </summary>
    void UpdateSingleFaceActive(GameObject face, SoulMenu targetstate)
    {
        bool newvalue = (SoulUI.sm == targetstate);
        if (newvalue != face.activeInHierarchy)
            face.SetActive(newvalue);
    }
    /// <summary>
    /// Releases the model and effect and clears the static instance, so late async effect callbacks
    /// see no window.
    /// </summary>
    void OnDestroy()
    {
        DisposeRo();
        instance_ = null;
    }
    /// <summary>
    /// Runs every time the window is shown. All handlers are attached before ShowWindow so
    /// refreshes triggered during it are received, and each must be matched by a removal in
    /// OnDisable.
    /// </summary>
    void OnEnable()
    {
        // Turns off the soul shortcut for the "push stronger" prompt while this window is open.
        PushStrongerIcon.SetPushShortCutActive_static(PushStrongerIcon.UIPushType.Soul,false);
        MainPlayer.OnRemoveItemAction += OnRemoveItem;
        MainPlayer.OnUpdateDeployEvent += UpdateSoulDeploy;
        MainPlayer.OnSoulChanged += OnSoulPropertyChange;
        MainPlayer.OnObtainNewItemAction += OnNewItemToBag;
        MainPlayer.OnSoulEvolution += OnSoulEvolution;
        MainPlayer.OnSoulPractice += OnSoulPractice;
        MainPlayer.Instance.SoulEquipChanged += UpdateSoulEquipFaceData; 
        
        this.ShowWindow();
    }
    /// <summary>
    /// Removes exactly the handlers added in OnEnable, then Clear resets sm to SOUL and drops the
    /// model. StopAutoUpSoul cancels any pending automatic upgrade so no request is sent after
    /// closing.
    /// </summary>
    void OnDisable()
    {
        MainPlayer.OnRemoveItemAction -= OnRemoveItem;
        MainPlayer.OnUpdateDeployEvent -= UpdateSoulDeploy;
        MainPlayer.OnSoulChanged -= OnSoulPropertyChange;
        MainPlayer.OnObtainNewItemAction -= OnNewItemToBag;
        MainPlayer.OnSoulEvolution -= OnSoulEvolution;
        MainPlayer.OnSoulPractice -= OnSoulPractice;
        MainPlayer.Instance.SoulEquipChanged -= UpdateSoulEquipFaceData;        
        Clear();
        
        StopAutoUpSoul();
    }
    /// <summary>
    /// Bag additions repaint only faces whose cost labels depend on bag counts. On the equip face
    /// an item whose reference is unknown is ignored, and only items whose IK3 marks soul equipment
    /// trigger a refresh.
    /// </summary>
    private void OnNewItemToBag(ClientItem item, int addCount, int logtype)
    {
        if (SoulUI.sm == SoulMenu.SOULUP)
        {
            UpdateSoulUPFaceDate();
        }

        if (SoulUI.sm == SoulMenu.SoulPractice)
        {
            UpdateSoulPracticeFaceData();
        }
        if (SoulUI.sm == SoulMenu.SoulEquip)
        {
            ItemReference itemref = Global.item_mgr.GetReference(item.refid);
            if (itemref == null)
                return;
            if (itemref.IK3 == (int)ITEM_IK3.xIK3_SOUL_EQUIP)
                UpdateSoulEquipFaceData();
        }
    }
    /// <summary>
    /// UpdateTabMenu runs first because with no souls it may change sm to deploy or preview. The
    /// checkboxes then follow sm, but only the main, upgrade and preview values are routed to a
    /// click handler here. The three novice guide checks point arrows at tabs 2, 1 and 3.
    /// </summary>
    private void ShowWindow()
    {
        UpdateTabMenu();
        UpdateDragSoulData();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == ((int)sm));
        }
        if (sm == SoulMenu.SOUL)
        {
            SoulClick();
        }
        else if (sm == SoulMenu.SOULUP)
        {
            SoulUpClick();
        }
        else if (sm == SoulMenu.SoulPreview)
        {
            SoulPreviewClick();
        }
        this.soulItem_dragpanel.Reset();

        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.mainmeun[2].gameObject,
                                     "SoulPreviewClick", this.gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.GotoSoulPreviewFaceStr), true, null);
        }

        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.UP_SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.mainmeun[1].gameObject,
                                     "SoulUpClick", this.gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.GotoSoulUpFaceStr), true, false);
        }

        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.DEPLOY_SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.mainmeun[3].gameObject,
					                 "SoulDeployClick", this.gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.ClickSoulDepleyStr), true, false);            
        }

    }

    /// <summary>
    /// Returns null and shows a prompt when the soul function is locked, naming the unlocking quest
    /// when one is configured and using the generic text otherwise. If unlocked it returns whatever
    /// WindowControl gives for the soul window id.
    /// </summary>
    public static GameObject OpenSoulUI()
    {
        if( !FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.SOUL) )
        {
			QuestReference qr = FuncOpenDefine.GetOpenQuest( (int)FUNCTION_OPENID.SOUL );
			
			string strMessage = string.Empty;
			
			if(qr != null)
			{
				strMessage = string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_QUEST), qr.Name, ErrorCodes.GetText(ErrorCodes.SOUL));
			}
			else
			{
				strMessage = ErrorCodes.GetText(ErrorCodes.FUNC_NOT_OPEN);
			}
			
			GameMessgeUI.ShowPrompt(strMessage, false, 0,40, 1.5f);
			return null;
        }
        
        return WindowControl.ShowWindowWithCheckCoExist((int)WindowControl.WINID.WINID_SOUL, true, true, true);
    }
    /// <summary>
    /// The soul count always comes from the live player data, so base class code and
    /// OnSoulPropertyChange see the current value.
    /// </summary>
    public override int GetSoulCount()
    {
        return MainPlayer.Instance.GetSoulCount();
    }
    /// <summary>
    /// Closes the seal confirmation dialog before the base refresh, so it cannot stay open over
    /// data that may no longer match it.
    /// </summary>
    protected override void UpdateAllSoulFaceDates()
    {
        this.closeModaldialog();
        base.UpdateAllSoulFaceDates();
    }
    /// <summary>
    /// Deploy event handler; its arguments are ignored. It refreshes the total fight value and
    /// re-enables the deploy tab once the deploy function is open.
    /// </summary>
    void UpdateSoulDeploy(SoulDeploy sd, int pos, int leveloffset = 0, int spiritoffset = 0)
    {

        UpdateMainSoulDate();
        mainmeun[3].enabled = FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.DEPLOY);
    }
    /// <summary>
    /// Shows the total soul fight value; a total of 0 leaves the label empty instead of printing
    /// "0".
    /// </summary>
    protected override void UpdateMainSoulDate()
    {
        int fight = MainPlayer.Instance.GetTotalSoulFightValue();
        soulfacemainsoulFight.text = fight != 0 ? fight.ToString() : string.Empty;
    }
    /// <summary>
    /// Needs a current drag item; without one nothing changes. The deploy sprite is hidden when the
    /// deploy name is null or empty. The fight button and base refresh apply only on the main face,
    /// and the button is disabled when the selected soul is already the main soul.
    /// </summary>
    public override void UpdateSoulFaceDate()
    {
        if (!Dragitem.Current) return;
        Soul soul = Dragitem.Current.GetSoul();
        string depname = SoulTacticalMain.GetDeployname(soul);
        SoulDeployType.spriteName = depname;
        SoulDeployType.gameObject.SetActive(string.IsNullOrEmpty(depname) ? false : true);
        if (SoulUI.sm == SoulMenu.SOUL && soul != null)
        {
            fightBtn.isEnabled = soul!= GetMainSoul();
            base.UpdateSoulFaceDate();
        }
    }
    /// <summary>
    /// Fills the upgrade face for the soul in CurrentSoulindex, only while sm is SOULUP. Current
    /// values come from levelup_property and the preview of the next level from next_property.
    /// </summary>
    void UpdateSoulUPFaceDate()
    {
        Soul soul = GetSoul(CurrentSoulindex);
        if (SoulUI.sm == SoulMenu.SOULUP && soul != null)
        {
            this.UpdateSoulStep(this.SoulUpFaceUpMark, soul.Step);
            SoulPropertyConfig type = soul.levelup_property;
            this.soulUpfacePropertylevel.text = soul.Level.ToString();
            this.soulUpfacesoulname.text = soul.Prop.Name;
            this.soulUpfacesoulname.color = ItemReference.GetColorByQuality(soul.Prop.Quality);
            this.soulUpfacecd.text = type.turn_time.ToString();
            this.soulUpfaceFightvalue.text = soul.FightValue.ToString();
            this.soulUpfacehp.text = type.max_hp.ToString();
            this.soulUpfaceatt.text = type.normal_atk.ToString();
            this.soulUpfacedef.text = type.normal_def.ToString();
            this.soulUpfacehit.text = type.hit_value.ToString();
            this.soulUpfaceavo.text = type.dodge_value.ToString();
            this.soulUpfacecri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, type.crit_value);
            this.soulUpfaceavocri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, type.critavoid_value);
            this.soulUpfacewindatt.text = type.wind_atk.ToString();
            this.soulUpfacewinddef.text = type.wind_def.ToString();
            this.soulUpfacefireatt.text = type.fire_atk.ToString();
            this.soulUpfacefiredef.text = type.fire_def.ToString();
            this.soulUpfacethunderatt.text = type.thunder_atk.ToString();
            this.soulUpfacethunderdef.text = type.thunder_def.ToString();

            SoulPropertyConfig tmp = soul.next_property;
            // Each "next" label shows the gain only when it is positive: with max_hp 1200 now and
            // 1350 next it reads "↑150"; an equal or lower value leaves it blank. The whole row is
            // hidden when the current value is 0, whatever the next level holds.
            int value = tmp.max_hp - type.max_hp;
            this.soulUpfacehpnNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacehpnNext.transform.parent.gameObject.SetActive((type.max_hp > 0));

            value = tmp.normal_atk - type.normal_atk;
            this.soulUpfaceattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfaceattNext.transform.parent.gameObject.SetActive((type.normal_atk > 0));

            value = tmp.turn_time - type.turn_time;
            this.soulUpfacecdNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacecdNext.transform.parent.gameObject.SetActive((type.turn_time > 0));

            value = tmp.normal_def - type.normal_def;
            this.soulUpfacedefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacedefNext.transform.parent.gameObject.SetActive((type.normal_def > 0));


            value = tmp.hit_value - type.hit_value;
            this.soulUpfacehitNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacehitNext.transform.parent.gameObject.SetActive((type.hit_value > 0));


            value = tmp.crit_value - type.crit_value;
            this.soulUpfacecriNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacecriNext.transform.parent.gameObject.SetActive((type.crit_value > 0));

            value = tmp.dodge_value - type.dodge_value;
            this.soulUpfaceavoNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfaceavoNext.transform.parent.gameObject.SetActive((type.dodge_value > 0));

            value = tmp.critavoid_value - type.critavoid_value;
            this.soulUpfaceavocriNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfaceavocriNext.transform.parent.gameObject.SetActive((type.critavoid_value > 0));

            value = tmp.wind_atk - type.wind_atk;
            this.soulUpfacewindattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacewindattNext.transform.parent.gameObject.SetActive((type.wind_atk > 0));

            value = tmp.wind_def - type.wind_def;
            this.soulUpfacewinddefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacewinddefNext.transform.parent.gameObject.SetActive((type.wind_def > 0));

            value = tmp.fire_atk - type.fire_atk;
            this.soulUpfacefireattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacefireattNext.transform.parent.gameObject.SetActive((type.fire_atk > 0));

            value = tmp.fire_def - type.fire_def;
            this.soulUpfacefiredefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacefiredefNext.transform.parent.gameObject.SetActive((type.fire_def > 0));

            value = tmp.thunder_atk - type.thunder_atk;
            this.soulUpfacethunderattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacethunderattNext.transform.parent.gameObject.SetActive((type.thunder_atk > 0));

            value = tmp.thunder_def - type.thunder_def;
            this.soulUpfacethunderdefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulUpfacethunderdefNext.transform.parent.gameObject.SetActive((type.thunder_def > 0));

            
            // Rows were just shown or hidden, so the grid is repositioned to pack the visible rows
            // together.
            this.SoulUpfacegrid.Reposition();

            // A cost with RefId 0 is treated here as the top level: the max level notice appears
            // and the luck bar and rate show zero.
            Soul.ItemCount need = soul.LevelUpCost();
            if (need.Equals(null) || need.RefId == 0)
            {
                this.MaxLevelNotice.SetActive(true);
                this.soulUpfaceneedMaterial.text = string.Empty;
                this.SoulLuckyValue.text = "0/0";
                this.succeedRate.text = "0%";
            }
            else
            {
                this.MaxLevelNotice.SetActive(false);
                ItemReference item = Global.item_mgr.GetReference(need.RefId);
                int count = MainPlayer.Instance.BagGetItemCountsByRef(need.RefId);
                this.soulUpfaceneedMaterial.text = item == null ? string.Empty : string.Format("{0}x{1}({2})", item.Name, need.Count, count);
                // Material text is green when the bag holds at least the required count, red
                // otherwise.
                this.soulUpfaceneedMaterial.color = count >= need.Count ? Color.green : Color.red;

                Vector3 scale = this.SoulLuckyTf.transform.localScale;
                // The consume table and the base success table are read at (Level - 1) * 5 + Step,
                // five entries per level; Level 3 and Step 2 reads entry 12.
                float lucky = (float)soul.Prop.LevelUpConsume[(soul.Level - 1) * 5 + soul.Step].item_luckyvalue;
                // The stored luck is divided by 100 with integer division, so 2599 becomes 25.
                int tmpLucky = soul.levelUpLucky / 100;

                //保证物品刚使用，显示场景幸运值与XX/XX不同步的问题
                if (tmpLucky > lucky)
                {
                    tmpLucky = (int)lucky;
                }

                // Bar width is the luck fraction times LuckyLength: luck 30 of 120 with
                // LuckyLength 200 gives a scale of 50. A zero value uses a tiny width and hides
                // the bar, and widths under 14 switch the sprite to Simple.
                scale.x = tmpLucky == 0 ? 0.01f : (tmpLucky / lucky) * this.LuckyLength;
                this.SoulLuckyTf.gameObject.SetActive(!(tmpLucky == 0));
                this.SoulLuckyTf.type = (scale.x >= 14) ? (UISprite.Type.Sliced) : (UISprite.Type.Simple);
                this.SoulLuckyTf.transform.localScale = scale;
                this.SoulLuckyValue.text = string.Format("{0}/{1}", tmpLucky, lucky);
                // The base rate is divided by 100 before printing, so a stored 2500 reads "25%".
                this.succeedRate.text = string.Format("{0}%", Global.config.soullevelup_config.soul_levelup_baseper[(soul.Level - 1) * 5 + soul.Step] / 100);
            }
        }
    }
    /// <summary>
    /// Points the shared model at the upgrade face's model anchor, only while the upgrade face is
    /// the active one.
    /// </summary>
    private void UpdatesoulUpfacemodel()
    {
        Soul soul = GetSoul(CurrentSoulindex);
        if (SoulUI.sm == SoulMenu.SOULUP && soul != null)
        {
            CreateSoulRoleboject(soul.Prop.ApprId, soulUpfacemodel, soul.Prop.Quality, soul.HasWeaponEffect());
        }
    }
    /// <summary>
    /// The model is rebuilt when it is missing, still loading, has a different appearance, sits
    /// under another parent or has a different weapon effect flag; otherwise it is reused. The old
    /// model is disposed first, so only one exists at a time.
    /// </summary>
    void CreateSoulRoleboject(int ApprId, Transform parent, int quality,bool hasweaponeffect)
    {
        if (!ro_
            || !ro_.IsLoadOver
            || ro_.cr.Apprid != ApprId
            || ro_.Transform.parent != parent
            || ro_.cr.soul_equip_effect!= (hasweaponeffect?1:0))
        {
            if (ro_) 
            { 
                ro_.Dispose(); 
                ro_ = null; 
            }
            ClientRole cr = new ClientRole((int)_RoleType.ROLE_NPC);
            cr.Apprid = ApprId;
            cr.soul_equip_effect = hasweaponeffect ? 1 : 0;
            ro_ = RoleObject.CreateGameObject(cr, true);
            // Layer 11 is applied to the model here and to the effect in OnEffectLoad, so both are
            // drawn by the same camera setup.
            ro_.Setlayer(11);
            ro_.Transform.parent = parent;
            ro_.Transform.localScale = Vector3.one;
            ro_.Transform.localEulerAngles = Vector3.zero;
            ro_.Transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        // The rotation is reset even for a reused model, undoing any rotation left from its
        // earlier display.
        ro_.Transform.localEulerAngles = Vector3.zero;
        // The effect is requested again only when none exists, its name differs from this quality
        // or it sits under another parent. The quality text is passed as context and becomes the
        // effect's name on load.
        if (!colorEffect
            || colorEffect.name != quality.ToString()
            || colorEffect.transform.parent != parent)
            XYSingleAssetLoader.AsyncLoad(GetSoulEffectByQuality(quality),
                OnEffectLoad, quality.ToString(), false);
    }
    /// <summary>
    /// 通过神魂的品质获取神魂的特效
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public static string GetSoulEffectByQuality(int quality)
    {
        string effectneme = "res/effect/go_ui_eff_009_01.go";
        switch (quality)
        {
            case 1:
                effectneme = "res/effect/go_ui_eff_009_01.go";
                break;
            case 2:
                effectneme = "res/effect/go_ui_eff_009_02.go";
                break;
            case 3:
                effectneme = "res/effect/go_ui_eff_009_03.go";
                break;
            case 4:
                effectneme = "res/effect/go_ui_eff_009_04.go";
                break;
            case 5:
                effectneme = "res/effect/go_ui_eff_009_05.go";
                break;
            default:
                break;
        }
        return effectneme;
    }
    /// <summary>
    /// Async callback. If the window or model is gone the loaded object is destroyed. Otherwise the
    /// previous effect is always removed first, even when res is null, which leaves no effect.
    /// </summary>
    void OnEffectLoad(object context, UnityEngine.Object res)
    {
        if (!instance_ || !ro_)
        {
            if (res) GameObject.Destroy(res);
            return;
        }
        if (colorEffect)
        {
            GameObject.Destroy(colorEffect);
            colorEffect = null;
        }
        if (res)
        {
            colorEffect = res as GameObject;
            if (context != null)
            {
                colorEffect.name = context as string;
            }
            // The effect is parented to the model's parent, not the model, so disposing the model
            // leaves it; DisposeRo and the next load remove it.
            colorEffect.transform.parent = ro_.Transform.parent;
            colorEffect.transform.localPosition = new Vector3(0, 0, -0.5f);
            colorEffect.transform.localRotation = Quaternion.identity;
            colorEffect.transform.localScale = Vector3.one * 0.5f;
            XYClientCommon.ChangeLayer(colorEffect, 11, true);
        }
    }
    /// <summary>
    /// Disposes the model and destroys the effect; used by OnDestroy and Clear, and safe to call
    /// when either is already gone.
    /// </summary>
    void DisposeRo()
    {
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
        if (colorEffect)
        {
            GameObject.Destroy(colorEffect);
            colorEffect = null;
        }
    }
    /// <summary>
    /// Skill entry 0 is skipped and entries whose skill has no icon are left out, so icons pack to
    /// the left: with four entries where entry 2 has no icon, slots 0 and 1 show entries 1 and 3
    /// and the rest are cleared with level -1.
    /// </summary>
    private void UpdateSoulUpFaceSkill()
    {
        Soul soul = GetSoul(CurrentSoulindex);

        if (SoulUI.sm == SoulMenu.SOULUP && soul != null)
        {
            SoulSkillConfig[] SkillConfigs = soul.Prop.Skill;
            int j = 0;
            for (int i = 1; i < SkillConfigs.Length; i++)
            {
                SkillReference sr = Global.sr_mgr.GetReference(SkillConfigs[i].skill_ref);
                if (string.IsNullOrEmpty(sr.IconFile)) continue;
                soulUpfaceskills[j].setSprite(sr.IconFile, sr, SkillConfigs[i].level);
                j++;
            }
            for (int i = j; i < soulUpfaceskills.Length; i++)
            {
                soulUpfaceskills[i].setSprite(string.Empty, null, -1);
            }
        }
    }
    /// <summary>
    /// Only the direction is recorded: a negative x delta means the next soul ("front"), anything
    /// else the previous one. With one soul or none swipes are ignored.
    /// </summary>
    void OnDragUpdateNextSoul(Vector2 delta)
    {
        if (GetSoulCount() <= 1) return;

        this.Isdragfront = delta.x < 0;
        this.Isdragback = !Isdragfront;
    }
    /// <summary>
    /// GetNextSoul with true moves forward from the current slot. Automatic upgrade is stopped
    /// first so it cannot carry on with the newly shown soul; the index is then read back from the
    /// returned soul, and data, model and skills are repainted.
    /// </summary>
    void FrontSoulClick()
    {

        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, true);
        if (soul != null)
        {
            this.StopAutoUpSoul();
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulUPFaceDate();
            this.UpdatesoulUpfacemodel();
            this.UpdateSoulUpFaceSkill();
        }
    }
    /// <summary>
    /// Same as FrontSoulClick in the other direction, using GetNextSoul with false.
    /// </summary>
    void BackSoulClick()
    {
        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, false);
        if (soul != null)
        {
            this.StopAutoUpSoul();
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulUPFaceDate();
            this.UpdatesoulUpfacemodel();
            this.UpdateSoulUpFaceSkill();
        }
    }
    /// <summary>
    /// Acts only on release. Both flags are cleared afterwards, so a later press without a drag
    /// does not switch souls.
    /// </summary>
    void OnUpdateNextSoulPress(bool down)
    {
        if (down) return;

        if (this.Isdragfront)
            this.FrontSoulClick();
        else if (this.Isdragback)
            this.BackSoulClick();
        this.Isdragfront = false;
        this.Isdragback = false;
    }
    /// <summary>
    /// A soul that still wears equipment cannot be sealed and only gets a prompt. Otherwise the
    /// dialog opens with the soul's name in its quality colour, and the items SealGet returns are
    /// merged by item name: two entries for the same item with 3 and 5 give one line with 8.
    /// </summary>
    void DeleteSoulBtnPress()
    {
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return;
        if (soul.HasEquip())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_EQUIP_CANNOT_DESTROY, false, 0, 40, 1.5f);
            return;
        }
        this.Modaldialog.SetActive(true);
        this.deletename_.text = string.Format(ErrorCodes.GetText(ErrorCodes.SOUL_MODAL_DIALOG_MSG), soul.Prop.Name);
        this.deletename_.color = ItemReference.GetColorByQuality(soul.Prop.Quality);

        List<Soul.ItemCount> itemscount = soul.SealGet();
        Dictionary<string, int> itemName_num = new Dictionary<string, int>();
        Dictionary<string, Color> itemName_color = new Dictionary<string, Color>();
        int total = 0;

        for (int i = 0; i < itemscount.Count; ++i)
        {
            // Zero-count entries are skipped, so they neither create a line nor change the notice.
            if (itemscount[i].Count == 0)
                continue;

            total = itemscount[i].Count;
            ItemReference item = Global.item_mgr.GetReference(itemscount[i].RefId);
            string itemname = item.Name;
            if (!itemName_num.ContainsKey(itemname))
                itemName_num[itemname] = total;
            else
            {
                total += itemName_num[itemname];
                itemName_num[itemname] = total;
            }
            itemName_color[itemname] = ItemReference.GetColorByQuality(item.Quality);
        }

        // The notice stays hidden when no entry with a non-zero count was processed.
        DeleteNotice_.SetActive(total > 0);

        // Every pooled label is blanked first; lines beyond the pool size are cloned from the
        // template under the same parent, with the template's scale, and added to the pool for
        // next time.
        UILabel[] ML = (UILabel[])ModaldialogLabels.ToArray(typeof(UILabel));

        for (int i = 0; i < ML.Length; i++)
        {
            ML[i].text = string.Empty;
        }
        int j = 0;
        foreach (var itemname in itemName_num)
        {
            UILabel cl = null;
            if (ML.Length >= (j + 1))
                cl = ML[j];
            else
            {
                GameObject temp = NGUITools.AddChild(this.ModaldialogLabelItem.transform.parent.gameObject,
                    this.ModaldialogLabelItem.gameObject);
                cl = temp.GetComponent<UILabel>();
                cl.transform.localScale = this.ModaldialogLabelItem.transform.localScale;
                this.ModaldialogLabels.Add(cl);
            }
            cl.color = itemName_color[itemname.Key];
            // NGUI colour markup sets the item name and its count in different colours.
            cl.text = string.Format("[{0}]{1} x [{2}]{3}", "ffcb68", itemname.Key, "ffffff", itemname.Value);
            j++;
        }
        this.Modaldialoggrid.Reposition();
        // Dragging is enabled only with more than four item lines.
        this.Modaldialogcontent_.enabled = itemName_num.Count > 4;
    }
    /// <summary>
    /// Stops automatic upgrade before the seal request for the current slot, then closes the
    /// dialog.
    /// </summary>
    void DeleteSoul()
    {
        this.StopAutoUpSoul();
        MainPlayer.Instance.SendSealSoul(CurrentSoulindex);
        this.closeModaldialog();
    }
    void closeModaldialog()
    {
        this.Modaldialog.SetActive(false);
    }
    public UIGrid SoulUpfacegrid;
    /// <summary>
    /// Sends the request to make the soul in the current drag slot the main soul; no current item
    /// means nothing is sent.
    /// </summary>
    void SetMainSoul()
    {
        if (!Dragitem.Current) return;
        MainPlayer.Instance.SendRiseSoul(Dragitem.Current.Getindex());
    }
    /// <summary>
    /// The guide step, if active, moves to the close button. OperateCD throttles the "UpSoul" key
    /// to one request per 500 ms, and the request is sent only when every condition in
    /// CheckConditionUpSoul passes.
    /// </summary>
    void UpSoul()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.UP_SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(this.GuiCamera.camera, this.closeBtn,
                                     "Close", this.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr), true, null);
        }

        if (!OperateCD.IsOperate("UpSoul", 500f))
            return;
        if (CheckConditionUpSoul())
        {
            MainPlayer.Instance.SendUpgradeSoul(CurrentSoulindex);
        }

    }
    /// <summary>
    /// Shows "stop" while auto is on and the auto level up text otherwise; StartAutoUpSoul and
    /// StopAutoUpSoul keep it in step with auto.
    /// </summary>
    public UILabel autoUpBtnLabel;
    bool auto;
    /// <summary>
    /// Checks in order: not in soul mode, the slot holds a soul, the soul level is below the player
    /// level, the cost RefId is not -1 (shown as maximum) and the bag holds enough material. Only
    /// the empty slot and the material check return false without a prompt here.
    /// </summary>
    bool CheckConditionUpSoul()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_UP_SOUL, false, 0, 40, 1.5f);
            return false;
        }
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return false;
        if (soul.Level >= MainPlayer.Instance.Level)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_LEVEL_LIMITED, false, 0, 40, 1.5f);
            return false;
        }
        Soul.ItemCount need = soul.LevelUpCost();
        if (need.Equals(null) || need.RefId == -1)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_MAXIMUM, false, 0, 40, 1.5f);
            return false;
        }
        if (!MainPlayer.Instance.CheckItemEnough(need.RefId, need.Count))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Toggles automatic upgrade from the button.
    /// </summary>
    void OnClickAutoUpSoul()
    {
        if (auto)
        {
            this.StopAutoUpSoul();
        }
        else
        {
            this.StartAutoUpSoul();
        }
    }
    /// <summary>
    /// Turns auto on only if the first upgrade may be sent, and sends it at once; later steps are
    /// chained from OnSoulPropertyChange through OnAutoUpSoul.
    /// </summary>
    void StartAutoUpSoul()
    {
        if (this.CheckConditionUpSoul())
        {
            this.autoUpBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_STOP);
            this.auto = true;
            MainPlayer.Instance.SendUpgradeSoul(CurrentSoulindex);
        }
    }
    /// <summary>
    /// Resets the label and flag and cancels the pending OnUpSoul call, so no delayed request fires
    /// after stopping, switching souls or closing.
    /// </summary>
    void StopAutoUpSoul()
    {
        this.autoUpBtnLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_AUTO_LEVEL_UP_LABEL);
        this.auto = false;
        this.CancelInvoke("OnUpSoul");
    }
    /// <summary>
    /// Schedules one OnUpSoul call 0.8 s later. The IsInvoking check keeps several change events
    /// from stacking extra requests.
    /// </summary>
    public void OnAutoUpSoul()
    {
        if (auto && !this.IsInvoking("OnUpSoul"))
        {
            this.Invoke("OnUpSoul", 0.8f);
        }
    }
    /// <summary>
    /// Checks again at the moment of sending: a request goes out when the conditions still hold,
    /// otherwise auto stops. The loop therefore continues only while each upgrade raises a soul
    /// change.
    /// </summary>
    void OnUpSoul()
    {
        if (this.CheckConditionUpSoul())
        {
            MainPlayer.Instance.SendUpgradeSoul(CurrentSoulindex);
        }
        else
        {
            this.StopAutoUpSoul();
        }
    }

    /// <summary>
    /// Every frame on the main face the remaining cooldown in milliseconds is shown in whole
    /// seconds: 125000 ms becomes 125 and is passed to the minute countdown format; 0 leaves the
    /// label empty.
    /// </summary>
    void Update()
    {
        if (SoulUI.sm == SoulMenu.SOUL)
        {
            uint cd = (uint)MainPlayer.Instance.CDGetSoul().remain / 1000;
            this.soulfacemainsoulCD.text = cd == 0 ? string.Empty : string.Format(ErrorCodes.GetText(ErrorCodes.SOUL_CHANGE_BODY_CD),XYTime.GetCountDownMinuteStr(cd));
        }
    }
    /// <summary>
    /// Runs on every soul change. Tabs are re-evaluated first, since they may redirect sm.
    /// </summary>
    void OnSoulPropertyChange(int index, int index2)
    {
        this.UpdateTabMenu();
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.mainmeun[0].gameObject,
                                     "SoulClick", this.gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.ClickSoulTabStr), true, false);
        }
        int newcount = GetSoulCount();
        bool needupdatetemp = false;
        // When the count changed or reached zero all seven drag models are cleared; a changed
        // count also resets the slot to 0 and rebuilds the preview list so its owned markers are
        // current.
        if (newcount != SoulCount || newcount == 0)
        {
            for (int i = 0; i < 7; i++)
            {
                Dragmodels[i].RemoveChild();
            }

            if (newcount != SoulCount)
            {
                SoulCount = newcount;
                CurrentSoulindex = 0;//获得新神魂界面重置成0位置
                this.InitSoulPreview();
            }

            // With no souls left there is nothing to repaint, so the method ends after clearing.
            if (newcount == 0) return;
            needupdatetemp = true;
        }

        // Models are rebuilt only when they were cleared above; the remaining calls refresh every
        // face, each of which returns early unless it is the one shown. Automatic upgrade is
        // chained only while the upgrade face is active.
        this.UpdateDragSoulData();
        if (needupdatetemp)
            this.UpdateDragModels();
        this.UpdateMainSoulDate();
        this.UpdateSoulFaceDate();
        this.UpdateSoulUPFaceDate();
        this.UpdatesoulUpfacemodel();
        this.UpdateSoulUpFaceSkill();
        this.UpdateSoulPracticeFaceData();
        if (this.auto && SoulUI.sm == SoulMenu.SOULUP)
        {
            this.OnAutoUpSoul();
        }
    }
    /// <summary>
    /// Rebuilds the role object on each of the seven drag slots, matching the seven slots cleared
    /// in OnSoulPropertyChange.
    /// </summary>
    void UpdateDragModels()
    {
        for (int i = 0; i < 7; i++)
        {
            Dragmodels[i].UpdateSoulRoleboject();
        }
    }
    /// <summary>
    /// Main, practice and equipment tabs need at least one soul, upgrade also needs its function,
    /// and deploy only its function; the preview tab is never disabled here.
    /// </summary>
    void UpdateTabMenu()
    {
        int soulcount = MainPlayer.Instance.GetSoulCount();
        bool isdeployopen = FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.DEPLOY);
        mainmeun[0].enabled = soulcount > 0;
        mainmeun[1].enabled = soulcount > 0 && FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.UPGRADE_SOUL);
        mainmeun[3].enabled = isdeployopen;
        mainmeun[4].enabled = soulcount > 0;
        mainmeun[5].enabled = soulcount > 0;

        // With zero souls, any face except preview is replaced: deploy when that function is open,
        // otherwise preview, with the checkboxes moved to match.
        if (soulcount == 0 && sm != SoulMenu.SoulPreview)
        {
            //无神魂的情况下进入不同界面
            if (isdeployopen)
            {
                sm = SoulMenu.SoulDeploy;
                for (int i = 0; i < mainmeun.Length; i++)
                {
                    mainmeun[i].isChecked = (i == 3);
                }
                SoulDeployClick();
            }
            else
            {
                sm = SoulMenu.SoulPreview;
                for (int i = 0; i < mainmeun.Length; i++)
                {
                    mainmeun[i].isChecked = (i == 2);
                }
                SoulPreviewClick();
            }
        }
    }
    
    /// <summary>
    /// press is true only for a user tap, so the "no soul" prompt appears for taps and not for
    /// calls from ShowWindow. Without a main soul nothing changes.
    /// </summary>
    void SoulClick(bool press=false)
    {
        if (MainPlayer.Instance.MainSoul == null)
        {
            if (press)
                GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }
        
        SoulUI.sm = SoulMenu.SOUL;
        UpdateFaceActive();
        this.StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 0);
        }
        // Faces refresh through the overridden UpdateAllSoulFaceDates, which also closes the seal
        // dialog; then the idle animation on all seven drag models restarts.
        UpdateAllSoulFaceDates();
        for (int i = 0; i < 7; i++)
        {
            Dragmodels[i].UpdateAnimation();
        }


        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.closeBtn,
                                     "Close", this.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr), true, null);
        }

    }

    /// <summary>
    /// Requires a main soul and the upgrade function; a tap on a locked tab names the unlocking
    /// quest, or leaves that part empty when none is configured.
    /// </summary>
    void SoulUpClick(bool press = false)
    {
        if (MainPlayer.Instance.MainSoul == null)
        {
            if (press)
                GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        if (!FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.UPGRADE_SOUL))
        { 
            if(press)
            {
                QuestReference qr = FuncOpenDefine.GetOpenQuest((int)FUNCTION_OPENID.UPGRADE_SOUL);
                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SOULUP_NOOPEN),qr == null ? string.Empty : qr.Name), false, 0, 40, 1.5f);
            }
            return;
        }


        SoulUI.sm = SoulMenu.SOULUP;
        UpdateFaceActive();
        StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 1);
        }

        // Takes the slot from the main face's current drag item, so the upgrade face opens on the
        // soul that was selected there.
        if (Dragitem.Current)
            CurrentSoulindex = Dragitem.Current.Getindex();
        this.UpdateSoulUPFaceDate();
        this.UpdatesoulUpfacemodel();
        this.UpdateSoulUpFaceSkill();

        // Disabling and re-enabling the Animation and then stopping and crossfading restarts
        // "stand1" from its start.
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }

        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.UP_SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.UpBtn,
					    "UpSoul", this.gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickSoulUpBtnStr), true, null);            
        }
    }

    /// <summary>
    /// Both guards apply only when press is true, so a call from code opens the equipment face even
    /// with the function locked or no main soul.
    /// </summary>
    public void SoulEquipClick(bool press = false)
    {
        //如果没有开启装备功能
        if (!FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.SOUL) && press)
        {
            QuestReference qr = FuncOpenDefine.GetOpenQuest((int)FUNCTION_OPENID.SOUL);

            string strMessage = string.Empty;

            if (qr != null)
            {
                strMessage = string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_QUEST), qr.Name, ErrorCodes.GetText(ErrorCodes.SOUL));
            }
            else
            {
                strMessage = ErrorCodes.GetText(ErrorCodes.FUNC_NOT_OPEN);
            }

            GameMessgeUI.ShowPrompt(strMessage, false, 0, 40, 1.5f);
            return;
        }

        //如果没有主生魂
        if (MainPlayer.Instance.MainSoul == null && press)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        SoulUI.sm = SoulMenu.SoulEquip;
        UpdateFaceActive();
        StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 5);
        }

        UpdateSoulEquipFaceData();

        UpdatesoulEquipfacemodel();
    }

    /// <summary>
    /// Same checks as a tap on the equipment tab, but always applied. GetEquipSoul picks the slot;
    /// when it returns no soul the slot stays as it was and the face data is not refreshed.
    /// </summary>
    public void OpenSoulEquip()
    {
        if (!FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.SOUL))
        {
            //如果没有开启装备功能
                QuestReference qr = FuncOpenDefine.GetOpenQuest((int)FUNCTION_OPENID.SOUL);

                string strMessage = string.Empty;

                if (qr != null)
                {
                    strMessage = string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_QUEST), qr.Name, ErrorCodes.GetText(ErrorCodes.SOUL));
                }
                else
                {
                    strMessage = ErrorCodes.GetText(ErrorCodes.FUNC_NOT_OPEN);
                }

                GameMessgeUI.ShowPrompt(strMessage, false, 0, 40, 1.5f);
            return;
        }

        if (MainPlayer.Instance.MainSoul == null)
        {
            //如果没有主生魂
             GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        SoulUI.sm = SoulMenu.SoulEquip;
        UpdateFaceActive();
        StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 5);
        }
        
        int selectIndex=0;
        Soul soul =MainPlayer.Instance.GetEquipSoul(out selectIndex);
        if (soul != null)
        {
            CurrentSoulindex = selectIndex;
            UpdateSoulEquipFaceData();
        }
    }

    /// <summary>
    /// Only switches to the deploy face, after checking that deploy is open; a tap on a locked tab
    /// shows a prompt. No deploy data is refreshed here.
    /// </summary>
    void SoulDeployClick(bool press = false)
    {
        if (!FuncOpenDefine.IsOpen((int)FUNCTION_OPENID.DEPLOY))
        {
            if(press)
                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SOULDEPLOY_NOTEXISTS), 31),false, 0,40, 1.5f);
            return;
        }
        SoulUI.sm = SoulMenu.SoulDeploy;
        UpdateFaceActive();
        this.StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 3);
        }
        


    }

    /// <summary>
    /// Hides the ten-star marker, switches to preview and selects the first list row via
    /// ReSetPreviewFace; the shared model's "stand" animation is restarted if it has one.
    /// </summary>
    void SoulPreviewClick()
    {
        this.tenStar.SetActive(false);
        SoulUI.sm = SoulMenu.SoulPreview;
        UpdateFaceActive();
        StopAutoUpSoul();
        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 2);
        }
        ReSetPreviewFace();


        if (ro_ && ro_.Animation && ro_.Animation["stand"])
        {
            ro_.Animation.Stop("stand");
            ro_.Animation.CrossFade("stand");
        }
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.SOUL_FUNCTION))
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, this.GetSoulBtn,
                "ObtainSoul", this.gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClickgetSoulBtnStr), true, null);
        }
    }

    /// <summary>
    /// Requires a main soul. CanSoulPractice returns a slot index or -1; a real index moves the
    /// face to that soul, while -1 keeps the current slot.
    /// </summary>
    public void SoulPracticeClick(bool press = false)
    {
        if (MainPlayer.Instance.MainSoul == null)
        {
            if (press)
                GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        if (MainPlayer.Instance != null)
        {
            int pi_idx = MainPlayer.Instance.CanSoulPractice();
            if (pi_idx != -1)
            {
                CurrentSoulindex = pi_idx;
            }
        }
         
        SoulUI.sm = SoulMenu.SoulPractice;
        UpdateFaceActive();


        UpdateSoulPracticeFaceData();
        this.UpdatesoulPracticefacemodel();
        this.UpdateSoulPracticeFaceSkill();

        // Restarts "stand1" the same way as SoulUpClick.
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }
    }

    /// <summary>
    /// 神魂培养界面
    /// </summary>
    /// 
    public UIGrid tabGrid;

    /// <summary>
    /// Tab objects for equipment and practice, hidden in Awake for some editions.
    /// </summary>
    public GameObject tab_soulEquip,tab_soulPractice;
    public Transform soulPracticeFaceModel;// 神魂培养面板
    public UISprite[] SoulPracticeFaceUpMark;
    public UILabel soulPracticefaceFightvalue;
    public UILabel soulPracticefacesoulname;
    public UILabel soulPracticefacePropertylevel;
    public UILabel soulPracticefacehp;
    public UILabel soulPracticefacehpnNext;
    public UILabel soulPracticefaceatt;
    public UILabel soulPracticefaceattNext;
    public UILabel soulPracticefacedef;
    public UILabel soulPracticefacedefNext;
    public UILabel soulPracticefacehit;
    public UILabel soulPracticefacehitNext;
    public UILabel soulPracticefaceavo;
    public UILabel soulPracticefaceavoNext;
    public UILabel soulPracticefaceavocri;
    public UILabel soulPracticefaceavocriNext;
    public UILabel soulPracticefacecri;
    public UILabel soulPracticefacecriNext;
    public UILabel soulPracticefacecd;
    public UILabel soulPracticefacecdNext;
    public UILabel soulPracticefacewindatt;
    public UILabel soulPracticefacewindattNext;
    public UILabel soulPracticefacewinddef;
    public UILabel soulPracticefacewinddefNext;
    public UILabel soulPracticefacefireatt;
    public UILabel soulPracticefacefireattNext;
    public UILabel soulPracticefacefiredef;
    public UILabel soulPracticefacefiredefNext;
    public UILabel soulPracticefacethunderatt;
    public UILabel soulPracticefacethunderattNext;
    public UILabel soulPracticefacethunderdef;
    public UILabel soulPracticefacethunderdefNext;
    /// <summary>
    /// One label per practice cost entry; entry i of PracticeCost is written to label i.
    /// </summary>
    public UILabel[] soulPracticeFaceneedMaterial;
    public IconItem[] soulPracticefaceskills = new IconItem[6];

    /// <summary>
    /// 快速完成神魂突破
    /// </summary>
    public GameObject tenStarPreview;
    /// <summary>
    /// Marker shown in the preview face for ten-star souls, where the obtain controls are hidden.
    /// </summary>
    public GameObject tenStar;
    public GameObject practiceBtn;
    public GameObject evolutionBtn;
    /// <summary>
    /// Slots filled by TenStarSoulPreview with ten-star soul references.
    /// </summary>
    public SoulItem[] tenStarSoulItem;

    /// <summary>
    /// Practice-face counterpart of the upgrade view, shown only while sm is SoulPractice. It reads
    /// practice_property and next_practice_property and sets both buttons from the current soul.
    /// </summary>
    private void UpdateSoulPracticeFaceData()
    {
        Soul soul = GetSoul(CurrentSoulindex);
        if (SoulUI.sm == SoulMenu.SoulPractice && soul != null)
        {
            this.UpdateSoulPracticeStep(this.SoulPracticeFaceUpMark, soul.Practice_Level);

            SetPracticeBtn(soul.Practice_Level);

            SetEvolutionBtn();

            SoulPropertyConfig type = soul.practice_property;

            this.soulPracticefacePropertylevel.text = soul.GetPracticeLevel().ToString();
            this.soulPracticefacesoulname.text = soul.Prop.Name;
            this.soulPracticefacesoulname.color = ItemReference.GetColorByQuality(soul.Prop.Quality);
            this.soulPracticefacecd.text = type.turn_time.ToString();
            this.soulPracticefaceFightvalue.text = soul.FightValue.ToString();
            this.soulPracticefacehp.text = type.max_hp.ToString();
            this.soulPracticefaceatt.text = type.normal_atk.ToString();
            this.soulPracticefacedef.text = type.normal_def.ToString();
            this.soulPracticefacehit.text = type.hit_value.ToString();
            this.soulPracticefaceavo.text = type.dodge_value.ToString();
            this.soulPracticefacecri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_CRI_LABEL, type.crit_value);
            this.soulPracticefaceavocri.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_AVIODCRI_LABEL, type.critavoid_value);
            this.soulPracticefacewindatt.text = type.wind_atk.ToString();
            this.soulPracticefacewinddef.text = type.wind_def.ToString();
            this.soulPracticefacefireatt.text = type.fire_atk.ToString();
            this.soulPracticefacefiredef.text = type.fire_def.ToString();
            this.soulPracticefacethunderatt.text = type.thunder_atk.ToString();
            this.soulPracticefacethunderdef.text = type.thunder_def.ToString();

            SoulPropertyConfig tmp = soul.next_practice_property;
            // Same rules as the upgrade face: gains greater than zero show as "↑n", and a row is
            // hidden when the current value is 0.
            int value = tmp.max_hp - type.max_hp;
            this.soulPracticefacehpnNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacehpnNext.transform.parent.gameObject.SetActive((type.max_hp > 0));

            value = tmp.normal_atk - type.normal_atk;
            this.soulPracticefaceattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefaceattNext.transform.parent.gameObject.SetActive((type.normal_atk > 0));

            value = tmp.turn_time - type.turn_time;
            this.soulPracticefacecdNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacecdNext.transform.parent.gameObject.SetActive((type.turn_time > 0));

            value = tmp.normal_def - type.normal_def;
            this.soulPracticefacedefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacedefNext.transform.parent.gameObject.SetActive((type.normal_def > 0));


            value = tmp.hit_value - type.hit_value;
            this.soulPracticefacehitNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacehitNext.transform.parent.gameObject.SetActive((type.hit_value > 0));


            value = tmp.crit_value - type.crit_value;
            this.soulPracticefacecriNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacecriNext.transform.parent.gameObject.SetActive((type.crit_value > 0));

            value = tmp.dodge_value - type.dodge_value;
            this.soulPracticefaceavoNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefaceavoNext.transform.parent.gameObject.SetActive((type.dodge_value > 0));

            value = tmp.critavoid_value - type.critavoid_value;
            this.soulPracticefaceavocriNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefaceavocriNext.transform.parent.gameObject.SetActive((type.critavoid_value > 0));

            value = tmp.wind_atk - type.wind_atk;
            this.soulPracticefacewindattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacewindattNext.transform.parent.gameObject.SetActive((type.wind_atk > 0));

            value = tmp.wind_def - type.wind_def;
            this.soulPracticefacewinddefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacewinddefNext.transform.parent.gameObject.SetActive((type.wind_def > 0));

            value = tmp.fire_atk - type.fire_atk;
            this.soulPracticefacefireattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacefireattNext.transform.parent.gameObject.SetActive((type.fire_atk > 0));

            value = tmp.fire_def - type.fire_def;
            this.soulPracticefacefiredefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacefiredefNext.transform.parent.gameObject.SetActive((type.fire_def > 0));

            value = tmp.thunder_atk - type.thunder_atk;
            this.soulPracticefacethunderattNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacethunderattNext.transform.parent.gameObject.SetActive((type.thunder_atk > 0));

            value = tmp.thunder_def - type.thunder_def;
            this.soulPracticefacethunderdefNext.text = value > 0 ? string.Format("↑{0}", value) : string.Empty;
            this.soulPracticefacethunderdefNext.transform.parent.gameObject.SetActive((type.thunder_def > 0));

            // All material labels are blanked first, so entries skipped below, those with RefId 0
            // or an unknown item, stay empty.
            for (int i = 0; i < soulPracticeFaceneedMaterial.Length; ++i)
            {
                this.soulPracticeFaceneedMaterial[i].text = string.Empty; 
            }

            List<Soul.ItemCount> need = soul.PracticeCost();

            for (int i = 0; i < need.Count; i++)
            {
                if(need.Count > 0)
                {
                    if (need[i].RefId != 0)
                    {
                        ItemReference item = Global.item_mgr.GetReference(need[i].RefId);
                        if (item == null)
                            continue;
                        int count = MainPlayer.Instance.BagGetItemCountsByRef(need[i].RefId);

                        this.soulPracticeFaceneedMaterial[i].text = item == null ? string.Empty : string.Format("{0}x{1}({2})", item.Name, need[i].Count, count);
                        // Green when the bag holds at least the required count, red otherwise.
                        this.soulPracticeFaceneedMaterial[i].color = count >= need[i].Count ? Color.green : Color.red;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Puts the shared model under the practice anchor whenever the slot holds a soul. Unlike the
    /// upgrade and equip versions it does not check sm.
    /// </summary>
    private void UpdatesoulPracticefacemodel()
    {
        Soul soul = GetSoul(CurrentSoulindex);

        if (soul != null)
        {
            CreateSoulRoleboject(soul.Prop.ApprId, soulPracticeFaceModel, soul.Prop.Quality, soul.HasWeaponEffect());
        }
    }
    /// <summary>
    /// Same packing rule as UpdateSoulUpFaceSkill, written to the practice face's icon slots.
    /// </summary>
    private void UpdateSoulPracticeFaceSkill()
    {
        Soul soul = GetSoul(CurrentSoulindex);

        if (SoulUI.sm == SoulMenu.SoulPractice && soul != null)
        {
            SoulSkillConfig[] SkillConfigs = soul.Prop.Skill;
            int j = 0;
            for (int i = 1; i < SkillConfigs.Length; i++)
            {
                SkillReference sr = Global.sr_mgr.GetReference(SkillConfigs[i].skill_ref);
                if (string.IsNullOrEmpty(sr.IconFile)) continue;
                soulPracticefaceskills[j].setSprite(sr.IconFile, sr, SkillConfigs[i].level);
                j++;
            }
            for (int i = j; i < soulPracticefaceskills.Length; i++)
            {
                soulPracticefaceskills[i].setSprite(string.Empty, null, -1);
            }
        }
    }

    /// <summary>
    /// 更新神魂突破Lv.
    /// </summary>
    /// 
    /// <param name="stepUI"></param>
    protected void UpdateSoulPracticeStep(UISprite[] stepUI,int level)
    {
        if (stepUI == null) return;

        for (int i = 0; i < stepUI.Length; i++)
        {
            if (!stepUI[i]) continue;
            if (level - 1 > i)
            {
                stepUI[i].spriteName = "din" + (i + 1).ToString();
                
            }
            else
            {
                stepUI[i].spriteName = "dinhuise";
               
            }
        }
    }

    /// <summary>
    /// Moves to the next soul on the practice face and repaints data, model and skills.
    /// </summary>
    void FrontSoulPracticeClick()
    {

        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, true);
        if (soul != null)
        {
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulPracticeFaceData();
            this.UpdatesoulPracticefacemodel();
            this.UpdateSoulPracticeFaceSkill();
        }

    }

    /// <summary>
    /// Moves to the previous soul on the practice face and repaints data, model and skills.
    /// </summary>
    void BackSoulPracticeClick()
    {
        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, false);
        if (soul != null)
        {
            this.StopAutoUpSoul();
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulPracticeFaceData();
            this.UpdatesoulPracticefacemodel();
            this.UpdateSoulPracticeFaceSkill();
        }
    }


    /// <summary>
    /// 设置神魂突破是否可用
    /// </summary>
    /// <param name="level"></param>
    private void SetPracticeBtn(int level)
    {
        UIImageButton ib = this.practiceBtn.GetComponent<UIImageButton>();
        if (level > 6)
        {
            ib.isEnabled = false;
        }
        else
        {
            ib.isEnabled = true;
        }
    }

    /// <summary>
    /// 设置神魂进化是否可用
    /// </summary>
    private void SetEvolutionBtn()
    {
        UIImageButton ib = this.evolutionBtn.GetComponent<UIImageButton>();
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul != null && soul.Prop.Star == 10)
        {
            ib.isEnabled = false;
        }
        else
        {
            ib.isEnabled = true;
        }
    }

    /// <summary>
    /// 进化提示窗口
    /// </summary>
    /// 
    private void OnSoulEvolution()
    {
        UpdatesoulPracticefacemodel();
        UpdateSoulPracticeFaceSkill();

        OnEvolutionPreviewClose();

    }

    /// <summary>
    /// 突破后的回调
    /// </summary>
    private void OnSoulPractice()
    {
        Soul soul = GetSoul(CurrentSoulindex);
        if (SoulUI.sm == SoulMenu.SoulPractice && soul != null && soul.Practice_Level == 7)
        {
            tenStarPreview.SetActive(true);

            TenStarSoulPreview();

        }
    }

    /// <summary>
    /// 显示神魂十星概率
    /// </summary>
    private void TenStarSoulPreview()
    {
        if (soulrefs != null)
        {
            Soul soul = GetSoul(CurrentSoulindex);

            for (int i = 0, j = 0; j < tenStarSoulItem.Length && i < soulrefs.Count; i++)
            {
                if (SoulUI.sm == SoulMenu.SoulPractice && soulrefs[i].Star == 10 && soul != null)
                {
                    tenStarSoulItem[j].SetInfo(CurrentSoulindex, soulrefs[i], soul);
                    j++;
                }
            }
        }
    }

    /// <summary>
    /// 点击突破按钮
    /// </summary>
    /// 
    private void PracticeSoul()
    {

        if (CheckConditionPracticeSoul())
        {
            MainPlayer.Instance.SendPracticegradeSoul(CurrentSoulindex);
        }

    }

    /// <summary>
    /// 点击进化按钮
    /// </summary>
    private void EvolutionSoulBtnPress()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_UP_SOUL_EVOLUTION, false, 0, 40, 1.5f);
            return;
        }

        Soul soul = GetSoul(CurrentSoulindex);
        if (soul != null && soul.Practice_Level == 7 && soul.Prop.Star == 9)
        {
            tenStarPreview.SetActive(true);

            TenStarSoulPreview();
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_MAX_PRACTICE_EVOLUTION, false, 0, 40, 1.5f);
        }
    }

    /// <summary>
    /// 开始突破升级神魂
    /// </summary>
    /// <returns></returns>
    /// 
    bool CheckConditionPracticeSoul()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_UP_SOUL_PRATICE, false, 0, 40, 1.5f);
            return false;
        }
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return false;
        if (soul.Practice_Level > 6)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_MAXIMUM, false, 0, 40, 1.5f);
            return false;
        }
        if (soul.Level < soul.Prop.NeedLevel)
        {
            GameMessgeUI.ShowPrompt(string.Format( ErrorCodes.GetText( ErrorCodes.PRACTICE_NEED_LEVEL ) ,soul.Prop.NeedLevel) , false, 0, 40, 1.5f);
            return false;
        }
        //检查物品是否足够
        List<Soul.ItemCount> need = soul.PracticeCost();

        foreach (Soul.ItemCount c in need)
        {
            if (!MainPlayer.Instance.CheckItemEnough(c.RefId, c.Count))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    ///  关闭进化预览
    /// </summary>
    private void OnEvolutionPreviewClose()
    {
        tenStarPreview.SetActive(false);
    }

    /// <summary>
    /// 神魂预览
    /// </summary>
    public UIDraggablePanel soulItem_dragpanel;
    public UIGrid soulItem_grid;
    SoulReference CurrentPreviewsoul;
    private bool HaveNeedSoulitem = false;
    public UILabel itemname;
    public UISprite[] PreviewSoulstars;
    /// <summary>
    /// Luck bar sprite on the upgrade face; its x scale is set from the luck fraction.
    /// </summary>
    public UISprite SoulLuckyTf;// 变更中的幸运进度条
    /// <summary>
    /// Bar length at full luck, in localScale x units.
    /// </summary>
    public float LuckyLength;    
    public UILabel SoulLuckyValue;
    public UILabel succeedRate;
    /// <summary>
    /// Rebuilds the preview list from soulrefs. Every pooled row is marked inactive first, the
    /// first soulrefs.Count rows are reused or cloned and marked active, and the rest are hidden
    /// afterwards. Each row calls UpdateSoulPreviewItem with its index and is tagged HAVE when a
    /// slot already holds that soul.
    /// </summary>
    void InitSoulPreview()
    {
        this.soulrefs.Clear();
        Global.soul_mgr.ForEach((SoulReference sr) => { if (sr != null && sr.PreviewIndex >= 0) soulrefs.Add(sr); });
        for (int i = 0; i < this.soulItems.Count; i++)
        {
            this.soulItems[i].active_ = false;
        }
        for (int i = 0; i < this.soulrefs.Count; i++)
        {
            PlayerQuestItemUI qi = null;
            if (this.soulItems.Count >= (i + 1))
                qi = this.soulItems[i];
            else
            {
                GameObject child = NGUITools.AddChild(this.soulItem.transform.parent.gameObject, this.soulItem.gameObject);
                qi = child.GetComponent<PlayerQuestItemUI>();
                qi.transform.localScale = this.soulItem.transform.localScale;
                this.soulItems.Add(qi);
            }
            string showstar = string.Empty;
            // The INTERNAL edition prints the star count as digits; other editions format it with
            // XYIntegerToChinese.General.Execute.
            if (Global.edition_type == (int)EDITION_TYPE.INTERNAL)
                showstar = soulrefs[i].Star.ToString();
            else
                showstar = XYIntegerToChinese.General.Execute(soulrefs[i].Star);

            qi.SetQuest(null, i, this.gameObject, "UpdateSoulPreviewItem",string.Format(ErrorCodes.GetText(ErrorCodes.SOUL_HOW_STARS), soulrefs[i].Name, showstar),
                this.HavePreviewSoul(soulrefs[i].ID) ? PlayerQuestItemUI.ItemType.HAVE : PlayerQuestItemUI.ItemType.Normal);
            qi.active_ = true;
        }
        for (int i = 0; i < this.soulItems.Count; i++)
        {
            this.soulItems[i].gameObject.SetActive(this.soulItems[i].active_);
        }
        this.soulItem_grid.Reposition();
        // Dragging is enabled only when the pool holds more than seven rows.
        this.soulItem_dragpanel.enabled = this.soulItems.Count > 7;
    }

    /// <summary>
    /// Scrolls the list back and checks the first row; OnActivate is given true for row 0 and false
    /// for the others.
    /// </summary>
    void ReSetPreviewFace()
    {
        this.soulItem_dragpanel.Reset();
        for (int i = 0; i < this.soulItems.Count; i++)
        {
            if (i == 0)
            {
                UICheckbox uc = this.soulItems[i].GetComponent<UICheckbox>();
                uc.isChecked = true;
            }
            this.soulItems[i].OnActivate(i == 0);
        }
    }
    /// <summary>
    /// Scans the seven soul slots for a soul with this reference id.
    /// </summary>
    bool HavePreviewSoul(int refID)
    {
        for (int i = 0; i < 7; i++)
        {
            Soul soul = MainPlayer.Instance.GetSoul(i);
            if (soul != null && soul.RefId == refID)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Ignored unless the preview face is active; index is the soulrefs position given to the row
    /// in InitSoulPreview. The weapon effect is shown when the quality reaches the configured
    /// equipment effect quality.
    /// </summary>
    void UpdateSoulPreviewItem(int index)
    {
        if (SoulUI.sm != SoulMenu.SoulPreview) return;
        this.CurrentPreviewsoul = soulrefs[index];
        this.CreateSoulRoleboject(soulrefs[index].ApprId, this.PreviewParent_, soulrefs[index].Quality, soulrefs[index].Quality >= SoulEquipProxy.config.EffectNeedEquipQuality);
        this.Previewsoulname.text = soulrefs[index].Name;
        this.Previewsoulname.color = ItemReference.GetColorByQuality(soulrefs[index].Quality);
        for (int i = 0; i < this.PreviewSoulstars.Length; i++)
        {
            // Stars below the reference's star count use the highlight colour and the rest are
            // grey; three stars light sprites 0 to 2.
            this.PreviewSoulstars[i].color = i < soulrefs[index].Star ? (Color)UIManager.color_1 : Color.gray;
        }
        // The stats shown are the reference's max_property values.
        this.hp.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_LIFE ), "ffe4c7", soulrefs[index].max_property.max_hp);
        this.att.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_ATK ), "ffe4c7", soulrefs[index].max_property.normal_atk);
        this.def.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_DEF ), "ffe4c7", soulrefs[index].max_property.normal_def);
        this.hit.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_HIT ), "ffe4c7", soulrefs[index].max_property.hit_value);
        this.avoid.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_DODGE ), "ffe4c7", soulrefs[index].max_property.dodge_value);
        this.avoidcri.text = string.Format("{0}:[{1}]{2}",ErrorCodes.GetText( ErrorCodes.COMMON_CIRTMULTI ), "ffe4c7", soulrefs[index].max_property.critavoid_value);
        this.cri.text = string.Format("{0}:[{1}]{2}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), "ffe4c7", soulrefs[index].max_property.crit_value);
        UpdateSoulPreviewNeedItem();
        SoulSkillConfig[] SkillConfigs = soulrefs[index].Skill;
        int j = 0;
        for (int i = 1; i < SkillConfigs.Length; i++)
        {
            SkillReference sr = Global.sr_mgr.GetReference(SkillConfigs[i].skill_ref);

            if (string.IsNullOrEmpty(sr.IconFile))
                continue;
            this.soulPreviewkills[j].setSprite(sr.IconFile, sr, SkillConfigs[i].level);
            j++;
        }
        for (int i = j; i < soulPreviewkills.Length; i++)
        {
            soulPreviewkills[i].setSprite(string.Empty, null, -1);
        }
        // The "owned" mark is shown when any slot already holds this soul.
        this.HaveSoul.SetActive(HavePreviewSoul(soulrefs[index].ID));
    }
    /// <summary>
    /// Bag removals may change the owned count of the preview's required item, so its label is
    /// refreshed.
    /// </summary>
    private void OnRemoveItem(ClientItem item, int count, int logtype)
    {
        this.UpdateSoulPreviewNeedItem();
    }
    /// <summary>
    /// Does nothing without a selected preview soul or off the preview face. Ten-star souls hide
    /// the obtain controls and show the ten-star marker; other souls show their first ObtainNeed
    /// item, with the held count in green when enough and red otherwise.
    /// </summary>
    void UpdateSoulPreviewNeedItem()
    {
        if (CurrentPreviewsoul == null || SoulUI.sm != SoulMenu.SoulPreview) return;
        if (CurrentPreviewsoul.Star == 10)
        {
            GetSoulBtn.SetActive(false);
            ObtainNeedObj.SetActive(false);
            tenStar.SetActive(true);
        }
        else
        {
            tenStar.SetActive(false);
        }

        if (CurrentPreviewsoul.ObtainNeed != null 
            && CurrentPreviewsoul.ObtainNeed.Length > 0
            && CurrentPreviewsoul.Star != 10)
        {
            SoulItemConfig item = CurrentPreviewsoul.ObtainNeed[0];
            // An item_ref of -1 means no item is shown, so both obtain controls are hidden.
            if (item.Equals(null) || item.item_ref == -1)
            {
                ObtainNeedObj.SetActive(false);
                GetSoulBtn.SetActive(false);
            }
            else
            {
                GetSoulBtn.SetActive(true);
                ItemReference itemref = Global.item_mgr.GetReference(item.item_ref);
                int HaveItemCount = MainPlayer.Instance.BagGetItemCountsByRef(item.item_ref);
                string colorcode = HaveItemCount >= item.item_count ? "00ff00" : "ff0000";
                HaveNeedSoulitem = HaveItemCount >= item.item_count;
                this.needsoulitem.text = itemref == null ? string.Empty : string.Format("x{0}([{1}]{2}[-])", item.item_count, colorcode, HaveItemCount);
                this.ObtainNeedObj.SetActive(true);
                this.iconquality.color = ItemReference.GetColorByQuality(itemref.Quality);
                this.needsoulitemicon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(itemref.IconFile));
                this.needsoulitemicon.spriteName = UIManager.GetUISprintname(itemref.IconFile);
                this.itemname.text = itemref.Name;
                this.itemname.color = ItemReference.GetColorByQuality(itemref.Quality);
            }
        }
        else
        {
            ObtainNeedObj.SetActive(false);
            GetSoulBtn.SetActive(false);
        }
    }
    /// <summary>
    /// An item_ref of -1 skips the bag check; otherwise missing material stops silently. Seven
    /// souls is the limit: at that count a prompt is shown and nothing is sent.
    /// </summary>
    void ObtainSoul()
    {
        if (CurrentPreviewsoul == null) return;
            SoulItemConfig item = CurrentPreviewsoul.ObtainNeed[0];
            if (item.Equals(null) || item.item_ref == -1)
            {

            }
            else if (!MainPlayer.Instance.CheckItemEnough(item.item_ref, item.item_count))
            { 
                return;
            }
            if (MainPlayer.Instance.GetSoulCount() >= 7)
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.MAX_SOUL_COUNT_ERRO, false, 0, 40, 1.5f);
                return;
            }
        MainPlayer.Instance.ObtainSoul(CurrentPreviewsoul.ID);
        
    }
    /// <summary>
    /// Shows the item tip for the preview soul's first required item, built as a single prop.
    /// </summary>
    void OpenTip()
    {
        if (CurrentPreviewsoul != null && CurrentPreviewsoul.ObtainNeed != null && CurrentPreviewsoul.ObtainNeed.Length > 0)
        {
            SoulItemConfig item = CurrentPreviewsoul.ObtainNeed[0];
            if (!item.Equals(null))
            {
                ActivitySignUI.ShowItemTips(ClientItem.CreateProp(item.item_ref, 1));
            }
        }
    }



    #region 装备子界面

    public Transform soulEquipFaceModel;// 装备面板

    public UILabel soulEquipfacesoulname;

    /// <summary>
    /// Points the shared model at the equipment anchor, only while the equipment face is active.
    /// </summary>
    private void UpdatesoulEquipfacemodel()
    {
        Soul soul = GetSoul(CurrentSoulindex);

        if (SoulUI.sm == SoulMenu.SoulEquip && soul != null)
        {
            CreateSoulRoleboject(soul.Prop.ApprId, soulEquipFaceModel, soul.Prop.Quality, soul.HasWeaponEffect());
        }

    }

    /// <summary>
    /// Moves to the next soul on the equipment face after stopping automatic upgrade, then repaints
    /// the face and model.
    /// </summary>
    void FrontSoulEquipClick()
    {

        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, true);
        if (soul != null)
        {
            this.StopAutoUpSoul();
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulEquipFaceData();
            this.UpdatesoulEquipfacemodel();
        }

    }

    /// <summary>
    /// Moves to the previous soul on the equipment face; UpdateSoulEquipFaceData also moves the
    /// model.
    /// </summary>
    void BackSoulEquipClick()
    {
        Soul soul = MainPlayer.Instance.GetNextSoul(CurrentSoulindex, false);
        if (soul != null)
        {
            this.StopAutoUpSoul();
            CurrentSoulindex = MainPlayer.Instance.GetSoulIndex(soul);
            this.UpdateSoulEquipFaceData();
        }
    }

    /// <summary>
    /// Large view of the equipment in the selected slot; given null when that slot is empty.
    /// </summary>
    public UIBagItem CurrentSelectItem;
    public UILabel EquipName, EquipLevel, EquipSkillName,EquipSkillDescript,//装备名字，等级，技能名字，技能说明
        EquipConstLabel;                                                    //消耗
                                                                            
    public UIBagItem[] EquipItems = new UIBagItem[3];                       //3个部位装备
    public GameObject[] LockItems = new GameObject[3];                      //3个锁
    public UILabel[] LockLeves = new UILabel[3];                            //3个锁位置的等级
    public UICheckbox[] EquipPoses = new UICheckbox[3];                     //3个装备选中框

    public UILabel[] EquipPropertys = new UILabel[4];                       //装备拥有的4种属性值（附加）
    public UIImageButton ButtonEquipLevelUp, ButtonEquipDestroy,            //装备升级按钮 装备分解按钮
        ButtonChangeEquip;                                                  //装备更换按钮

    public GameObject EquipWindow,                                          //可选择装备窗口
        NothingObject;                                                      //无可选择装备时的图片提示
    
    public UIGrid EquipItemContainer;                                       //存放可选择装备的容器
    public GameObject EquipItemTemplate;                                    //SoulEquipItem组件克隆模板
    /// <summary>
    /// Slot the equipment buttons act on. It is taken from whichever EquipPoses checkbox was
    /// checked at the last refresh and stays 0 until one is.
    /// </summary>
    int CurrentEquipSelectIndex = 0;                                        //当前操作的装备部位

    /// <summary>
    /// 更新装备面板数据
    /// </summary>
    private void UpdateSoulEquipFaceData()
    {
        UpdatesoulEquipfacemodel();
        EquipWindow.SetActive(false);
        Soul soul = GetSoul(CurrentSoulindex);
        if (SoulUI.sm == SoulMenu.SoulEquip && soul != null)
        {
            soulEquipfacesoulname.text = soul.Prop.Name + " Lv" + soul.Level;
            ClientItem clientitem = null;
            
            bool bIsOpen = soul.Level >= SoulEquipProxy.config.PutOnEquipWeaponNeedLevel;
            bIsOpen = bIsOpen && (soul.Prop.Star >= SoulEquipProxy.config.PutOnEquipNeedStar); //更具配置文件设置是否开启装备功能
            LockLeves[0].text = ErrorCodes.GetTextFormat(ErrorCodes.SOULDERPLOY_OPENLEVEL, SoulEquipProxy.config.PutOnEquipWeaponNeedLevel); 
            LockItems[0].SetActive(!bIsOpen);
            
            bIsOpen = soul.Level >= SoulEquipProxy.config.PutOnEquipBodyNeedLevel;
            bIsOpen = bIsOpen && (soul.Prop.Star >= SoulEquipProxy.config.PutOnEquipNeedStar); //更具配置文件设置是否开启装备功能
            LockLeves[1].text = ErrorCodes.GetTextFormat(ErrorCodes.SOULDERPLOY_OPENLEVEL, SoulEquipProxy.config.PutOnEquipBodyNeedLevel); 
            LockItems[1].SetActive(!bIsOpen);
            
            bIsOpen = soul.Level >= SoulEquipProxy.config.PutOnEquipBookNeedLevel;
            bIsOpen = bIsOpen && (soul.Prop.Star >= SoulEquipProxy.config.PutOnEquipNeedStar); //更具配置文件设置是否开启装备功能
            LockLeves[2].text = ErrorCodes.GetTextFormat(ErrorCodes.SOULDERPLOY_OPENLEVEL, SoulEquipProxy.config.PutOnEquipBookNeedLevel); 
            LockItems[2].SetActive(!bIsOpen);

            // Equipped items are shown and forced unselected; empty slots hide their item. The
            // checked slot becomes the current selection.
            for (int i = 0; i < EquipPoses.Length; i++)
            {
                clientitem = soul.GetEquip(i);
                if (clientitem != null)
                {
                    EquipItems[i].gameObject.SetActive(true);
                    EquipItems[i].SetItemInfo(i, false, soul.GetEquip(i));
                    EquipItems[i].UnSelect(); //强制设置未选中
                }
                else
                {
                    EquipItems[i].gameObject.SetActive(false);
                }

                if (EquipPoses[i].isChecked)
                {
                    CurrentEquipSelectIndex = i;
                }
            }

            // Changing equipment needs the selected slot to be unlocked, read from its lock
            // object's active state.
            ButtonChangeEquip.isEnabled = !LockItems[CurrentEquipSelectIndex].activeInHierarchy;

            ButtonEquipLevelUp.isEnabled = false;
            ButtonEquipDestroy.isEnabled = false;

            clientitem = soul.GetEquip(CurrentEquipSelectIndex);
            CurrentSelectItem.SetItemInfo(0, false, clientitem);

            // An empty selected slot clears every detail label and leaves both action buttons
            // disabled.
            if (clientitem == null)
            {
                EquipName.text = string.Empty;
                EquipLevel.text = string.Empty;
                for (int i = 0; i < EquipPropertys.Length; i++)
                {
                    EquipPropertys[i].text = string.Empty;
                }
                EquipSkillDescript.text = string.Empty;
                EquipConstLabel.text = string.Empty;
                return;
            }

            //设置装备属性

            EquipName.text = clientitem.reference.Name;
            EquipLevel.text = "Lv " + clientitem.stars;

            // The property labels show the strings from GetNextAddEffectDisplay in order; labels
            // past the end are blanked.
            string[] strProperty = clientitem.GetNextAddEffectDisplay();
            for (int i = 0; i < EquipPropertys.Length; i++)
            {
                if (i < strProperty.Length)
                {
                    EquipPropertys[i].text = strProperty[i];
                }
                else
                {
                    EquipPropertys[i].text = string.Empty;
                }
            }
            if ( clientitem.reference.DirectEffect != null && clientitem.reference.DirectEffect.Length > 0 )
            {
                //装备拥有技能
                EquipSkillDescript.text = clientitem.reference.GetSkillEffectDisc(clientitem.stars);
            }
            else
            {
                EquipSkillDescript.text = string.Empty;
            }

            ButtonEquipLevelUp.isEnabled = false;
            ButtonEquipDestroy.isEnabled = true;

            bool bLevelup = true;

            // The cost line shows the item with the bag count, then the money, each green when
            // enough and red when not. An unknown cost item ends the method with level-up still
            // disabled.
            SoulEquipLevelUpCostConfig sec = SoulEquipProxy.GetSoulEquipLevelUpCostConfig(clientitem.stars);
            if (sec != null)
            {
                ItemReference itemref = Global.item_mgr.GetReference(sec.ItemId);
                if (itemref == null)
                    return;
                int bagcount = MainPlayer.Instance.BagGetAvailableCount(sec.ItemId);

                if (bagcount >= sec.ItemCount)
                {
                    EquipConstLabel.text = "[00ff00]";
                }
                else
                {
                    EquipConstLabel.text = "[ff0000]";
                }
                
                EquipConstLabel.text += itemref.Name + "x" + sec.ItemCount;
                EquipConstLabel.text += "(" + bagcount + ")[-]";

                int money = 0;
                money = sec.money;
                bLevelup = MainPlayer.Instance.Money >= money;

                EquipConstLabel.text += "\n"; //换行
                if (bLevelup)
                {
                    EquipConstLabel.text += "[00ff00]";
                }
                else
                {
                    EquipConstLabel.text += "[ff0000]";
                }
                EquipConstLabel.text += ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + "x" + money + "[-]";
            }
            else
            {
                EquipConstLabel.text = string.Empty;
            }

            //装备强化条件：装备等级小于道具最大等级，装备等级小于武魂等级
            bLevelup = bLevelup && (clientitem.stars < clientitem.reference.MaxStar) && (clientitem.stars < soul.Level);

            ButtonEquipLevelUp.isEnabled = bLevelup;
        }
    }

    /// <summary>
    /// Refused in soul mode. Needs a soul, an item in the selected slot, a cost config for its
    /// stars and enough of the cost item before the star request is sent.
    /// </summary>
    private void OnEquipLevelup()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_EQUIP_FIGHTING, false, 0, 40, 1.5f);
            return;
        }
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return;
        ClientItem clientitem = soul.GetEquip(this.CurrentEquipSelectIndex);
        if (clientitem == null)
            return;

        SoulEquipLevelUpCostConfig sec = SoulEquipProxy.GetSoulEquipLevelUpCostConfig(clientitem.stars);
        if (sec == null)
            return;

        if (MainPlayer.Instance.CheckItemEnough(sec.ItemId, sec.ItemCount))
        {
            MainPlayer.Instance.SendSoulEquipStar(CurrentSoulindex, CurrentEquipSelectIndex);
        } 
    }

    /// <summary>
    /// Refused in soul mode. It looks up what recasting returns for this star count and asks for
    /// confirmation. The INTERNAL edition shows a title and passes item name, return item and count
    /// separately; others use no title and one combined "name x count" text.
    /// </summary>
    private void OnEquipDestroy()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_EQUIP_FIGHTING, false, 0, 40, 1.5f);
            return;
        }
        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return;
        ClientItem clientitem = soul.GetEquip(this.CurrentEquipSelectIndex);
        if (clientitem == null)
            return;

        SoulEquipLevelUpCostConfig sec = SoulEquipProxy.GetSoulEquipRecastBackConfig(clientitem.stars);
        if (sec == null)
            return;
        int count = sec.ItemCount;
        string str = string.Empty;
        ItemReference itemref = Global.item_mgr.GetReference(sec.ItemId);
        if (itemref == null)
            return;

        str += itemref.Name + " x"+ count;
        string titlemsg = ErrorCodes.GetText(ErrorCodes.SOUL_EQUIP_DESTROY_PROMPT_TITLE); 

        if (Global.edition_type == (int)EDITION_TYPE.INTERNAL)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(new CommonMsgBoxUI.AsyncLoadCallBack(OnDestroyMsgBox),
                                                    titlemsg,
                                                    ErrorCodes.GetTextFormat(ErrorCodes.SOUL_EQUIP_DESTROY_PROMPT, clientitem.reference.Name, itemref.Name, count),
                                                    ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                                                    ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                                                    0, UIWidget.Pivot.Center);
        }
        else
        {
            CommonMsgBoxUI.CreateCommonMsgBox(new CommonMsgBoxUI.AsyncLoadCallBack(OnDestroyMsgBox),
                                                string.Empty,
                                                ErrorCodes.GetTextFormat(ErrorCodes.SOUL_EQUIP_DESTROY_PROMPT, clientitem.reference.Name, str),
                                                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                                                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                                                0, UIWidget.Pivot.Center);
        }
    }

    /// <summary>
    /// Only the first button, OK, sends the recast request for the current slot.
    /// </summary>
    private void OnDestroyMsgBox(CommonMsgBoxUI.CommonMsg om)
    {
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            MainPlayer.Instance.SendSoulEquipRecast(CurrentSoulindex, CurrentEquipSelectIndex);
            
        }
    }

    /// <summary>
    /// Refused in soul mode; otherwise opens the picker for the selected slot.
    /// </summary>
    private void OnChangeEquip()
    {
        if (MainPlayer.Instance.IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_EQUIP_FIGHTING, false, 0, 40, 1.5f);
            return;
        }
        SetChangeEquipWindow(CurrentEquipSelectIndex);
        
    }

    /// <summary>
    /// Rebuilds the picker from scratch. NGUITools.Destroy detaches each child, so the loop ends
    /// once all old entries are gone.
    /// </summary>
    private void SetChangeEquipWindow(int pos)
    {
        EquipWindow.SetActive(true);

        while (EquipItemContainer.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(EquipItemContainer.transform.GetChild(0).gameObject);
        }

        Soul soul = GetSoul(CurrentSoulindex);
        if (soul == null)
            return;

        //脱下按钮
        {
            // The currently worn item is listed first and marked with true, while the bag items
            // below get their bag index.
            ClientItem clientitem = soul.GetEquip(CurrentEquipSelectIndex);
            if (clientitem != null)
            {
                GameObject obj = NGUITools.AddChild(EquipItemContainer.gameObject, EquipItemTemplate);
                obj.SetActive(true);
                SoulEquipItem si = obj.GetComponent<SoulEquipItem>();
                si.setInfo(clientitem, CurrentEquipSelectIndex, true);
            }
        }

        //可供穿戴的装备
        for (int i = 0; i < MainPlayer.Instance.bagSize; i++)
        {
            ClientItem clientitem = MainPlayer.Instance.Bag[i];

            if (clientitem == null)
                continue;

            if (!clientitem.reference.isSoulEquip) //如果不是神魂装备
                continue;
            if (SoulEquipProxy.GetEquipPosFromIK3(clientitem.reference.IK3) != CurrentEquipSelectIndex)
                continue;

            if (clientitem.stars > soul.Level)
                continue;

            int sid = SoulEquipProxy.GetEquipToSoul(clientitem.refid);
            if (sid != -1 && sid != soul.RefId)
                continue;

            GameObject obj = NGUITools.AddChild(EquipItemContainer.gameObject, EquipItemTemplate);
            obj.SetActive(true);
            SoulEquipItem si = obj.GetComponent<SoulEquipItem>();
            si.setInfo(clientitem, i);
        }
        // With entries present, the grid is repositioned, the spring panel is stopped and the clip
        // and position are set to fixed values so the list opens at its start.
        if (EquipItemContainer.transform.GetChildCount() > 0)
        {
            EquipItemContainer.Reposition();
            SpringPanel sp = EquipItemContainer.transform.parent.GetComponent<SpringPanel>();
            if (sp != null)
            {
                sp.enabled = false;

            }
            UIPanel up =  EquipItemContainer.transform.parent.GetComponent<UIPanel>();
            if (up != null)
            {
                up.clipRange = new Vector4( 0f, 0f, 516.8f, 340f);
            }
            EquipItemContainer.transform.parent.localPosition = new Vector3(-2.3f, -23f, -200f);
        }
        // The empty-list picture is shown only when no entry was added.
        NothingObject.SetActive(EquipItemContainer.transform.GetChildCount() == 0);
        
    }

    private void CloseEquipWindow()
    {
        EquipWindow.SetActive(false);
    }

    #endregion

    /// <summary>
    /// Indexes outside 0 to 7 give null; others come from the player's slots.
    /// </summary>
    public override Soul GetSoul(int i)
    {
        if (i < 0 || i > 7)
            return null;
        return MainPlayer.Instance.GetSoul(i);
    }
    /// <summary>
    /// The main soul comes straight from the player, used by the fight button check.
    /// </summary>
    protected override Soul GetMainSoul()
    {
        return MainPlayer.Instance.MainSoul;
    }
    /// <summary>
    /// Resets the face to SOUL so the next opening starts on the main face, then clears base state
    /// and disposes the model.
    /// </summary>
    public override void Clear()
    {
        SoulUI.sm = SoulMenu.SOUL;
        base.Clear();
        DisposeRo();
    }
    /// <summary>
    /// Unity calls this after a scene load, so the window state is cleared as on disable.
    /// </summary>
    private void OnLevelWasLoaded()
    {
        Clear();
    }
    private void OpenSoulDesc()
    {
        SoulDesc.SetActive(true);
    }
    private void CloseSoulDesc()
    {
        SoulDesc.SetActive(false);
    }

    /// <summary>
    /// Any of the three soul guide actions still running is cancelled. Tab 0 is checked again, and
    /// deactivating the GameObject runs OnDisable, which removes the handlers and clears the state.
    /// </summary>
    public override void Close()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.SOUL_FUNCTION) ||
            NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.UP_SOUL_FUNCTION) ||
            NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideUI.NoviceAction.DEPLOY_SOUL_FUNCTION))
        {
            NoviceGuideUI.SetNoviceAction((int)NoviceGuideUI.NoviceAction.NONE);
        }

        for (int i = 0; i < mainmeun.Length; i++)
        {
            mainmeun[i].isChecked = (i == 0);
        }

        this.gameObject.SetActive(false);
    }

}
