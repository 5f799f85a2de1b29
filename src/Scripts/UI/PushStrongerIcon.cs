/*
 * Shows a "become stronger" icon whose popup lists shortcut icons, each one shown when the main
 * player has a matching upgrade available. Awake localizes the labels and hides the icon in
 * offline-arena or border maps. Otherwise it subscribes to player and item events and runs the
 * initial checks. Each Push* method computes a yes/no condition and passes it to
 * SetPushShortCutActive, which toggles the matching GameObject only on change and then calls
 * SetPushCount. SetPushCount shows or hides the whole icon, resizes the popup background and
 * writes the count. The static instance_ lets other code toggle shortcuts through
 * SetPushShortCutActive_static.
 */
using ClientDataModel;
using static Proto;
using UnityEngine;
/// <summary>
/// 快捷变强
/// </summary>
public class PushStrongerIcon : MonoBehaviour
{
    //快捷导航图标的类型
    public enum UIPushType : int
    {
        /// <summary>
        /// Values run from 0 to 17 in this order. SetPushShortCutActive needs a case, a shortcut
        /// GameObject and a count entry in SetPushCount for each value, or a new value has no
        /// effect.
        /// </summary>
        Strengthen = 0,    //强化装备
        Stars,             //星图
        Title,             //称号
        Soul,              //魂师培养
        Skill,             //技能
        EquipForge,        //装备锻造
        EquipCobine,       //装备合成
        PetEquip,          //神兽装备
        PetLevel,          //神兽升级
        WingAdvance,       //神羽进阶
        GodWeaponIncrease, //神兵之器
        GodWeaponLevelUp,  //神器炼化
        SoulLevelUp,       //神兵之魂
        SpiritualPulse,    //灵脉炼化
        ToyLevelUp,        //萌玩升级
        ToyCompose,        //萌玩合成
        SoulEquip,         //装备魂师
        SoulPractice,      //魂师修炼
    }

    /// <summary>
    /// Awake sets text on this label and on every label below, so each must be assigned in the
    /// inspector.
    /// </summary>
    public UILabel NameLabel;
    public UILabel pushStrengthenLabel;
    public UILabel pushEquipForgeLabel;
    public UILabel pushtitleLabel;
    public UILabel pushskillLabel;
    public UILabel pushsoulLabel;
    public UILabel pushStarsLabel;
    public UILabel pushEquipCombineLabel;
    public UILabel pushPetEquipLabel;
    public UILabel pushPetLevelLabel;

    public UILabel pushwingAdvanceLabel;

    public UILabel pushGodWeaponIncreaseLabel;
    public UILabel pushGodWeaponLevelUpLabel;
    public UILabel pushSoulLevelUpLabel;
    public UILabel pushSpiritualLabel;
    public UILabel pushToyLevelUpLabel;
    public UILabel pushToyComposeLabel;
    public UILabel pushSoulEquipLabel;
    public UILabel pushSoulPracticeLabel;

    /// <summary>
    /// The activeSelf state of each shortcut object is the only record of whether its push is
    /// currently shown; SetPushCount counts these objects.
    /// </summary>
    public GameObject pushStrengthen;
    public GameObject pushtitle;
    public GameObject pushstars;
    public GameObject pushEquipForge;
    public GameObject pushskill;
    public GameObject pushsoul;
    public GameObject pushEquipCobine;
    public GameObject pushPetEquip;
    public GameObject pushPetLevel;
    public GameObject pushwingAdvance;

    public GameObject pushGodWeaponIncrease;//神兵之器
    public GameObject pushGodWeaponLevelUp;//神器炼化
    public GameObject pushSoulLevelUp;//神兵之魂
    public GameObject pushSpiritual;//灵脉
    public GameObject pushToyLevelUp;//萌玩升级
    public GameObject pushToyCompose;//萌玩合成

    public GameObject pushSoulEquip;//装备魂师
    public GameObject pushSoulPractice;//魂师修炼

    /// <summary>
    /// The popup container. OnClick toggles it, Update closes it on any mouse release or touch, and
    /// SetPushCount closes it when no shortcut remains.
    /// </summary>
    public GameObject PushParent;

    /// <summary>
    /// Shows how many shortcut objects are active, as computed by SetPushCount.
    /// </summary>
    public UILabel PushCount;

