/*
 * A detail page for one displayed toy, paged left and right through ToyUI. setInfo sets ToyUI's
 * page and then reads ToyUI.Instance_.CurrentToy. From it, it fills the name, fight value, level,
 * quality, star, stat labels, three skill slots and a 3D model. The button handlers act on that
 * current toy through MainPlayer or a confirmation box. The model is kept in ro_ and reused while
 * the appearance id is unchanged.
 */
using UnityEngine;

public class ToyInfoView : MonoBehaviour {
	
	public UITexture TextureBg;
	
	/// <summary>
	/// Thirteen stat labels whose slots are not in stat order, e.g. wind defence goes to 8 and
	/// thunder attack to 11.
	/// </summary>
	public UILabel[] PropertyLabel = new UILabel[13];

	public ToySkillItem[] Skills = new ToySkillItem[3];
	
	public UIInput NameInput;
	
	public UILabel FightValueLabel;
	
	public UILabel PageLabel;
	
	public UILabel LevelLable;
	
	public UILabel QualityLabel;
	
	public UILabel StarLable;
	
	public UIImageButton ButtonDestroy;
	
	public GameObject ButtonLeft;
	
	public GameObject ButtonRight;
	
	public UILabel OperateLabel;
	
	public GameObject RuleObject;
	
	public Transform ModelParent;
	
	/// <summary>
	/// The model shown under ModelParent; it is disposed before a different one is created.
	/// </summary>
	RoleObject ro_;
	
	void Awake()
	{		
		NameInput.SetDefaultText(ErrorCodes.GetText(ErrorCodes.TOY_INPUT_NAME));
	}
	
	void OnEnable()
	{
		// The background is requested only while its object is inactive; once OnBgLoaded shows it,
		// later enables skip the load.
		if(!TextureBg.gameObject.activeInHierarchy) {
			XYSingleAssetLoader.AsyncLoad("res/gui/chongwudanbeijing1.tex",OnBgLoaded);
		}
	}
	
	void OnBgLoaded(System.Object context, UnityEngine.Object res)
	{
		TextureBg.mainTexture = (res as Texture);
		
		TextureBg.gameObject.SetActive(true);
	}
	
	public void setInfo(int index)
	{
		gameObject.SetActive(true);
		
		RuleObject.SetActive(false);
		
		// The page and arrow buttons update before the null check, so they change even when no toy
		// is found.
		ToyUI.Instance_.setPage(index);
		
		setButton();
		
		Toy toy = ToyUI.Instance_.CurrentToy;
		
		if(toy == null){
			return ;
		}
		
		NameInput.text = toy.name;
		
		NameInput.defaultText = toy.name;
		
		FightValueLabel.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FIGHT_VALUE,toy.fightVale);
		
		// The page text is 1-based: index 0 of 4 displayed toys shows "1/4".
		PageLabel.text = (index+1).ToString()+"/"+MainPlayer.Instance.DisplayToysCount;
		
		LevelLable.text = toy.level.ToString();
		
		QualityLabel.color = ItemReference.GetColorByQuality(toy.prop.Quality);
		
		QualityLabel.text = ItemReference.GetColorDisplayByQuality(toy.prop.Quality);
		
		StarLable.text = toy.starLevel.ToString();
		
		ToyLevelUpConfig lvconfig = toy.CurretnLeveConfig();
		
		//培养增加的属性
		int lvparam = toy.CurretnStarLeveConfig().StarPropertyParam;
		
		int oneproperty = (int)(lvconfig.max_hp * (lvparam/10000f));
		
