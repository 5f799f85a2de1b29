/*
 * Shows one cross-battle ranking row. A null entry hides the row; otherwise every label gets the
 * entry's text and one shared color.
 */
using UnityEngine;

public class CrossBattleItem : MonoBehaviour {
	public UILabel chart;
	public UILabel name_;
	public UILabel occ;
	public UILabel socre;
	public UILabel level;
	public UISprite camp;
	public UILabel campname;	

	private CrossBattleRankInfo info_;
	public bool active_ = true;

	public void SetChart( CrossBattleRankInfo info ) {
		if(info == null) {
			gameObject.SetActive(false);
			return;
		}
		info_ = info;
		
		// The player's own row takes priority over the rank test. Other rows with rank below 10
		// get the chart color, and the rest keep color_4.
		Color color = UIManager.color_4;
		if(info.sn == MainPlayer.Instance.Sn)
			color = (Color)UIManager.color_1;
		else if(info.rank < 10)
			color = (Color)UIManager.color_Chart;
		
		chart.text = info.rank.ToString();
		chart.color = color;
		name_.text = info.name;
		name_.color = color;
		occ.text = RoleOccupation.ToString(info.occupation);
		occ.color = color;
		socre.text = info.score.ToString();
		socre.color = color;
		level.text = info.level.ToString();
		level.color = color;
		campname.enabled = info.camp == 100;//ギルドがない
		campname.color = color;
		camp.spriteName = ClientRole.CampUIname(info.camp);
		// Only one of the camp label and the camp sprite is visible at a time.
		camp.enabled = !campname.enabled;
		campname.text = ErrorCodes.GetText(ErrorCodes.NONE);
	}
}