    /// <summary>
    /// Lays out the shortcuts inside the popup; its maxPerLine and cellHeight also set the
    /// background height in SetPushCount.
    /// </summary>
    public UIGrid pushgrid;
    /// <summary>
    /// The grid that holds this icon itself; it is repositioned immediately whenever the icon is
    /// shown or hidden.
    /// </summary>
    public UIGrid shortcutgrid;
    /// <summary>
    /// Objects closed by OnClick when the popup opens, so that they and the popup are not open
    /// together.
    /// </summary>
    public GameObject[] Mutexobjs;

    /// <summary>
    /// Extra height added to the background's y scale on top of the rows of cells.
    /// </summary>
    public int offeset = 10;
    /// <summary>
    /// Background whose localScale.y is used as its height and rewritten by SetPushCount.
    /// </summary>
    public Transform backTF_;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; read only by SetPushShortCutActive_static.
    /// </summary>
    private static PushStrongerIcon instance_;

    private void Awake()
    {
        // Label texts come from the localized text table through ErrorCodes.GetText.
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_STRONGER);
        pushStrengthenLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_STRENGTHEN);
        pushEquipForgeLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_EQUIP_FORGE);
        pushtitleLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_TITLE);
        pushskillLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_SKILL);
        pushsoulLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_SOUL);
        pushStarsLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_STARS);
        pushEquipCombineLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_EQUIP_COMBINE);
        pushPetEquipLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_PET_EQUIP);
        pushPetLevelLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_PET_LEVEL);

        pushwingAdvanceLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_FUN_WING_ADVANCE);

        pushGodWeaponIncreaseLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_GODWEAPON_INCREASE);
        pushGodWeaponLevelUpLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_GODWEAPON_LEVELUP);
        pushSoulLevelUpLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_SOUL_LEVELUP);
        pushSpiritualLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SPIRITUAL_PULSE);
        pushToyLevelUpLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_TOY_LEVELUP);
        pushToyComposeLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_TOY_COMPOSE);
        pushSoulEquipLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_SOUL_EQUIP);
        pushSoulPracticeLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_PUSH_SOUL_PRACTICE);

        // Assigned before the map check, so SetPushShortCutActive_static also reaches this
        // instance when the early return below is taken.
        instance_ = this;
        // In offline-arena maps and border maps, the icon is deactivated and no handlers are
        // registered or checks run.
        if (MiscDungeon.IsOfflineArena(World.currentMap.ID) || World.IsBorder())
        {
            gameObject.SetActive(false);
            return;
        }
        // Only SKILL_POINT changes are registered here. Every subscription below has a matching
        // removal in OnDestroy, so a new one needs its pair there.
        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, STATE.SKILL_POINT);
        MainPlayer.OnObtainNewItemAction += OnNewItemToBag;
        MainPlayer.OnTitleGotOrLoseEvent += GotOrLoseTitle;
        MainPlayer.OnEvent_MainPlayerDeadStateChanged += OnDieLive;
        MainPlayer.OnMagicWeaponDataChanged += PushGodWeaponIncrease;
        MainPlayer.OnMagicWeaponStepChanged += PushGodWeaponLevelUp;
        MainPlayer.Instance.ToyChanged += PushToyCompose;
        MainPlayer.OnSoulChanged += PushSoulPractice;
        MainPlayer.OnRemoveItemAction += OnRemoveItemFromBag;

        // Initial evaluation of the pushes. Title and toy level-up are not checked here; they
        // change only through their events.
        PushStrengthen();
        PushEquipForge();
        PushSoul();
        PushStars();
        PushSkill();
        PushEquipCombine();
        PushPetEquip();
        PushPetLevel();
        PushWingAdvance();
        PushGodWeaponIncrease();
        PushGodWeaponLevelUp();
        PushSoulLevelUp();
        PushSpiritualPulse();
        PushToyCompose();
        PushSoulEquip();
        PushSoulPractice();
        // Called explicitly because SetPushShortCutActive recounts only when a shortcut actually
        // changes. Without this call, a prefab whose shortcuts all start inactive and stay
        // inactive would keep the icon visible with a stale count.
        SetPushCount();
        // Lays out the outer grid right away rather than waiting for the grid's own update.
        shortcutgrid.repositionNow = true;
        shortcutgrid.Reposition();
    }


    private void OnDestroy()
    {
        // Mirrors the subscriptions made in Awake. The static MainPlayer events would otherwise
        // keep calling this destroyed component.
        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, STATE.SKILL_POINT);
        MainPlayer.OnObtainNewItemAction -= OnNewItemToBag;
        MainPlayer.OnTitleGotOrLoseEvent -= GotOrLoseTitle;
        MainPlayer.OnEvent_MainPlayerDeadStateChanged -= OnDieLive;
        MainPlayer.OnMagicWeaponDataChanged -= PushGodWeaponIncrease;
        MainPlayer.OnMagicWeaponStepChanged -= PushGodWeaponLevelUp;
        MainPlayer.Instance.ToyChanged -= PushToyCompose;
        MainPlayer.OnSoulChanged -= PushSoulPractice;
        MainPlayer.OnRemoveItemAction -= OnRemoveItemFromBag;

        // After this, SetPushShortCutActive_static does nothing.
        instance_ = null;
    }

    /// <summary>
    /// Routes property changes: a skill point change re-runs the skill check, and an HP change
    /// re-runs the soul-equip check. Other states are ignored.
    /// </summary>
    private void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        if (stateType == STATE.SKILL_POINT)
        {
            PushSkill();
        }
        else if (stateType == STATE.HP)
        {
            PushSoulEquip();
        }
    }

    void OnNewItemToBag(ClientItem item, int addCount, int logtype)
    {
        // Items whose refid has no reference entry are ignored.
        ItemReference itemref = Global.item_mgr.GetReference(item.refid);
        if (itemref == null)
            return;

        // The item's IK3 category chooses which checks to re-run. For example, an equipForSale
        // item re-runs both strengthen and soul equip, and a soulEnhance or soulReLearn item
        // re-runs soul and soul practice. Categories not listed change nothing.
        switch (itemref.IK3)
        {
            case enItemIK3.equipForSale:
                PushStrengthen();
                PushSoulEquip();
                break;
            case enItemIK3.upgradeQuality:
                PushEquipForge();
                break;
            case enItemIK3.star:
                PushStars();
                break;
            case enItemIK3.soulEnhance:
            case enItemIK3.soulReLearn:
                PushSoul();
                PushSoulPractice();
                break;
            case enItemIK3.soulPractice:
                PushSoulPractice();
                break;
            case enItemIK3.combineEquip:
                PushEquipCombine();
                break;
            case enItemIK3.petEquip:
                PushPetEquip();
                break;
            case enItemIK3.petAdvance:
                PushPetLevel();
                break;
            case enItemIK3.wingAdvanceItem:
                PushWingAdvance();
                break;
            case enItemIK3.magicWeapon:
                PushGodWeaponLevelUp();
                break;
            case enItemIK3.magicWeaponSoul:
                PushSoulLevelUp();
                break;
            case enItemIK3.spiritualPulse:
                PushSpiritualPulse();
                break;
            case enItemIK3.toy:
                PushToyLevelUp();
                break;
            default:
                break;
        }
    }


    void OnRemoveItemFromBag(ClientItem item, int addCount, int logtype)
    {
        // Removing items only matters for soul practice, and only for soulEnhance or soulPractice
        // items; every other removal is ignored.
        ItemReference itemref = Global.item_mgr.GetReference(item.refid);
        if (itemref == null)
            return;

        switch (itemref.IK3)
        {
            case enItemIK3.soulEnhance:
            case enItemIK3.soulPractice:
                PushSoulPractice();
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Runs only while in game and only on revival (die is false). It re-runs the strengthen, soul
    /// and soul-practice checks; dying changes nothing.
    /// </summary>
    public void OnDieLive(bool die)
    {
        if (!GameManager.isInGame)
            return;
        if (die)
            return;
        PushStrengthen();
        PushSoul();
        PushSoulPractice();
    }

    /// <summary>
    /// Matches the clicked object by reference against the shortcut objects. For most shortcuts it
    /// sets the target panel's static tab or menu field before opening it, then hides the clicked
    /// shortcut. That shortcut stays hidden until its check runs again and returns true.
    /// </summary>
    void PushshortcutClick(GameObject obj)
    {
        // The three equipment shortcuts share the single FuncUI.ShowChild call below; only the
        // defaultTab string differs between them.
        if (obj == pushStrengthen || obj == pushEquipForge || obj == pushEquipCobine)
        {
            if (obj == pushStrengthen)
            {
                EquipEnchanceMainUI.defaultTab = "EquipLevelUp";
                SetPushShortCutActive(UIPushType.Strengthen, false);
             }
            else if (obj == pushEquipForge)
            {
                EquipEnchanceMainUI.defaultTab = "QualityLevelUp";
                SetPushShortCutActive(UIPushType.EquipForge, false);
            }
            else if (obj == pushEquipCobine)
            {
                EquipEnchanceMainUI.defaultTab = "ComposeEquip";
                SetPushShortCutActive(UIPushType.EquipCobine, false);
            }
            FuncUI.ShowChild(FuncUITab.EQUIP);
        }
        else if (obj == pushsoul)
        {
            // The menu is chosen through the static SoulUI.sm before the soul tab is shown.
            SoulUI.sm = SoulUI.SoulMenu.SOULUP;
            FuncUI.ShowChild(FuncUITab.SOUL);
            SetPushShortCutActive(UIPushType.Soul, false);
        }
        else if (obj == pushskill)
        {
            FuncUI.ShowChild(FuncUITab.SKILL);
            SetPushShortCutActive(UIPushType.Skill, false);
        }
        else if (obj == pushPetEquip || obj == pushPetLevel)
        {
            if (obj == pushPetEquip)
            {
                // Both pet shortcuts open the same pet tab with a different Pm_state.
                PetUI.Pm_state = PetUI.PetMenu.PetEquip;
                FuncUI.ShowChild(FuncUITab.PET);
                SetPushShortCutActive(UIPushType.PetEquip, false);
            }
            else
            {
                PetUI.Pm_state = PetUI.PetMenu.PetAdvance;
                FuncUI.ShowChild(FuncUITab.PET);
                SetPushShortCutActive(UIPushType.PetLevel, false);
            }
        }
        else if (obj == pushwingAdvance)
        {
            WingUI.Wing_state = WingUI.WingMenu.WingAdvance;
            FuncUI.ShowChild(FuncUITab.WING);
            SetPushShortCutActive(UIPushType.WingAdvance, false);
        }
        else if (obj == pushtitle)
        {
            MainPlayerUI.OpenTitleUI();
            // The selected title comes from InfoPushSystem.GetCanPushTitle and is set after the
            // title UI is opened.
            PlayerTitleUI.defaultSelectTitle = InfoPushSystem.GetCanPushTitle();
            SetPushShortCutActive(UIPushType.Title, false);
        }
        else if (obj == pushstars)
        {
            FuncUI.ShowChild(FuncUITab.STARS);
            SetPushShortCutActive(UIPushType.Stars, false);
        }
        else if (obj == pushGodWeaponIncrease)
        {
            // Both the increase shortcut and the level-up shortcut open the magic weapon panel on
            // the increase view.
            FuncUI.ShowChild(FuncUITab.MagicWeaponPanel);
            MagicWeaponView.OpenIncreaseView();
            SetPushShortCutActive(UIPushType.GodWeaponIncrease, false);
        }
        else if (obj == pushGodWeaponLevelUp)
        {
            FuncUI.ShowChild(FuncUITab.MagicWeaponPanel);
            MagicWeaponView.OpenIncreaseView();
            SetPushShortCutActive(UIPushType.GodWeaponLevelUp, false);
        }
        else if (obj == pushSoulLevelUp)
        {
            // The same panel as above, but on the cast-soul view.
            FuncUI.ShowChild(FuncUITab.MagicWeaponPanel);
            MagicWeaponView.OpenCastSoulView();
            SetPushShortCutActive(UIPushType.SoulLevelUp, false);
        }
        else if (obj == pushSpiritual)
        {
            FuncUI.ShowChild(FuncUITab.SPIRITUAL_PULSE);
            SpiritualPulseView.OpenLevelUpView();
            SetPushShortCutActive(UIPushType.SpiritualPulse, false);
        }
        else if (obj == pushToyLevelUp)
        {
            // The toy shortcuts open their views directly through ToyUI rather than through
            // FuncUI.ShowChild.
            ToyUI.OpenLevelUpView();
            SetPushShortCutActive(UIPushType.ToyLevelUp, false);
        }
        else if (obj == pushToyCompose)
        {
            ToyUI.OpenComposeView();
            SetPushShortCutActive(UIPushType.ToyCompose, false);
        }
        else if (obj == pushSoulEquip)
        {
            // Opens the soul UI and then calls OpenSoulEquip on SoulUI.instance_.
            SoulUI.sm = SoulUI.SoulMenu.SoulEquip;
            SoulUI.OpenSoulUI();
            SoulUI.instance_.OpenSoulEquip();
            SetPushShortCutActive(UIPushType.SoulEquip, false);
        }
        else if (obj == pushSoulPractice)
        {
            SoulUI.sm = SoulUI.SoulMenu.SoulPractice;
            SoulUI.OpenSoulUI();
            // Guards against SoulUI.instance_ being null after OpenSoulUI.
            if (SoulUI.instance_ != null)
            {
                SoulUI.instance_.SoulPracticeClick(false);
            }
            SetPushShortCutActive(UIPushType.SoulPractice, false);
        }
    }

    /// <summary>
    /// Toggles the popup. When the popup ends up active, every active object in Mutexobjs is
    /// deactivated.
    /// </summary>
    void OnClick()
    {
        PushParent.SetActive(!PushParent.activeInHierarchy);
        if (PushParent.activeInHierarchy)
        {
            for (int i = 0; i < Mutexobjs.Length; i++)
            {
                if (Mutexobjs[i].activeInHierarchy)
                {
                    Mutexobjs[i].SetActive(false);
                }
            }
	    }
    }

    /// <summary>
    /// Skips the frame entirely while UIManager reports a UI press, so neither the close check nor
    /// the god-weapon check runs that frame.
    /// </summary>
    void Update()
    {
        if (UIManager.isUIPressed())
            return;

        // Any mouse button release, or any touch currently on screen, closes the popup.
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(2) || Input.touchCount > 0)
        {
            PushParent.SetActive(false);
        }
        // Re-evaluated every frame in addition to the OnMagicWeaponDataChanged event.
        // SetPushShortCutActive recounts only on a change, so the per-frame cost is the checks
        // themselves.
        PushGodWeaponIncrease();
    }


    /// <summary>
    /// Counts the active shortcut objects, shows or hides the whole icon, sizes the background and
    /// writes the count label. All 18 shortcut objects are counted.
    /// </summary>
    private void SetPushCount()
    {
        int result = 0;
        if (pushEquipForge.activeSelf)
            result = result + 1;
        if (pushstars.activeSelf)
            result = result + 1;
        if (pushStrengthen.activeSelf)
            result = result + 1;
        if (pushsoul.activeSelf)
            result = result + 1;
        if (pushskill.activeSelf)
            result = result + 1;
        if (pushtitle.activeSelf)
            result = result + 1;
        if (pushEquipCobine.activeSelf)
            result = result + 1;
        if (pushPetEquip.activeSelf)
            result = result + 1;
        if (pushPetLevel.activeSelf)
            result = result + 1;
        if (pushwingAdvance.activeSelf)
            result = result + 1;
        if (pushGodWeaponIncrease.activeSelf)
            result = result + 1;
        if (pushGodWeaponLevelUp.activeSelf)
            result = result + 1;
        if (pushSoulLevelUp.activeSelf)
            result = result + 1;
        if (pushSpiritual.activeSelf)
            result = result + 1;
        if (pushToyLevelUp.activeSelf)
            result = result + 1;
        if (pushToyCompose.activeSelf)
            result = result + 1;
        if (pushSoulEquip.activeSelf)
            result = result + 1;
        if (pushSoulPractice.activeSelf)
            result = result + 1;

        // The activeSelf tests make hiding or showing happen only on a transition, so the outer
        // grid is repositioned once per change. A count of zero also closes the popup.
        if (result == 0 && this.gameObject.activeSelf)
        {
            gameObject.SetActive(false);
            PushParent.SetActive(false);
            shortcutgrid.repositionNow = true;
            shortcutgrid.Reposition();
        }
        else if (result > 0 && !this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
            shortcutgrid.repositionNow = true;
            shortcutgrid.Reposition();
        }

        // Rows are the count divided by maxPerLine, rounded up, so pushgrid.maxPerLine must be
        // above zero or the division throws. Example: 5 active with maxPerLine 4 gives 5/4 = 1
        // plus 1 for the remainder, so 2 rows. With cellHeight 60 and offeset 10, y becomes
        // 2*60+10 = 130.
        Vector3 sc = backTF_.localScale;
        int line = result / pushgrid.maxPerLine;
        if ((result % pushgrid.maxPerLine) > 0)
            line++;
        sc.y = line * pushgrid.cellHeight + offeset;
        backTF_.localScale = sc;
        PushCount.text = result.ToString();
    }

    /// <summary>
    /// 推送强化装备
    /// </summary>
    public void PushStrengthen()
    {
        // All three conditions must hold: InfoPushSystem reports a possible strengthen, the
        // EQUIP_ENHANCE function is open, and the equipment guide flag is set. If any one fails,
        // the shortcut is hidden.
        if (InfoPushSystem.CanEquipStrengthen() && FuncOpenDefine.IsOpen(FuncOpen.EQUIP_ENHANCE) && MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_EQUIP_FLAG))
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Strengthen, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Strengthen, false);
        }
    }

    /// <summary>
    /// 推送装备锻造
    /// </summary>
    public void PushEquipForge()
    {
        // The && chain short-circuits, so CanEquipForge is evaluated only when the guide flag is
        // set and EQUIP_RECAST is open.
        if (
            MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_EQUIP_FORGE)
            && FuncOpenDefine.IsOpen(FuncOpen.EQUIP_RECAST)
         && InfoPushSystem.CanEquipForge())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.EquipForge, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.EquipForge, false);
        }
    }



    /// <summary>
    /// 推送装备融合
    /// </summary>
    public void PushEquipCombine()
    {
        // HasComposeEquip is queried only after the guide flag and the EQUIP_COMPOSE open check
        // pass.
        if (
           MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_EQUIP_COMBINE)
           && FuncOpenDefine.IsOpen(FuncOpen.EQUIP_COMPOSE)
           && MainPlayer.Instance.HasComposeEquip())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.EquipCobine, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.EquipCobine, false);
        }
    }

    /// <summary>
    /// 推送魂师培养
    /// </summary>
    public void PushSoul()
    {
        // This is gated by the soul-position-equip guide flag and its open function, then by
        // InfoPushSystem.CanUpSoul.
        if (
          MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_SOUL_POSITION_EQUIP)
         && FuncOpenDefine.IsOpen(FuncOpen.SOUL_POSITION_EQUIP)
         && InfoPushSystem.CanUpSoul())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Soul, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Soul, false);
        }
    }

    /// <summary>
    /// 推送星图升级
    /// </summary>
    public void PushStars()
    {
        // Requires the star guide flag, FUNC_STAR open, and IsLevelUpStar to return true.
        if (MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_STAR)
          && FuncOpenDefine.IsOpen(FuncOpen.FUNC_STAR)
          && MainPlayer.Instance.IsLevelUpStar())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Stars, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Stars, false);
        }
    }

    /// <summary>
    /// 推送技能升级
    /// </summary>
    public void PushSkill()
    {
        // Needs at least one skill point and the skill guide flag; there is no function-open check
        // here. It is re-run on every SKILL_POINT property change.
        if (MainPlayer.Instance.SkillPoint > 0 && MainPlayer.Instance.IsGuideFlagSet((int)GuideFlag.GUIDE_SKILL))
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Skill, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.Skill, false);
        }
    }

    /// <summary>
    /// 推送神兽装备
    /// </summary>
    public void PushPetEquip()
    {
        // Depends only on InfoPushSystem.CanUpPetEquip, with no guide or function-open gate.
        if (InfoPushSystem.CanUpPetEquip())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.PetEquip, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.PetEquip, false);
        }
    }

    /// <summary>
    /// 推送神兽升级
    /// </summary>
    public void PushPetLevel()
    {
        // CheckConditionAdvance is called with false and only after PET_ADVANCE is open.
        if (FuncOpenDefine.IsOpen(FuncOpen.PET_ADVANCE) && MainPlayer.Instance.CheckConditionAdvance(false))
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.PetLevel, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.PetLevel, false);
        }
    }

    /// <summary>
    /// 推送神羽进阶
    /// </summary>
    public void PushWingAdvance()
    {
        // Same pattern as the pet check: the function must be open, then
        // CheckWingAdvanceCondition(false) must return true.
        if (FuncOpenDefine.IsOpen(FuncOpen.WING_ADVANCE) && MainPlayer.Instance.CheckWingAdvanceCondition(false))
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.WingAdvance, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.WingAdvance, false);
        }
    }
    /// <summary>
    /// 神兵之器
    /// </summary>
    public void PushGodWeaponIncrease()
    {
        // Called from Awake, from OnMagicWeaponDataChanged and from every Update.
        if (FuncOpenDefine.IsOpen(FuncOpen.GOD_WEAPON_OPEN) && MainPlayer.Instance.CanGodWeaponIncrease())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.GodWeaponIncrease, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.GodWeaponIncrease, false);
        }
    }
    /// <summary>
    /// 神器炼化
    /// </summary>
    public void PushGodWeaponLevelUp()
    {
        // Re-run by OnMagicWeaponStepChanged and by new magicWeapon items; it shares the
        // GOD_WEAPON_OPEN gate with the increase check.
        if (FuncOpenDefine.IsOpen(FuncOpen.GOD_WEAPON_OPEN) && MainPlayer.Instance.CanGodWeaponLevelUp())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.GodWeaponLevelUp, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.GodWeaponLevelUp, false);
        }
    }

    /// <summary>
    /// 灵脉炼化
    /// </summary>
    public void PushSpiritualPulse()
    {
        // Re-run when a spiritualPulse item is obtained.
        if (FuncOpenDefine.IsOpen(FuncOpen.SPIRITUAL_OPEN) && MainPlayer.Instance.CanSpiritualLevelUp())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.SpiritualPulse, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.SpiritualPulse, false);
        }
    }
    /// <summary>
    /// 神兵之魂
    /// </summary>
    public void PushSoulLevelUp()
    {
        // Also gated by GOD_WEAPON_OPEN; re-run when a magicWeaponSoul item is obtained.
        if (FuncOpenDefine.IsOpen(FuncOpen.GOD_WEAPON_OPEN) && MainPlayer.Instance.CanSoulLevelUp())
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.SoulLevelUp, true);
        }
        else
        {
            SetPushShortCutActive(PushStrongerIcon.UIPushType.SoulLevelUp, false);
        }
    }

    /// <summary>
    /// 推送称号
    /// </summary>
    /// <param name="isGot"></param>
    /// <param name="tid"></param>
    public void GotOrLoseTitle(bool isGot, int tid)
    {
        // Only gaining a title shows the shortcut. Losing one leaves the shortcut as it is, so it
        // is hidden only by clicking it or by a static call.
        if (isGot)
            SetPushShortCutActive(UIPushType.Title, true);
    }

    /// <summary>
    /// 萌玩升级
    /// </summary>
    public void PushToyLevelUp()
    {
        // Shown whenever the TOY function is open, with no further condition; re-run when a toy
        // item is obtained.
        SetPushShortCutActive(UIPushType.ToyLevelUp, FuncOpenDefine.IsOpen(FuncOpen.TOY));
    }

    /// <summary>
    /// 萌玩合成
    /// </summary>
    public void PushToyCompose()
    {
        // Also re-run through the ToyChanged event subscribed in Awake.
        SetPushShortCutActive(UIPushType.ToyCompose, FuncOpenDefine.IsOpen(FuncOpen.TOY) && MainPlayer.Instance.CanToyCompose());
    }

    /// <summary>
    /// 装备魂师
    /// </summary>
    public void PushSoulEquip()
    {
        // Re-run on equipForSale items and on HP property changes.
        SetPushShortCutActive(UIPushType.SoulEquip,  FuncOpenDefine.IsOpen(FuncOpen.SOUL)  && MainPlayer.Instance.CanSoulEquip());
    }

    /// <summary>
    /// 魂师修炼
    /// </summary>
    public void PushSoulPractice()
    {
        bool isCanSoulPractice = false;
        // A return value of -1 means nothing can be practiced; any other value counts as
        // practicable.
        if (MainPlayer.Instance.CanSoulPractice() != -1)
        {
            isCanSoulPractice = true;
        }
        SetPushShortCutActive(UIPushType.SoulPractice, FuncOpenDefine.IsOpen(FuncOpen.SOUL) && isCanSoulPractice);
    }

    /// <summary>
    /// 魂师修炼
    /// </summary>
    public void PushSoulPractice(int index1,int index2)
    {
        // This overload's signature matches OnSoulChanged. Its two indices are ignored, and it
        // computes the same result as the parameterless version.
        bool isCanSoulPractice = false;
        if (MainPlayer.Instance.CanSoulPractice() != -1)
        {
            isCanSoulPractice = true;
        }
        SetPushShortCutActive(UIPushType.SoulPractice, FuncOpenDefine.IsOpen(FuncOpen.SOUL) && isCanSoulPractice);
    }

    /// <summary>
    /// Does nothing when no instance exists, either before Awake or after OnDestroy. The Unity bool
    /// conversion is also false for a destroyed object.
    /// </summary>
    public static void SetPushShortCutActive_static(UIPushType type, bool active)
    {
        if (instance_)
            instance_.SetPushShortCutActive(type, active);
    }

    /// <summary>
    /// Each case toggles its object only when the requested state differs. It then recounts and
    /// flags pushgrid to lay out again, so repeated calls with the same state do no work.
    /// </summary>
    private void SetPushShortCutActive(UIPushType type, bool active)
    {
        switch (type)
        {
            case UIPushType.EquipForge:
                if (pushEquipForge.activeSelf != active)
                {
                    pushEquipForge.SetActive(active);
                    SetPushCount();
                    // Setting repositionNow defers the popup layout to the grid's next update,
                    // unlike the outer grid, which is repositioned immediately in SetPushCount.
                    pushgrid.repositionNow = true;
                }


                break;
            case UIPushType.Stars:
                if (pushstars.activeSelf != active)
                {
                    pushstars.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }

                break;
            case UIPushType.Skill:
                if (pushskill.activeSelf != active)
                {
                    pushskill.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }

                break;
            case UIPushType.Soul:
                if (pushsoul.activeSelf != active)
                {
                    pushsoul.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }

                break;
            case UIPushType.Strengthen:
                if (pushStrengthen.activeSelf != active)
                {
                    pushStrengthen.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }

                break;
            case UIPushType.Title:
                if (pushtitle.activeSelf != active)
                {
                    pushtitle.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.EquipCobine:
                if (pushEquipCobine.activeSelf != active)
                {
                    pushEquipCobine.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.PetEquip:
                if (pushPetEquip.activeSelf != active)
                {
                    pushPetEquip.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.PetLevel:
                if (pushPetLevel.activeSelf != active)
                {
                    pushPetLevel.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.WingAdvance:
                if (pushwingAdvance.activeSelf != active)
                {
                    pushwingAdvance.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.GodWeaponIncrease:
                if (pushGodWeaponIncrease.activeSelf != active)
                {
                    pushGodWeaponIncrease.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.GodWeaponLevelUp:
                if (pushGodWeaponLevelUp.activeSelf != active)
                {
                    pushGodWeaponLevelUp.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.SoulLevelUp:
                if (pushSoulLevelUp.activeSelf != active)
                {
                    pushSoulLevelUp.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.SpiritualPulse:
                if (pushSpiritual.activeSelf != active)
                {
                    pushSpiritual.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.ToyLevelUp:
                if (pushToyLevelUp.activeSelf != active)
                {
                    pushToyLevelUp.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.ToyCompose:
                if (pushToyCompose.activeSelf != active)
                {
                    pushToyCompose.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.SoulEquip:
                if (pushSoulEquip.activeSelf != active)
                {
                    pushSoulEquip.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
            case UIPushType.SoulPractice:
                if (pushSoulPractice.activeSelf != active)
                {
                    pushSoulPractice.SetActive(active);
                    SetPushCount();
                    pushgrid.repositionNow = true;
                }
                break;
        }
    }
}