		PropertyLabel[0].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_LIFE),oneproperty);
		
		oneproperty = (int)(lvconfig.atk *(lvparam/10000f));
		
		PropertyLabel[1].text  = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_ATK),oneproperty);
		
		oneproperty = (int)(lvconfig.def *(lvparam/10000f));
		
		PropertyLabel[2].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_DEF),oneproperty);
		
		oneproperty =  (int)(lvconfig.hit *(lvparam/10000f));
		
		PropertyLabel[3].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_HIT),oneproperty);
		
		oneproperty = (int)(lvconfig.dodge *(lvparam/10000f));
		
		PropertyLabel[4].text =string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_DODGE),oneproperty);
		
		oneproperty = (int)(lvconfig.crit *(lvparam/10000f));
		
		PropertyLabel[5].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_CIRT),oneproperty);
		
		oneproperty = (int)(lvconfig.crit_avoid *(lvparam/10000f));
		
		PropertyLabel[6].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_CIRTMULTI),oneproperty);
		
		oneproperty = (int)(lvconfig.wind_atk *(lvparam/10000f));
		
		PropertyLabel[7].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_WIND_ATK),oneproperty);

		oneproperty = (int)(lvconfig.thunder_atk *(lvparam/10000f));
		
		PropertyLabel[11].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_ATK),oneproperty);
		
		oneproperty = (int)(lvconfig.fire_atk *(lvparam/10000f));
		
		PropertyLabel[9].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_ATK),oneproperty);
		
		oneproperty = (int)(lvconfig.wind_def *(lvparam/10000f));
		
		PropertyLabel[8].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_WIND_DEF),oneproperty);

		oneproperty = (int)(lvconfig.thunder_def *(lvparam/10000f));
		
		PropertyLabel[12].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_THUNDER_DEF),oneproperty);

		oneproperty = (int)(lvconfig.fire_def *(lvparam/10000f));
		
		PropertyLabel[10].text = string.Format("[B9774B]{0}[-]:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_FIRE_DEF),oneproperty);
		
		// Skills is indexed into toy.skils, so that array needs at least Skills.Length entries;
		// empty slots get a null reference and level 1.
		for(int i = 0 ;i < Skills.Length;i++){
			if(toy.skils[i] != null){
				Skills[i].SetInfo(toy.skils[i].reference,toy.skils[i].level);
			}else{
				Skills[i].SetInfo(null,1);
			}
		}
		
		createObject(toy.CurretnLeveApprid());
		
		// The toy already in toyDisplaySelect offers the back action and cannot be destroyed; any
		// other toy offers the fight action.
		if(index == MainPlayer.Instance.toyDisplaySelect){
			OperateLabel.text = ErrorCodes.GetText(ErrorCodes.TOY_BACK);
		}else{
			OperateLabel.text = ErrorCodes.GetText(ErrorCodes.TOY_FIGHT);
		}
		
		ButtonDestroy.isEnabled = !( index == MainPlayer.Instance.toyDisplaySelect);
	}

	void createObject(int ApprId) {
		// If the same appearance has finished loading, the model only replays its stand animation
		// and is not rebuilt.
		if ( ro_ != null && ro_.cr.Apprid == ApprId && ro_.IsLoadOver) {
			ro_.PlayAni("stand");
			return ;
		}
		if ( ro_ ) {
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
		
		
		// These four appearance ids are lowered by 1.78 units; all others sit at the parent's
		// origin.
		if(ApprId ==  30594 || ApprId == 30588|| ApprId == 30598|| ApprId == 30600){
			ro_.Transform.localPosition = new Vector3(0.0f,-1.78f,0.0f);	
		}else{
			ro_.Transform.localPosition = new Vector3(0.0f,0,0.0f);	
		}
	}
	
	void setButton(){
		
		int toycount = MainPlayer.Instance.DisplayToysCount;
		
		// Arrows show only when there is more than one toy; left is hidden on page 0 and right on
		// the last page (page 2 of three toys).
		ButtonLeft.SetActive(ToyUI.Instance_.CurretnPage != 0 && toycount > 1);
		
		ButtonRight.SetActive(ToyUI.Instance_.CurretnPage < toycount -1 && toycount > 1);
		
	}

	void OnHandleLeft(){
		setInfo(ToyUI.Instance_.CurretnPage -1);
	}
	
	void OnHandleRight(){
		setInfo(ToyUI.Instance_.CurretnPage +1);
	}
	
	void OnHandleChangeName()
	{
		Toy toy = ToyUI.Instance_.CurrentToy;
		
		// Only a changed name is checked against the bad-word filter and then passed to
		// MainPlayer.
		if(!toy.name.Equals(NameInput.text)){
			
			if(Global.chatBadWord_.Match(NameInput.text)){
				GameMessgeUI.ShowPrompt(ErrorCodes.STATUS_INVALID_ROLE_NAME,false,0,40,1.5f);
			}else{
				MainPlayer.Instance.ChangeToyName(toy.index,NameInput.text);	
			}
		}
	}
	
	void OnHandleOperate(){
		MainPlayer.Instance.ChangeToySelect(ToyUI.Instance_.CurrentToy.index);
	}
	
	void OnHandleRole(){
		RuleObject.SetActive(true);
	}
	
	void OnCloseRole(){
		RuleObject.SetActive(false);
	}
	
	void OnHandleDestroy(){
		
		// Builds the destroy confirmation, which lists the refund: backlevel units of the
		// configured removal item, looked up by level, star and quality. If there is no item
		// reference, no box opens.
		int backlevel = ToyProxy.GetToyRemoveLevelBackConfig(ToyUI.Instance_.CurrentToy.level,ToyUI.Instance_.CurrentToy.starLevel,ToyUI.Instance_.CurrentToy.prop.Quality);
		
		string description = string.Empty;
		
		ItemReference reference = Global.item_mgr.GetReference(Global.config.toy_config.toyRemoveItemId);
		
		if(reference == null){
			return ;
		}
		
		description +=reference.Name+" x"+backlevel;
		
		CommonMsgBoxUI.CreateCommonMsgBox(OnDestroyMsgBox,string.Empty,
	        ErrorCodes.GetTextFormat(ErrorCodes.TOY_DESTROY_PROMPT,ToyUI.Instance_.CurrentToy.name,ToyUI.Instance_.CurrentToy.level,description),
	          ErrorCodes.GetText(ErrorCodes.COMMON_OK),
	          ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL)
	    );
	    
	}
	
	void OnDestroyMsgBox(CommonMsgBoxUI.CommonMsg  om)
	{
		// Only the first button, labelled OK, destroys the current toy.
		if (om.ct_ == CommonMsgBoxUI.ClickType.First) {
			MainPlayer.Instance.ToyDestroy(ToyUI.Instance_.CurrentToy.index);
		}
	}
}
