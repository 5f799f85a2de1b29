/*
 * Drives a Unity panel for six soul deploy slots (positions 0–5) read from MainPlayer. Each slot's
 * step label and bound-soul icon are redrawn on enable and on every OnUpdateDeployEvent. The slot
 * picked by an activate toggle becomes currentSD_, whose cost, spirit bar and current and next
 * property texts are drawn by UpdateDeploy. The upgrade buttons check money and max level before
 * sending requests, and results arrive back through the event that OnEnable subscribes and
 * OnDisable removes. Async icon loads check instance_, which Awake sets and OnDestroy clears,
 * before touching textures.
 */
using XYIntegerToChinese;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using ProtoBuf.Meta;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using proto;
using Common;

public class SoulTacticalMain:MonoBehaviour {
	public Transform spirit_bar;
	/// <summary>
	/// Full x-scale of the spirit bar at Awake; progress is drawn as a fraction of it.
	/// </summary>
	public float barlength;
	public UILabel[] steps;
	public UILabel spirit_Rate;   //灵魂等级
	public UILabel needmoney;     //提升所需银币           
	public UILabel currentdesc;   //当前觉醒属性描述                                     
	public UILabel nextdesc;     //下级觉醒属性描述
	public GameObject spirit_parent;
	public GameObject maxstep_parent_;
	public GameObject CloseBtn;
	public static SoulTacticalMain instance_;
	/// <summary>
	/// Slot shown in the detail area; it stays null until a toggle activates, which blocks detail
	/// refresh and both upgrades.
	/// </summary>
	public SoulDeploy currentSD_=null;	
	public Camera Camera_;
	public UITexture[] icons;
	public Collider[] colliders;
	public GameObject UpBtn;
	public GameObject AutoSoulDeployBtn;
	public GameObject SoulDeploy_QLBtn;

	private void Awake()
	{
		instance_ = this;
		// Read before any UpdateDeploy rescales the bar, because later reads would return a shrunk
		// width.
		barlength = spirit_bar.localScale.x;
	}

	private void OnDestroy()
	{
		instance_ = null;
	}

