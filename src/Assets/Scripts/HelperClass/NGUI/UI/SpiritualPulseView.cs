/*
 * Runs a single window with four tab panels: info, level-up, refining and taking medicines. It
 * reads the player's layer, level, washing quality and consumed-medicine data from MainPlayer and
 * looks up config through SpiritualPulseProxy, then writes the results into NGUI labels, textures
 * and item slots. The static Open* entry points check that the feature is open, show the window
 * and call SetDisplay. SetDisplay ticks the tab checkbox and runs that tab's OnHandle*View method,
 * which hides every panel, shows its own, starts background texture loads and fills the panel
 * through a Set*View method. Button handlers check resources, bag space or a selection, then send
 * a MainPlayer request, sometimes after a confirmation box. The results come back through events
 * subscribed in OnEnable, and these redraw the level-up panel, the take panel or whichever tab
 * currentType names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Engine;
using Engine.Helper;

/// <summary>
/// Holds only one live instance at a time, through the static instance_ that Awake sets and
/// OnDestroy clears; the static open methods reach the panels through that reference.
/// </summary>
class SpiritualPulseView : MonoBehaviour
	, IUIEntry
{
	#region UI

	/// <summary>
	/// Number of layer marker and fire objects that SetInfoView and SetLevelUpView walk; the marker
	/// arrays below must hold at least this many entries or those loops go out of range.
	/// </summary>
	const int MAX_SPRITUAL_LEVEL = 10;
	/// <summary>
	/// The declaration order matters: SetDisplay casts a value to int to pick its entry in
	/// CheckBoxs, so the checkbox array must follow this same order.
	/// </summary>
	public enum ViewType
	{
		ViewType_InfoView,
		ViewType_LevelUpView,
		ViewType_RefinedView,
		ViewType_TakeView,
	}

	//View Info
	public UITexture InfoBgLeft;
	public UITexture InfoBgRight;
	public UITexture InfoMan;
	/// <summary>
	/// Unity serializes these public arrays, so the sizes set here are only defaults; the element
	/// count set in the Inspector is what the loops actually see.
	/// </summary>
	public GameObject[] InfoLevelObjects = new GameObject[MAX_SPRITUAL_LEVEL];
	public GameObject[] InfoFireObjects = new GameObject[MAX_SPRITUAL_LEVEL];
	public UILabel InfoLevelLabel;
	public UILabel InfoQualityLabel;
	public UILabel InfoCountLabel;
	/// <summary>
	/// Thirteen stat labels in a fixed order: life, attack, defence, hit, dodge, crit, the
	/// COMMON_CIRTMULTI entry (filled from crit_avoid), wind attack, wind defence, fire attack,
	/// fire defence, thunder attack, thunder defence. LevelUpProperty and TakeProperty use the same
	/// order.
	/// </summary>
	public UILabel[] InfoProperty = new UILabel[13];
	public UILabel InfoFightValue;
	public GameObject InfoRuleWindow;
	//End


	//View LevelUp
	public UITexture LevelUpBgLeft;
	public UITexture LevelUpBgRight;
	public UITexture LevelUpMan;
	public GameObject[] LevelUpObjects = new GameObject[MAX_SPRITUAL_LEVEL];
	public GameObject[] LevelUpFireObjects = new GameObject[MAX_SPRITUAL_LEVEL];
	public UILabel LevelupLevelLable;
	public UILabel LevelUpQualityLabel;
	public UILabel LevelUpMoneyLabel;
	public UILabel[] LevelUpProperty = new UILabel[13];
	public UILabel LevelUpConsumptionLabel;
	/// <summary>
	/// Index into SpiritualPulseProxy.config.medicine_make_config of the recipe chosen in the
	/// refining panel; -1 means none is chosen, and the refine handlers and SetRefinedView do
	/// nothing while it stays -1.
	/// </summary>
	int CurrentMakeConfigIndex = -1;
	//End


	//View Refined
	public UITexture RefinedLeftBg;
	public UITexture RefinedRightBg;
	public UITexture RefinedLuzi;
	public UITexture RefinedItem;
	public UILabel RefinedPropertyDesc;
	public UILabel RefinedConsumptionLabel;
	public GameObject RefinedItemTemplate;
	public UIGrid RefinedContainer;

	/// <summary>
	/// Index into the TakeItem slots (not the bag) of the selected medicine; -1 means nothing is
	/// selected. The bag position comes from the slot's BagIndex_.
	/// </summary>
	int CurrentSelectItemIndex = -1;

	//End

	//View Take
	public UILabel TakeCountLabel;
	public UITexture TakeBgLeft;
	public UITexture TakeBgRight;

	/// <summary>
	/// Slots filled by SetTakeItemInfo with the bag's medicines in bag order; a bag with more
	/// medicines than slots shows only the first ones.
	/// </summary>
	public UIBagItem[] TakeItem = new UIBagItem[16];
	public UIBagItem TakeCurrentItem;
	public UILabel TakeCurrentItemName;

	public UIImageButton TakePutBackButton;
	public UIImageButton TakeChangeBackButton;
	public UIImageButton TakeButton;
	public UIImageButton TakeQuickButton;

	public UILabel[] TakeProperty = new UILabel[13];

	public GameObject TakeRecordObject;
	public UIGrid TakeRecordContainer;
	public UILabel[] TakeRecordNormal = new UILabel[4];
	public GameObject TakeRecordSpecialTemplate;

	/// <summary>
	/// Labels made from TakeRecordSpecialTemplate on the last open of the record panel, kept so the
	/// next open can destroy them before building new ones.
	/// </summary>
	List<UILabel> TakeSpecialRecordList = new List<UILabel>();

	#endregion

	public static SpiritualPulseView Instance
	{
		get { return instance_; }
	}
	#region UI Event
	/// <summary>
	/// Switches to the info tab. The help window is closed each time, so a help panel left open on
	/// another visit does not stay up. A background texture is loaded only while its object is
	/// inactive; LoadTexture activates it once loaded, so later visits skip the load.
	/// </summary>
	void OnHandleInfoView()
	{
		currentType = ViewType.ViewType_InfoView;
		CloseAllView();
		InfoRuleWindow.SetActive(false);
		InfoView.SetActive(true);

		if(!InfoBgLeft.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, InfoBgLeft, false);
		if(!InfoBgRight.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, InfoBgRight, false);
		if(!InfoMan.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/jueselingmai.tex", LoadTexture, InfoMan, false);
		SetInfoView();
	}

	/// <summary>
	/// Fills the info panel from the player's layer, level, washing quality and extra medicine
	/// stats; if no quality config exists it stops after the layer label, leaving the quality,
	/// count and stat labels as they were.
	/// </summary>
	void SetInfoView()
	{
		for(int i = 0; i < MAX_SPRITUAL_LEVEL; i++)
		{
			// Markers at index layer and above are shown; for example, layer 3 hides markers 0 to
			// 2 and shows 3 to 9.
			InfoLevelObjects[i].SetActive(i >= MainPlayer.Instance.spiritual_layer);
		}
		int index = SpiritualPulseProxy.MaxLayer(MainPlayer.Instance.spiritual_layer,MainPlayer.Instance.spiritual_level);
		for(int i = 0; i < MAX_SPRITUAL_LEVEL; i++)
		{
			// Fire objects are lit for every index below the value that
			// SpiritualPulseProxy.MaxLayer returns for the current layer and level.
			InfoFireObjects[i].SetActive(i < index);
		}

		InfoLevelLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_LAYER_INFO, SpiritualPulseProxy.LayerName(MainPlayer.Instance.spiritual_layer), MainPlayer.Instance.spiritual_level);

		PulpWashingConfig qualityCfg = SpiritualPulseProxy.QualityInfo(MainPlayer.Instance.spiritual_washing_id);
		if(qualityCfg == null)
			return ;
		// Rate is stored in hundredths of a percent: 8500 shows as 85 here and acts as a 0.85
		// multiplier in the stat lines below.
		int rate = qualityCfg.Rate / 100;
		InfoQualityLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_QUALITY, qualityCfg.QualityColor, qualityCfg.Quality, rate);

		int temp_count = MainPlayer.Instance.SpiritualCount();
		int layer_count = SpiritualPulseProxy.LayerMaxCount(MainPlayer.Instance.spiritual_layer);
		InfoCountLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_MEDICINES_COUNT, temp_count, layer_count);

		SpiritualPulseLvUpConfig levelupconfig = SpiritualPulseProxy.LevelUpConfig(MainPlayer.Instance.spiritual_layer, MainPlayer.Instance.spiritual_level);
		RolePropertyConfig propertyConfig = levelupconfig.RoleProperty[0];
		PreciousMedicinesProeryty add_property = MainPlayer.Instance.spiritual_add_property;
		PreciousMedicinesProeryty real_property = new PreciousMedicinesProeryty();
		// Each displayed stat is the level's base value scaled by the quality rate, plus the bonus
		// from eaten medicines, truncated to int. For example, base attack 200 at rate 8500 gives
		// 170, and a medicine bonus of 30 shows as 200.
		real_property.max_hp = (int)(propertyConfig.max_hp * (qualityCfg.Rate / 10000.0f) + add_property.max_hp);
		real_property.atk = (int)(propertyConfig.atk * (qualityCfg.Rate / 10000.0f) + add_property.atk);
		real_property.def = (int)(propertyConfig.def * (qualityCfg.Rate / 10000.0f) + add_property.def);
		real_property.hit = (int)(propertyConfig.hit * (qualityCfg.Rate / 10000.0f) + add_property.hit);
		real_property.dodge = (int)(propertyConfig.dodge * (qualityCfg.Rate / 10000.0f) + add_property.dodge);
		real_property.crit = (int)(propertyConfig.crit * (qualityCfg.Rate / 10000.0f) + add_property.crit);
		real_property.crit_avoid = (int)(propertyConfig.crit_avoid * (qualityCfg.Rate / 10000.0f) + add_property.crit_avoid);
		real_property.wind_atk = (int)(propertyConfig.wind_atk * (qualityCfg.Rate / 10000.0f) + add_property.wind_atk);
		real_property.thunder_atk = (int)(propertyConfig.thunder_atk * (qualityCfg.Rate / 10000.0f) + add_property.thunder_atk);
		real_property.fire_atk = (int)(propertyConfig.fire_atk * (qualityCfg.Rate / 10000.0f) + add_property.fire_atk);
		real_property.wind_def = (int)(propertyConfig.wind_def * (qualityCfg.Rate / 10000.0f) + add_property.wind_def);
		real_property.thunder_def = (int)(propertyConfig.thunder_def * (qualityCfg.Rate / 10000.0f) + add_property.thunder_def);
		real_property.fire_def = (int)(propertyConfig.fire_def * (qualityCfg.Rate / 10000.0f) + add_property.fire_def);

		// The prefix is an NGUI colour tag that colours the stat name, and [-] ends it so the
		// value keeps the label's default colour.
		InfoProperty[0].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), real_property.max_hp);
		InfoProperty[1].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), real_property.atk);
		InfoProperty[2].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), real_property.def);
		InfoProperty[3].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), real_property.hit);
		InfoProperty[4].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), real_property.dodge);
		InfoProperty[5].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), real_property.crit);
		InfoProperty[6].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), real_property.crit_avoid);
		InfoProperty[7].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), real_property.wind_atk);
		InfoProperty[8].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), real_property.wind_def);
		InfoProperty[9].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), real_property.fire_atk);
		InfoProperty[10].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), real_property.fire_def);
		InfoProperty[11].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), real_property.thunder_atk);
		InfoProperty[12].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), real_property.thunder_def);

		// The fight value comes straight from MainPlayer and is rendered by
		// DamageInfo.getNumberString in its yellow number style.
		InfoFightValue.text = DamageInfo.getNumberString(MainPlayer.Instance.ProcessSpiritualPulseFightValue(), DamageInfo.NumberType.NumberType_Yellow);
	}

	void OnHandleHelp()
	{
		InfoRuleWindow.SetActive(true);
	}

	void OnHandleCloseHelp()
	{
		InfoRuleWindow.SetActive(false);
	}

	/// <summary>
	/// Switches to the level-up tab, using the same load-once texture pattern as the info tab, then
	/// fills it through SetLevelUpView.
	/// </summary>
	void OnHandleLevelUpView()
	{
		currentType = ViewType.ViewType_LevelUpView;
		CloseAllView();
		LevelupView.SetActive(true);

		if(!LevelUpBgLeft.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, LevelUpBgLeft, false);
		if(!LevelUpBgRight.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, LevelUpBgRight, false);
		if(!LevelUpMan.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/jueselingmai.tex", LoadTexture, LevelUpMan, false);
		SetLevelUpView();
	}
	/// <summary>
	/// Redraws the level-up panel. It also handles SpiritualLayerChanged and SpiritualWashChanged,
	/// so it runs after every level-up or wash reply even when another tab is showing.
	/// </summary>
	void SetLevelUpView()
	{
		for(int i = 0; i < MAX_SPRITUAL_LEVEL; i++)
		{
			LevelUpObjects[i].SetActive(i >= MainPlayer.Instance.spiritual_layer);
		}
		int index = SpiritualPulseProxy.MaxLayer(MainPlayer.Instance.spiritual_layer,MainPlayer.Instance.spiritual_level);
		for(int i = 0; i < MAX_SPRITUAL_LEVEL; i++)
		{
			LevelUpFireObjects[i].SetActive(i < index);
		}
		LevelupLevelLable.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_LAYER_INFO, SpiritualPulseProxy.LayerName(MainPlayer.Instance.spiritual_layer), MainPlayer.Instance.spiritual_level);
		SpiritualPulseLvUpConfig levelupconfig = SpiritualPulseProxy.LevelUpConfig(MainPlayer.Instance.spiritual_layer, MainPlayer.Instance.spiritual_level);
		RolePropertyConfig propertyConfig = levelupconfig.RoleProperty[0];
		// Unlike the info panel, these lines show the level's raw base stats with no quality
		// scaling or medicine bonus.
		LevelUpProperty[0].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), propertyConfig.max_hp);
		LevelUpProperty[1].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), propertyConfig.atk);
		LevelUpProperty[2].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), propertyConfig.def);
		LevelUpProperty[3].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), propertyConfig.hit);
		LevelUpProperty[4].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), propertyConfig.dodge);
		LevelUpProperty[5].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), propertyConfig.crit);
		LevelUpProperty[6].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), propertyConfig.crit_avoid);
		LevelUpProperty[7].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), propertyConfig.wind_atk);
		LevelUpProperty[8].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), propertyConfig.wind_def);
		LevelUpProperty[9].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), propertyConfig.fire_atk);
		LevelUpProperty[10].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), propertyConfig.fire_def);
		LevelUpProperty[11].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), propertyConfig.thunder_atk);
		LevelUpProperty[12].text = string.Format("[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), propertyConfig.thunder_def);

		// When a next level exists, the gain per stat is appended to each line; for example,
		// attack 100 now and 130 next shows as "...:100" followed by a green "↑30". A stat that
		// does not change gets no suffix.
		SpiritualPulseLvUpConfig nextLevelConfig = SpiritualPulseProxy.NextLevelUpConfig(MainPlayer.Instance.spiritual_layer, MainPlayer.Instance.spiritual_level);
		if(nextLevelConfig != null)
		{
			RolePropertyConfig nextpropertyConfig = nextLevelConfig.RoleProperty[0];
			PreciousMedicinesProeryty medicineconfig = new PreciousMedicinesProeryty();
			medicineconfig.max_hp = nextpropertyConfig.max_hp - propertyConfig.max_hp;
			medicineconfig.atk = nextpropertyConfig.atk - propertyConfig.atk;
			medicineconfig.def = nextpropertyConfig.def - propertyConfig.def;
			medicineconfig.hit = nextpropertyConfig.hit - propertyConfig.hit;
			medicineconfig.dodge = nextpropertyConfig.dodge - propertyConfig.dodge;
			medicineconfig.crit = nextpropertyConfig.crit - propertyConfig.crit;
			medicineconfig.crit_avoid = nextpropertyConfig.crit_avoid - propertyConfig.crit_avoid;
			medicineconfig.wind_atk = nextpropertyConfig.wind_atk - propertyConfig.wind_atk;
			medicineconfig.thunder_atk = nextpropertyConfig.thunder_atk - propertyConfig.thunder_atk;
			medicineconfig.fire_atk = nextpropertyConfig.fire_atk - propertyConfig.fire_atk;
			medicineconfig.wind_def = nextpropertyConfig.wind_def - propertyConfig.wind_def;
			medicineconfig.thunder_def = nextpropertyConfig.thunder_def - propertyConfig.thunder_def;
			medicineconfig.fire_def = nextpropertyConfig.fire_def - propertyConfig.fire_def;
			
			LevelUpProperty[0].text += PropertyChange(medicineconfig.max_hp);
			LevelUpProperty[1].text += PropertyChange(medicineconfig.atk);
			LevelUpProperty[2].text += PropertyChange(medicineconfig.def);
			LevelUpProperty[3].text += PropertyChange(medicineconfig.hit);
			LevelUpProperty[4].text += PropertyChange(medicineconfig.dodge);
			LevelUpProperty[5].text += PropertyChange(medicineconfig.crit);
			LevelUpProperty[6].text += PropertyChange(medicineconfig.crit_avoid);
			LevelUpProperty[7].text += PropertyChange(medicineconfig.wind_atk);
			LevelUpProperty[8].text += PropertyChange(medicineconfig.wind_def);
			LevelUpProperty[9].text += PropertyChange(medicineconfig.fire_atk);
			LevelUpProperty[10].text += PropertyChange(medicineconfig.fire_def);
			LevelUpProperty[11].text += PropertyChange(medicineconfig.thunder_atk);
			LevelUpProperty[12].text += PropertyChange(medicineconfig.thunder_def);
		}

		// Cleared first so that a level with no cost item, or an unknown item id, shows an empty
		// cost instead of the previous level's text.
		LevelUpConsumptionLabel.text = string.Empty;
		if(levelupconfig.CostItem != null && levelupconfig.CostItem.Length > 0)
		{
			ItemsConfig item = levelupconfig.CostItem[0];
			var itemRef = Global.item_mgr.GetReference(item.id);
			if(itemRef != null)
			{
				LevelUpConsumptionLabel.text = itemRef.Name + " " + item.count.ToString();
				// The count the player owns is appended in green when it covers the cost and in
				// red when it falls short; for example, a cost of 5 with 3 owned appends " (3)" in
				// red.
				int count = MainPlayer.Instance.BagGetAvailableCount(item.id);
				if(count >= item.count)
				{
					LevelUpConsumptionLabel.text += " ([00ff00]" + count.ToString() + "[-])";
				}
				else
				{
					LevelUpConsumptionLabel.text += " ([ff0000]" + count.ToString() + "[-])";
				}
			}
		}

		PulpWashingConfig qualityCfg = SpiritualPulseProxy.QualityInfo(MainPlayer.Instance.spiritual_washing_id);
		if(qualityCfg == null)
			return ;
		int rate = qualityCfg.Rate / 100;
		LevelUpQualityLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_QUALITY, qualityCfg.QualityColor, qualityCfg.Quality, rate);
		LevelUpMoneyLabel.text = qualityCfg.CostAmount.ToString();
		// At the top quality there is nothing left to wash, so the whole money row (the label's
		// parent) is hidden.
		if(MainPlayer.Instance.spiritual_washing_id == SpiritualPulseProxy.MaxQuality())
		{
			LevelUpMoneyLabel.transform.parent.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Asks for one level-up step. An empty or missing cost list is treated as the maximum level
	/// and shows that prompt. Only the first cost item is checked before the MainPlayer request,
	/// and when it is short nothing further happens here.
	/// </summary>
	void OnHandleLevelUp()
	{
		SpiritualPulseLvUpConfig levelupconfig = SpiritualPulseProxy.LevelUpConfig(MainPlayer.Instance.spiritual_layer, MainPlayer.Instance.spiritual_level);
		if(levelupconfig == null)
			return ;

		if(levelupconfig.CostItem == null
		   || levelupconfig.CostItem.Length == 0)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.SOULDERPLOY_MAXLEVEL);
			return;
		}
		ItemsConfig item = levelupconfig.CostItem[0];
		if(MainPlayer.Instance.CheckItemEnough(item.id, item.count))
		{
			MainPlayer.Instance.SpiritualLevelUp();
		}
	}

	/// <summary>
	/// Same checks as OnHandleLevelUp, but sends the quick level-up request instead.
	/// </summary>
	void OnHandleQuickLevelUp()
	{
		SpiritualPulseLvUpConfig levelupconfig = SpiritualPulseProxy.LevelUpConfig(MainPlayer.Instance.spiritual_layer, MainPlayer.Instance.spiritual_level);
		if(levelupconfig == null)
			return ;

		if(levelupconfig.CostItem == null
		   || levelupconfig.CostItem.Length == 0)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.SOULDERPLOY_MAXLEVEL);
			return;
		}
		ItemsConfig item = levelupconfig.CostItem[0];
		if(MainPlayer.Instance.CheckItemEnough(item.id, item.count))
		{
			MainPlayer.Instance.SpiritualQuickLevelUp();
		}
	}

	/// <summary>
	/// Washes the quality roll. The player needs the current quality's CostAmount, or the recharge
	/// prompt opens instead. On the GoldVIP edition a reconfirm box appears first, and only a press
	/// of its first button sends the request; other editions send it at once.
	/// </summary>
	void OnHandleWash()
	{
		PulpWashingConfig qualityCfg = SpiritualPulseProxy.QualityInfo(MainPlayer.Instance.spiritual_washing_id);
		if(qualityCfg == null)
			return ;

		if(!MainPlayer.Instance.AmountIsEnough(qualityCfg.CostAmount))
		{
			GameMessgeUI.ShowAskRecharge();
			return ;
		}

		if(Global.edition_type == (int)General.EditionType.GoldVIP)
		{
			MainPlayer.Instance.CostAmountReconfirm(qualityCfg.CostAmount, (om)=>{
				if(om.ct_ != CommonMsgBoxUI.ClickType.First)
					return ;
				MainPlayer.Instance.SpiritualWashing();
			});
		}
		else
		{
			MainPlayer.Instance.SpiritualWashing();
		}
	}

	/// <summary>
	/// Switches to the refining tab. The recipe list is built only the first time, while the grid
	/// has no children: one item per medicine_make_config entry, with entry 0 selected through
	/// SetMakeCfg. Later visits only refresh the cost text. A null config list leaves the grid
	/// empty, so the next visit tries again.
	/// </summary>
	void OnHandleRefinedView()
	{
		currentType = ViewType.ViewType_RefinedView;
		CloseAllView();
		RefinedView.SetActive(true);
		
		if(!RefinedLeftBg.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, RefinedLeftBg, false);
		if(!RefinedRightBg.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, RefinedRightBg, false);
		if(!RefinedLuzi.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_liandanlubeijing.tex", LoadTexture, RefinedLuzi, false);
		if(RefinedContainer.transform.GetChildCount() == 0)
		{
			PreciousMedicinesMake[] configs = SpiritualPulseProxy.config.medicine_make_config;
			if(configs == null)
				return ;
			for(int i = 0; i < configs.Length; i++)
			{
				var obj = NGUITools.AddChild(RefinedContainer.gameObject, RefinedItemTemplate);
				obj.SetActive(true);
				var script = obj.GetComponent<SpiritualPulseRefinedItem>();
				if(script != null)
				{
					script.SetInfo(configs[i], i);
					if(i == 0)
					{
						script.SetSelected(true);
						SetMakeCfg(i);
					}
				}
			}
			// Reposition lays out the new children in the grid; without it they would stay stacked
			// where AddChild placed them.
			RefinedContainer.Reposition();
		}
		else
		{
			SetRefinedView();
		}
	}

	/// <summary>
	/// Called for the first recipe when the list is built, and presumably also by the recipe items,
	/// since it is public. Choosing the recipe that is already chosen does nothing. Otherwise it
	/// updates the description, turning literal "\n" sequences into real line breaks, starts
	/// loading the recipe icon named by cfg.icon, and redraws the cost.
	/// </summary>
	public void SetMakeCfg(int index)
	{
		if(CurrentMakeConfigIndex == index)
			return ;
		CurrentMakeConfigIndex = index;
		PreciousMedicinesMake cfg = SpiritualPulseProxy.config.medicine_make_config[index];
		RefinedPropertyDesc.text = cfg.discription.Replace("\\n", "\n");
		XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", cfg.icon), LoadTexture, RefinedItem, false);
		SetRefinedView();
	}

	/// <summary>
	/// Builds the two-line cost text: the item name with the needed count, then the owned count in
	/// green or red, then a money line coloured by MoneyIsEnough. For example, needing 5 with 3
	/// owned gives "&lt;name&gt; X5", a red tag, " (3)", and then the money line.
	/// </summary>
	void SetRefinedView()
	{
		if(CurrentMakeConfigIndex == -1)
			return ;

		PreciousMedicinesMake cfg = SpiritualPulseProxy.config.medicine_make_config[CurrentMakeConfigIndex];
		int need_count = cfg.cost_itemcount;
		int count = MainPlayer.Instance.BagGetAvailableCount(cfg.cost_itemid);
		bool itemIsEnough = count >= need_count;
		bool moneyIsEnough = MainPlayer.Instance.MoneyIsEnough(cfg.cost_money);


		var itemRef = Global.item_mgr.GetReference(cfg.cost_itemid);
		// If the cost item id has no reference, the label keeps whatever it showed before.
		if(itemRef == null)
			return ;
		string consumptionStr = itemRef.Name + " X" + need_count.ToString();
		if(itemIsEnough)
			consumptionStr += "[00ff00]";
		else
			consumptionStr += "[ff0000]";
		consumptionStr += " (" + count.ToString() + ")[-]\n";
		consumptionStr += ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + " X";
		if(moneyIsEnough)
			consumptionStr += "[00ff00]";
		else
			consumptionStr += "[ff0000]";
		consumptionStr += cfg.cost_money.ToString();
		RefinedConsumptionLabel.text = consumptionStr;
	}

	/// <summary>
	/// Refines one medicine of the chosen recipe. Bag space is checked first and then the item
	/// count. A money shortfall shows a prompt here; an item shortfall shows nothing from this
	/// method.
	/// </summary>
	void OnHandleRefined()
	{
		if(CurrentMakeConfigIndex == -1)
			return ;
		
		if(MainPlayer.Instance.CheckBagFull())
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE);
			return ;
		}

		PreciousMedicinesMake cfg = SpiritualPulseProxy.config.medicine_make_config[CurrentMakeConfigIndex];
		if(MainPlayer.Instance.CheckItemEnough(cfg.cost_itemid, cfg.cost_itemcount))
		{
			if(MainPlayer.Instance.MoneyIsEnough(cfg.cost_money))
			{
				MainPlayer.Instance.SpiritualPrecious(CurrentMakeConfigIndex);
			}
			else
				GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MONEY);
		}
	}

	/// <summary>
	/// Same checks as OnHandleRefined, but sends the quick refine request.
	/// </summary>
	void OnHandleQuickRefined()
	{
		if(CurrentMakeConfigIndex == -1)
			return ;
		
		if(MainPlayer.Instance.CheckBagFull())
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE);
			return ;
		}

		PreciousMedicinesMake cfg = SpiritualPulseProxy.config.medicine_make_config[CurrentMakeConfigIndex];
		if(MainPlayer.Instance.CheckItemEnough(cfg.cost_itemid, cfg.cost_itemcount))
		{
			if(MainPlayer.Instance.MoneyIsEnough(cfg.cost_money))
			{
				MainPlayer.Instance.SpiritualQuickPrecious(CurrentMakeConfigIndex);
			}
			else
				GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MONEY);
		}
	}

	/// <summary>
	/// Switches to the take tab. It hides the record panel, shows how many medicines have been
	/// eaten against the current layer's limit, refills the slots from the bag, and redraws the
	/// selection. CurrentSelectItemIndex is kept from earlier visits.
	/// </summary>
	void OnHandleTakeView()
	{
		currentType = ViewType.ViewType_TakeView;
		CloseAllView();
		TakeRecordObject.SetActive(false);
		TakeView.SetActive(true);
		
		if(!TakeBgLeft.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, TakeBgLeft, false);
		if(!TakeBgRight.gameObject.activeInHierarchy)
			XYSingleAssetLoader.AsyncLoad("res/gui/lm_yuzhoubeijing.tex", LoadTexture, TakeBgRight, false);
		
		int temp_count = MainPlayer.Instance.SpiritualCount();
		int layer_count = SpiritualPulseProxy.LayerMaxCount(MainPlayer.Instance.spiritual_layer);
		TakeCountLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_MEDICINES_COUNT, temp_count, layer_count);
		SetTakeItemInfo();
		SetCurrentItem();
	}

	/// <summary>
	/// Collects the bag positions of every medicine item, then fills each TakeItem slot in order.
	/// Slots past the found count are cleared with a null item and bag index -1. It also runs on
	/// every bag change while this tab is current.
	/// </summary>
	void SetTakeItemInfo()
	{
		if(MainPlayer.Instance == null)
			return;
		ClientItem[] items = MainPlayer.Instance.Bag;
		int capacity =  MainPlayer.Instance.bagSize;
		
		List<int> preciousMedicineIndex = new List<int>();
		for(int i = 0; i < items.Length; ++i)
		{
			if(items[i] != null && items[i].reference.isSpiritualMedecine)
			{
				preciousMedicineIndex.Add(i);
			}
		}
		
		for(int i = 0; i < TakeItem.Length; ++i)
		{
			if(i < preciousMedicineIndex.Count)
			{
				var item = items[preciousMedicineIndex[i]];
				TakeItem[i].SetItemInfo(i, false, item, preciousMedicineIndex[i]);
			}
			else
			{
				TakeItem[i].SetItemInfo(i, false, null, -1);
			}
		}
	}

	/// <summary>
	/// Highlights the selected slot, shows its item in the large slot, and writes the player's
	/// current medicine bonuses into the stat labels. With a selection, it appends the gain the
	/// selected medicine would give to each stat.
	/// </summary>
	void SetCurrentItem()
	{
		for(int i = 0; i < TakeItem.Length; ++i)
		{
			if(CurrentSelectItemIndex == i)
			{
				TakeItem[i].Select();
			}
			else
			{
				TakeItem[i].UnSelect();
			}
		}

		// Current
		ItemReference curItem = null;
		ClientItem curClientItem = null;
		// With no selection the large slot still gets cleared, because a null item is passed to it
		// below.
		if(CurrentSelectItemIndex != -1 && TakeItem[CurrentSelectItemIndex] != null)
		{
			curClientItem = TakeItem[CurrentSelectItemIndex].GetCurItemInfo();
			if(curClientItem != null)
				curItem = TakeItem[CurrentSelectItemIndex].GetCurItemInfo().reference;
		}
		TakeCurrentItem.SetItemInfo(CurrentSelectItemIndex, false, curClientItem, -1);

		// Property
		PreciousMedicinesProeryty property = MainPlayer.Instance.spiritual_add_property;
		
		TakeProperty[0].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_LIFE), property.max_hp);

		TakeProperty[1].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_ATK), property.atk);
		
		TakeProperty[2].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DEF), property.def);

		TakeProperty[3].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_HIT), property.hit);
		
		TakeProperty[4].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_DODGE), property.dodge);

		TakeProperty[5].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRT), property.crit);
		
		TakeProperty[6].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI), property.crit_avoid);
		
		TakeProperty[7].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK), property.wind_atk);
		
		TakeProperty[8].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF), property.wind_def);
		
		TakeProperty[9].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK), property.fire_atk);
		
		TakeProperty[10].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF), property.fire_def);
		
		TakeProperty[11].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK), property.thunder_atk);
		
		TakeProperty[12].text = string.Format(
			"[B9774B]{0}[-]:{1}", ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF), property.thunder_def);

		//选择物品属性改变
		if(curItem != null)
		{
			TakeCurrentItemName.text = curItem.Name;
			RolePropertyConfig cur = SpiritualPulseProxy.GetMedicineProperty(curItem.ID);
			// A medicine with no property entry ends the method here, so the button states further
			// down are not updated on this call.
			if(cur == null)
				return ;

			TakeProperty[0].text += PropertyChange(cur.max_hp);
			TakeProperty[1].text += PropertyChange(cur.atk);
			TakeProperty[2].text += PropertyChange(cur.def);
			TakeProperty[3].text += PropertyChange(cur.hit);
			TakeProperty[4].text += PropertyChange(cur.dodge);
			TakeProperty[5].text += PropertyChange(cur.crit);
			TakeProperty[6].text += PropertyChange(cur.crit_avoid);
			TakeProperty[7].text += PropertyChange(cur.wind_atk);
			TakeProperty[8].text += PropertyChange(cur.wind_def);
			TakeProperty[9].text += PropertyChange(cur.fire_atk);
			TakeProperty[10].text += PropertyChange(cur.fire_def);
			TakeProperty[11].text += PropertyChange(cur.thunder_atk);
			TakeProperty[12].text += PropertyChange(cur.thunder_def);
		}
		else
		{
			TakeCurrentItemName.text = string.Empty;
		}
		
		// Btn
		bool enable = (curItem != null);
		// Eating and quick-eating need a selected medicine; change-back also requires its Quality
		// to be below 4.
		TakeQuickButton.isEnabled = TakeButton.isEnabled = enable;
		TakeChangeBackButton.isEnabled = (curItem != null && curItem.Quality < 4);
	}

	/// <summary>
	/// Formats a stat change for appending to a label: 5 gives a green "↑5", 0 gives an empty
	/// string, and -7 gives a red "↓7". The sign is dropped for negatives because the arrow shows
	/// the direction.
	/// </summary>
	string PropertyChange(int val)
	{
		if(val > 0)
		{
			return "[00ff00]↑" + val.ToString();
		}
		else if(val == 0)
		{
			return string.Empty;
		}
		else
		{
			val *= -1;
			return "[ff0000]↓" + val.ToString();
		}
	}

	/// <summary>
	/// Handles SpiritualEatedInfoChanged. It refreshes the eaten count and clears the selection,
	/// since the eaten item's slot may now hold a different item or none. The slots themselves are
	/// refilled by the bag change event.
	/// </summary>
	void TakeSuccessed()
	{
		int temp_count = MainPlayer.Instance.SpiritualCount();
		int layer_count = SpiritualPulseProxy.LayerMaxCount(MainPlayer.Instance.spiritual_layer);
		TakeCountLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_MEDICINES_COUNT, temp_count, layer_count);
		
		CurrentSelectItemIndex = -1;
		SetCurrentItem();
	}

	/// <summary>
	/// Handler subscribed to each TakeItem's OnItemClick in OnEnable; index is the slot index, not
	/// the bag index.
	/// </summary>
	void OnItemPress(int index)
	{
		CurrentSelectItemIndex = index;
		SetCurrentItem();
	}

	/// <summary>
	/// Toggles the record panel and fills it only when it has just opened. It writes the four fixed
	/// counts from SpriritualNormalCount(0 to 3), destroys the labels from the last opening, then
	/// adds one label per entry that ForEachSpriritualSpecial reports.
	/// </summary>
	void OnHandleRecord()
	{
		TakeRecordObject.SetActive(!TakeRecordObject.activeSelf);
		if(!TakeRecordObject.activeInHierarchy)
			return;

		TakeRecordNormal[0].text = ErrorCodes.GetText(ErrorCodes.SPIRITUAL_MEDICINES_QUIALITY1) + "         x" + MainPlayer.Instance.SpriritualNormalCount(0);
		TakeRecordNormal[1].text = ErrorCodes.GetText(ErrorCodes.SPIRITUAL_MEDICINES_QUIALITY2) + "         x" + MainPlayer.Instance.SpriritualNormalCount(1);
		TakeRecordNormal[2].text = ErrorCodes.GetText(ErrorCodes.SPIRITUAL_MEDICINES_QUIALITY3) + "         x" + MainPlayer.Instance.SpriritualNormalCount(2);
		TakeRecordNormal[3].text = ErrorCodes.GetText(ErrorCodes.SPIRITUAL_MEDICINES_QUIALITY4) + "         x" + MainPlayer.Instance.SpriritualNormalCount(3);

		foreach(var item in TakeSpecialRecordList)
		{
			Destroy(item.gameObject);
		}
		TakeSpecialRecordList.Clear();

		MainPlayer.Instance.ForEachSpriritualSpecial((PreciousMedicinesEated cfg) => {
			var obj = NGUITools.AddChild(TakeRecordContainer.gameObject, TakeRecordSpecialTemplate);
			obj.transform.localScale = new Vector3(18f, 18f, 0f);
			obj.SetActive(true);
			var script = obj.GetComponent<UILabel>();
			if(script != null)
			{
				// Only labels whose item reference resolves get text and are added to
				// TakeSpecialRecordList.
				var itemRef = Global.item_mgr.GetReference(cfg.need_info);
				if(itemRef == null)
					return ;
				script.text = itemRef.Name + "      x" + cfg.count.ToString();
				TakeSpecialRecordList.Add(script);
			}
		});

		// The container is laid out again after all the special labels have been added, so the new
		// rows are arranged.
		TakeRecordContainer.Reposition();
	}
	/// <summary>
	/// Returns all eaten medicines. This is refused when none have been eaten or the bag is full;
	/// otherwise a confirmation box shows the text from SpiritualGuiYuanString, and
	/// OnPutBackMessageBox acts on the answer.
	/// </summary>
	void OnHandlePutBack()
	{
		if(MainPlayer.Instance.SpiritualCount() == 0)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.SPIRITUAL_PULSE_GUIYUAN_ERROR);
			return ;
		}
		
		if(MainPlayer.Instance.CheckBagFull())
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE);
			return ;
		}
		
		string str = ErrorCodes.GetTextFormat(ErrorCodes.SPIRITUAL_PULSE_GUIYUAN_CONTENT, MainPlayer.Instance.SpiritualGuiYuanString());
		CommonMsgBoxUI.CreateCommonMsgBox(OnPutBackMessageBox, ErrorCodes.GetText(ErrorCodes.SPIRITUAL_PULSE_GUIYUAN), str,
		                                  ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL), 0, UIWidget.Pivot.Center);
	}
	/// <summary>
	/// Only the first (OK) button sends the request; cancel or any other close does nothing.
	/// </summary>
	void OnPutBackMessageBox(CommonMsgBoxUI.CommonMsg om)
	{
		if(om.ct_ == CommonMsgBoxUI.ClickType.First)
		{
			MainPlayer.Instance.SpiritualGuiYuan();
		}
	}
	
	/// <summary>
	/// Changes the selected medicine back after confirmation. It needs a selection and bag space,
	/// and the confirmation text adds the description that SpiritualHuiLuString gives for the
	/// selected item.
	/// </summary>
	void OnHandleChangeBack()
	{
		if(CurrentSelectItemIndex == -1 || TakeItem[CurrentSelectItemIndex] == null)
		{
			return ;
		}

		if(MainPlayer.Instance.CheckBagFull())
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE);
			return ;
		}
		
		string str = ErrorCodes.GetText(ErrorCodes.SPIRITUAL_PULSE_HUILU_CONTEN);
		str += MainPlayer.Instance.SpiritualHuiLuString(TakeItem[CurrentSelectItemIndex].GetCurItemInfo());
		CommonMsgBoxUI.CreateCommonMsgBox(OnChangeBackMessageBox, ErrorCodes.GetText(ErrorCodes.SPIRITUAL_PULSE_HUILU), str,
		                                  ErrorCodes.GetText(ErrorCodes.COMMON_OK), ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL), 0, UIWidget.Pivot.Center);
	}
	/// <summary>
	/// On OK it sends the selected slot's bag position, then clears the selection and redraws, so
	/// the take and change buttons turn off until a new item is picked.
	/// </summary>
	void OnChangeBackMessageBox(CommonMsgBoxUI.CommonMsg om)
	{
		if(om.ct_ == CommonMsgBoxUI.ClickType.First)
		{
			if(TakeItem[CurrentSelectItemIndex] == null)
			{
				return ;
			}
			MainPlayer.Instance.SpiritualHuiLu(TakeItem[CurrentSelectItemIndex].BagIndex_);
			CurrentSelectItemIndex = -1;
			SetCurrentItem();
		}
	}
	
	/// <summary>
	/// Eats the medicine in the selected slot, identified by its bag position; the view updates
	/// later, through TakeSuccessed and the bag change event.
	/// </summary>
	void OnHandleTake()
	{
		if(CurrentSelectItemIndex == -1 || TakeItem[CurrentSelectItemIndex] == null)
			return ;
		MainPlayer.Instance.SpiritualEat(TakeItem[CurrentSelectItemIndex].BagIndex_);
	}
	
	void OnHandleQuickTake()
	{
		if(CurrentSelectItemIndex == -1 || TakeItem[CurrentSelectItemIndex] == null)
			return ;
		MainPlayer.Instance.SpiritualQuickEat(TakeItem[CurrentSelectItemIndex].BagIndex_);
	}
	#endregion

	public int GetDefineID()
	{
		return 0;
	}
	
	public static void Initialize()
	{

	}
	

	/// <summary>
	/// Sets the static reference that OpenViewByType and LoadTexture depend on; until this runs,
	/// instance_ is null.
	/// </summary>
	private void Awake()
	{
		instance_ = this;
	}

	private void OnDestroy()
	{
		instance_ = null;
	}

	/// <summary>
	/// Subscriptions are added on enable and removed in OnDisable in matching pairs, so a hidden
	/// window does not react to player events and the handlers are never added twice. Every slot is
	/// unselected here, while CurrentSelectItemIndex itself is left unchanged.
	/// </summary>
	void OnEnable()
	{
		MainPlayer.Instance.SpiritualLayerChanged += SetLevelUpView;
		MainPlayer.Instance.SpiritualWashChanged += SetLevelUpView;
		MainPlayer.Instance.SpiritualEatedInfoChanged += TakeSuccessed;
		MainPlayer.BagItemChanged += OnBagItemChanged;

		for(int i = 0; i < TakeItem.Length; ++i)
		{
			TakeItem[i].OnItemClick += OnItemPress;
			TakeItem[i].UnSelect();
		}

		// Listens for changes to the PE_spiritual_useful base property; OnRolePropertyChanged uses
		// it to recolour the refining cost text.
		MainPlayer.Instance.RegBasePropertyHandler(OnRolePropertyChanged,
			(int)BasePropertyEnum.PE_spiritual_useful);
	}
	
	void OnDisable()
	{
		MainPlayer.Instance.SpiritualLayerChanged -= SetLevelUpView;
		MainPlayer.Instance.SpiritualWashChanged -= SetLevelUpView;
		MainPlayer.Instance.SpiritualEatedInfoChanged -= TakeSuccessed;
		MainPlayer.BagItemChanged -= OnBagItemChanged;

		for(int i = 0; i < TakeItem.Length; ++i)
		{
			TakeItem[i].OnItemClick -= OnItemPress;
		}

		MainPlayer.Instance.UnregBasePropertyHandler(OnRolePropertyChanged, 
			(int)BasePropertyEnum.PE_spiritual_useful);
	}
	
	#region Extern

	/// <summary>
	/// Fetches extra player data with TryGetExtData using key 2 and opens the info tab from the
	/// callback, so the tab is drawn only after that data request completes.
	/// </summary>
	public static void OpenView()
	{
		MainPlayer.Instance.TryGetExtData(2, ()=>{
		OpenViewByType(ViewType.ViewType_InfoView);
		});
	}

	public static void OpenInfoView()
	{
		OpenViewByType(ViewType.ViewType_InfoView);
	}

	public static void OpenLevelUpView()
	{
		OpenViewByType(ViewType.ViewType_LevelUpView);
	}

	public static void OpenRefinedView()
	{
		OpenViewByType(ViewType.ViewType_RefinedView);
	}

	public static void OpenTakeView()
	{
		OpenViewByType(ViewType.ViewType_TakeView);
	}

	/// <summary>
	/// If FuncOpenDefine.IsOpen(146) reports the feature as closed, it shows the level-requirement
	/// prompt and stops. Otherwise it shows window 171 through WindowControl, then calls SetDisplay
	/// on instance_, which must already have been set by Awake.
	/// </summary>
	private static void OpenViewByType(ViewType type)
	{
		if(!FuncOpenDefine.IsOpen(146))
		{
			GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SYSTEM_OPEN_BY_LEVEL), 
			                                      60,
			                                      ErrorCodes.GetText(ErrorCodes.SPIRITUAL_PULSE)));
			return ;
		}
		
		WindowControl.ShowWindowWithCheckCoExist(171, true, true, true);
		
		instance_.SetDisplay(type);
	}

	/// <summary>
	/// Deactivating the object makes Unity call OnDisable, which removes all of the event
	/// subscriptions.
	/// </summary>
	public void OnClose()
	{
		instance_.gameObject.SetActive(false);
	}

	/// <summary>
	/// The checkbox at the tab's enum position is ticked first, then the matching handler runs;
	/// each handler sets currentType again and rebuilds its panel.
	/// </summary>
	void SetDisplay(ViewType type)
	{
		CheckBoxs[(int)type].isChecked = true;
		currentType = type;
		switch(type)
		{
		case ViewType.ViewType_InfoView:
			OnHandleInfoView();
			break;
		case ViewType.ViewType_LevelUpView:
			OnHandleLevelUpView();
			break;
		case ViewType.ViewType_RefinedView:
			OnHandleRefinedView();
			break;
		case ViewType.ViewType_TakeView:
			OnHandleTakeView();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Hides all four panels; each tab handler calls this before showing its own panel, so only one
	/// panel is visible at a time.
	/// </summary>
	void CloseAllView()
	{
		InfoView.SetActive(false);
		LevelupView.SetActive(false);
		RefinedView.SetActive(false);
		TakeView.SetActive(false);
	}

	/// <summary>
	/// Any bag change redraws the current tab: the level-up and refining panels for their
	/// owned-item counts, the take panel for its slots. The info tab does not react.
	/// </summary>
	void OnBagItemChanged(int index, ClientItem item)
	{
		RefreshView();
	}

	/// <summary>
	/// Only the refining panel reacts to the registered property, because its money colour is the
	/// only display here that depends on it.
	/// </summary>
	void OnRolePropertyChanged(ClientRole sender, int type, object oldValue)
	{
		if(currentType == ViewType.ViewType_RefinedView)
			SetRefinedView();
	}

	void RefreshView()
	{
		switch(currentType)
		{
		case ViewType.ViewType_LevelUpView:
			SetLevelUpView();
			break;
		case ViewType.ViewType_RefinedView:
			SetRefinedView();
			break;
		case ViewType.ViewType_TakeView:
			SetTakeItemInfo();
			break;
		default:
			break;
		}
	}

	#endregion

	#region Texture

	/// <summary>
	/// Callback for XYSingleAssetLoader.AsyncLoad, where context is the UITexture passed with the
	/// request. Loads that finish after the view is destroyed, and failed loads, are ignored. A
	/// successful load sets the texture and activates the object, which is what the load-once
	/// checks in the tab handlers rely on.
	/// </summary>
	void LoadTexture(object context, UnityEngine.Object res)
	{
		if(SpiritualPulseView.Instance == null)
			return ;

		if(res != null && context != null)
		{
			UITexture tt = context as UITexture;
			tt.mainTexture = (res as Texture);
			tt.gameObject.SetActive(true);
		}
	}

	#endregion

	#region Private Var

	[HideInInspector]
	public UICheckbox[] CheckBoxs = new UICheckbox[4];

	/// <summary>
	/// Root objects of the four panels; CloseAllView hides all of them, and each tab handler then
	/// shows its own.
	/// </summary>
	public GameObject InfoView;
	public GameObject LevelupView;
	public GameObject RefinedView;
	public GameObject TakeView;
	
	/// <summary>
	/// The tab last opened. RefreshView and OnRolePropertyChanged use it to decide which panel to
	/// redraw.
	/// </summary>
	private ViewType currentType;
	private static SpiritualPulseView instance_;
	#endregion
}
