/*
 * Shows one group ranking row below the top three. The entry is read without a null check, so the
 * caller must pass a real one.
 */
using UnityEngine;

public class chartsGroupItem : MonoBehaviour {
	public UILabel chart;
	public UILabel groupname_;
	public UILabel level_;
	public UILabel leader;
	public UILabel fightvalue;
	public UISprite camp;
	public UILabel campname;	

	public bool active_ = true;
	public void SetChart(GroupRankInfo info,int i)
	{
		Color color = UIManager.color_4;
		if(info.sn == MainPlayer.Instance.Sn)
			color = (Color)UIManager.color_1;
		else if(i < 7)
			color = (Color)UIManager.color_Chart;
		
		// i indexes the list that excludes the top three, so i 0 shows rank 4. Rows with i below 7
		// (ranks 4 to 10) get the chart color unless their sn matches the player's.
		chart.text = (i+4).ToString();
		chart.color = color;
		groupname_.text = info.name;
		groupname_.color = color;
		level_.text = info.level.ToString();
		level_.color = color;		
		leader.text = info.leader_name;
		leader.color = color;		
		fightvalue.text = info.fight_value.ToString();
		fightvalue.color = color;		
		campname.enabled = info.camp == 100;//ギルドがない
		campname.color = color;
		camp.spriteName = ClientRole.CampUIname(info.camp);
		camp.enabled = !campname.enabled;
	}
}
