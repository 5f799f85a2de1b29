/*
 * Shows one of the top three groups. Labels are filled from formatted localized text, and a
 * background texture chosen by position is loaded asynchronously into tex. The texture stays
 * hidden until OnTexLoad receives it.
 */
using UnityEngine;
public class chartsGroupModelItem : MonoBehaviour {
	public UILabel groupname_;
	public UILabel fightvalue;
	public UILabel leader;
	public UILabel level;
	public UISprite camp;
	public UITexture tex;

	public bool active_ = true;

	public void SetChart(GroupRankInfo info,int i) {
		if( info == null ) {
			gameObject.SetActive( false );
			return;
		}
		leader.text = string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_LEADER), info.leader_name);
		level.text = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_OTHER_LEVEL), info.level);
		groupname_.text = info.name ;
		fightvalue.text = string.Format("{0}：{1}",ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE),info.fight_value );
		camp.spriteName = ClientRole.CampUIname(info.camp);
		camp.enabled = !(info.camp == 100);
		
		
		string res = string.Empty;
		// Positions 0 and 1 each have their own texture, and every later position shares the
		// third.
		switch(i) {
		case 0:
			res = "long";
			break;
		case 1:
			res = "laohu";
			break;
		default:
			res = "wolf";
			break;			
		}
		
		tex.enabled = false;
		XYSingleAssetLoader.AsyncLoad("res/gui/" + res + ".tex", 
		                              new AsyncLoadRequest.AsyncLoadCallBack( OnTexLoad ), 
		                              gameObject, 
		                              false);
	}
	
	private void OnTexLoad( object context, Object res ) {

		GameObject go = context as GameObject;
		// The context is this item's GameObject. If it was destroyed before loading finished, or
		// the asset did not load, nothing is shown.
		if( !go || !res )
			return;

		
		tex.enabled = true;
		tex.mainTexture = res as Texture;
		// Samples only the lower 98 percent of the texture's height.
		tex.uvRect = new Rect(0,0,1,0.98f);
	}
}