	/// <summary>
	/// Each toggle handler maps to a fixed position (QL 0 through FH 5) and acts only on
	/// activation, so the selection holds until another toggle turns on.
	/// </summary>
	void OnActivateQL(bool isactive)
	{
		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(0);
			if(currentSD_!=null)
				UpdateDeploy(currentSD_,currentSD_.pos);
		}
	}

	void OnActivateBH(bool isactive)
	{

		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(1);
			if (currentSD_ != null)
				UpdateDeploy(currentSD_,currentSD_.pos);
		}
	}	
	
	void OnActivateZQ(bool isactive)
	{
		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(2);
			if (currentSD_ != null)
			     UpdateDeploy(currentSD_, currentSD_.pos);
		}
	}
	void OnActivateXW(bool isactive)
	{
		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(3);
			if (currentSD_ != null)
				UpdateDeploy(currentSD_,currentSD_.pos);
		}
	}

	void OnActivateQiL(bool isactive)
	{
		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(4);
			
			if (currentSD_ != null)
				UpdateDeploy(currentSD_,currentSD_.pos);
		}
	}
	void OnActivateFH(bool isactive)
	{
		if (isactive)
		{
			currentSD_ = MainPlayer.Instance.GetDeployByPos(5);
			
			if (currentSD_ != null)
			   UpdateDeploy(currentSD_,currentSD_.pos);
		}
	}

	/// <summary>
	/// Registered in OnEnable with (4, 2); it redraws the selected slot so the cost colour follows
	/// money changes.
	/// </summary>
	void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
	{
		if (currentSD_ == null)
			return;
		UpdateDeploy(currentSD_,currentSD_.pos);
	}

	void OnEnable()
	{
		// A fresh delegate over the same method and target compares equal, so the matching -= in
		// OnDisable removes this subscription.
		MainPlayer.OnUpdateDeployEvent += new Action<SoulDeploy, int, int, int>(UpdateDeploy);
		MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, 4, 2);
		// Any slot may have changed while the panel was hidden, so all six are redrawn.
		for (int i = 0; i < 6; i++)
		{
			SoulDeploy sd = MainPlayer.Instance.GetDeployByPos(i);


			UpdataDeployLevel(sd, i);
			UpdataDeployIcon(sd, i);
			
		}
		if (currentSD_ != null)
			UpdateDeploy(currentSD_, currentSD_.pos);
		// Guide step 14 runs as a chain: first slot toggle, then OpenSoulDeployGuide points at the
		// auto button, then AutoSoulDeploy points at the close button.
		if (NoviceGuideUI.IsDoNoviceGuideAction(14))
			NoviceGuideUI.SetGuideUI_static(Camera_, SoulDeploy_QLBtn, "OpenSoulDeployGuide", gameObject, NoviceGuideUI.ArrowDir.UP, false, ErrorCodes.GetText(ErrorCodes.ClickSoulDepleyStr), true);
	}

	void OpenSoulDeployGuide()
	{
		if (NoviceGuideUI.IsDoNoviceGuideAction(14))   //灵魂布阵
			NoviceGuideUI.SetGuideUI_static(Camera_, AutoSoulDeployBtn,"AutoSoulDeploy", gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickSoulDepleyFaceStr), true);
	}

	void OnDisable()
	{
	
		MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, 4, 2);
		MainPlayer.OnUpdateDeployEvent -= new Action<SoulDeploy, int, int, int>(UpdateDeploy);

	}

	/// <summary>
	/// One-level upgrade; the money check runs before the max-level check, so a broke player at max
	/// level sees the money prompt.
	/// </summary>
	void AddDeploy()
	{
		if (currentSD_ == null)
		{
			return;
		}
		
		if (MainPlayer.Instance.Money < currentSD_.Prop.CostMoney)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MONEY,false,0,40,1.5f);
			return;
		}
		if (MainPlayer.Instance.IsSoulDeployMaxLevel(currentSD_))
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.SOULDERPLOY_MAXLEVEL, false, 0, 40, 1.5f);
			return;
		}
		MainPlayer.Instance.SendSpiritDeploy(currentSD_.pos);
	}

	void AutoAddDeploy()
	{
		if (currentSD_ == null)
		{
			return;
		}
		
		if (MainPlayer.Instance.Money < currentSD_.Prop.CostMoney)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MONEY,false,0,40,1.5f);
			return;
		}
		if (MainPlayer.Instance.IsSoulDeployMaxLevel(currentSD_))
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.SOULDERPLOY_MAXLEVEL, false, 0, 40, 1.5f);
			return;
		}
		int cost = 0;
		// Returns the number of levels the current money affords, with their total cost in cost;
		// both only fill the confirmation text, and SendOneSpiritDeploy goes out only on the first
		// button.
		int levelup = currentSD_.MoneyToLevelAndCost(MainPlayer.Instance.Money, out cost);
		CommonMsgBoxUI.CreateCommonMsgBox(delegate(CommonMsgBoxUI.CommonMsg om)
		{
			if (om.ct_ == CommonMsgBoxUI.ClickType.First)
				MainPlayer.Instance.SendOneSpiritDeploy(currentSD_.pos);
		}, ErrorCodes.GetText(ErrorCodes.AUTO_SOULDEPLOY),
		string.Format(ErrorCodes.GetText(ErrorCodes.AUTO_SOULDEPLOY_NOTICE), levelup, GetDeployStr(currentSD_), cost),
		ErrorCodes.GetText(ErrorCodes.AUTO_SOULDEPLOY),
		ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
	}

	/// <summary>
	/// Matches Action&lt;SoulDeploy,int,int,int&gt; of the update event; slots are always
	/// refreshed, but details only when sd is the selected slot and pos is below 6.
	/// </summary>
	void UpdateDeploy(SoulDeploy sd, int pos,int  leveloffset=0, int spiritoffset=0)
	{
		for (int i = 0; i < 6; i++)
		{
			SoulDeploy sd1 = MainPlayer.Instance.GetDeployByPos(i);


			UpdataDeployLevel(sd1, i);
			UpdataDeployIcon(sd1, i);
		}
		if(sd==null ||pos>=6 ||sd!=currentSD_)
			return;
		// A positive level offset means the server raised the level, so a level-up prompt is
		// shown.
		if (leveloffset > 0)
		{
			GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.LEVEL_UP_OK)),GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder,1);
		}
		needmoney.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_MONEY_VALUE, string.Format("{0}({1})", sd.Prop.CostMoney, MainPlayer.Instance.Money));
		needmoney.color = (MainPlayer.Instance.Money>=sd.Prop.CostMoney?Color.green:Color.red);
		if(spiritoffset>0)
		{
			GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_EXP) + "+{0}", spiritoffset), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder, 1);
		}
		spirit_Rate.text = string.Format("{0}/{1}", sd.spirit_value, sd.Prop.NextLevelSpirit);
		Vector3 scale = spirit_bar.localScale;
		// Example: spirit 30 of NextLevelSpirit 120 gives 0.25, so with barlength 2 the bar scale
		// is 0.5.
		float percent = (float)sd.spirit_value / (float)sd.Prop.NextLevelSpirit;
		scale.x = barlength * percent;
		// A zero scale becomes 0.001, and the bar is also hidden when spirit is zero.
		if (scale.x == 0)
			scale.x = 0.001f;
		spirit_bar.gameObject.SetActive(sd.spirit_value != 0);
		spirit_bar.localScale = scale;
		currentdesc.text = string.Format(ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_PROP), GetDeployStr(sd), sd.Prop.PropAddRate);
		// At max level the progress and step areas hide and the next description shows the
		// max-level text in red.
		spirit_parent.SetActive(!MainPlayer.Instance.IsSoulDeployMaxLevel(sd));
		maxstep_parent_.SetActive(!MainPlayer.Instance.IsSoulDeployMaxLevel(sd));
		if (MainPlayer.Instance.IsSoulDeployMaxLevel(sd))
		{
			nextdesc.text = ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_MAXLEVEL);
			nextdesc.color = Color.red;
		}
		else
		{
			nextdesc.color = UISpriteColor.Yellow;
			nextdesc.text = string.Format(ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_PROP), GetDeployStr(sd), MainPlayer.Instance.GetNextSoulDeployReference(sd).PropAddRate);
		}

	}
	
	public string GetDeployStr(SoulDeploy sd)
	{
		if (sd == null)
			return string.Empty;
		// The name id is SOULDERPLOY_QL plus pos, so the six names rely on consecutive ids; pos 2
		// reads QL+2.
		return ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_QL + sd.pos);	
	}

	public static string GetDeployname(Soul soul)
	{
		// BindDeploy -1 means unbound; positions outside 0–5 also give an empty string.
		if (soul == null || soul.BindDeploy==-1 )
			return string.Empty;
		switch (soul.BindDeploy)
		{
			case 0:
				return "T_qinglongzhen"; 
			case 1:
				return "T_baihuzhen";
			case 2:
				return  "T_zhuquezhen";
			case 3:
				return "T_xuanwuzhen";
			case 4:
				return "T_qilin";
			case 5:
				return "T_fenghuang";
			default:
				return string.Empty;
		}
	}
	void UpdataDeployLevel(SoulDeploy sd, int pos)
	{
		if (pos >= 6)
			return;
		// A null or level-zero slot is locked and shows the open level from deploy_property[pos,
		// 1] in colour 9.
		if (sd == null || sd.level <= 0)
		{
			steps[pos].text = string.Format(ErrorCodes.GetText(ErrorCodes.SOULDERPLOY_OPENLEVEL), Global.deploy_property[pos, 1].OpenLevel);
			steps[pos].color = UIManager.color_9;
		}
		else
		{
			steps[pos].text = string.Format(ErrorCodes.GetText(ErrorCodes.SOULDEPLOY_STEP), XYIntegerToChinese.General.Execute(sd.level));
			steps[pos].color = UIManager.color_E;
		}	
	}
	void UpdataDeployIcon(SoulDeploy sd, int pos)
	{
		// Collider and icon are reset first, so an empty slot is not clickable and shows no stale
		// icon.
		colliders[pos].enabled = false;
		icons[pos].gameObject.SetActive(false);
		if (sd == null)
			return;
		colliders[pos].enabled = true;
		int index = 0;
		Soul soul = MainPlayer.Instance.GetSoulBindDeploy(sd.pos, out index);
		if (soul == null || string.IsNullOrEmpty(soul.Prop.IconPath))
			return;
		icons[pos].gameObject.SetActive(false);
		// The UITexture goes as load context and becomes visible only once OnSoulheadLoad receives
		// the texture.
		XYSingleAssetLoader.AsyncLoad(soul.Prop.IconPath, OnSoulheadLoad, icons[pos]);
	}

	private	void OnSoulheadLoad(object context, UnityEngine.Object res)
	{
		// The panel can be destroyed before the load finishes, so the callback exits.
		if (!instance_)
		{
			return;
		}
		if (res && context!=null)
		{
			UITexture texture = context as UITexture;
			texture.gameObject.SetActive(true);
			texture.mainTexture = res as Texture;		
        }      
	}

	/// <summary>
	/// Pairs slots with sub souls in list order: each non-null slot takes the first remaining
	/// non-null soul, and a request is sent only if that soul is not already bound there. Example:
	/// slots 0 and 1, souls A (bound 1) and B: slot 0 sends A, and slot 1 sends B.
	/// </summary>
	void AutoSoulDeploy()
	{
		if (NoviceGuideUI.IsDoNoviceGuideAction(14))
			NoviceGuideUI.SetGuideUI_static(Camera_,CloseBtn,"OnClick",CloseBtn,NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr), true);
		List<Soul> souls = MainPlayer.Instance.GetSubsoul();
		List<SoulDeploy> sds = MainPlayer.Instance.Getsouldeploy();
		// A count of one or less means only the main soul exists, so there is nothing to deploy.
		if (MainPlayer.Instance.GetSoulCount() <= 1 || sds.Count == 0 || souls.Count == 0)
		{
			GameMessgeUI.ShowPrompt(ErrorCodes.ONLY_MAIN_SOUL,false,0,40,1.5f);
			return;
		}
		for (int i = 0; i < sds.Count; i++)
		{
			SoulDeploy sd = sds[i];
			if (sd == null)
				continue;
			for (int j = 0; j < souls.Count; j++)
			{
				Soul soul = souls[j];
				if (soul == null)
					continue;
				if (soul.BindDeploy != sd.pos)
					MainPlayer.Instance.SendDeploySoul(sd.pos, MainPlayer.Instance.GetSoulIndex(soul));
				// The soul is removed so that the next slot cannot take it again.
				souls.Remove(soul);
				break;
			}
		}
	}

}
