/*
 * Shows one player ranking row below the top three, with the stat column chosen by rank type.
 * Clicking opens optionList so the viewer can chat with, look at or befriend that player. The
 * action handlers use the entry saved by SetChart and ignore the player's own row.
 */
using UnityEngine;
using static Proto;

public class chartsUIItem : MonoBehaviour
{
	public UILabel chart;	
	public UILabel name_;
	public UILabel occ;
	public UILabel group;
	public UILabel level;
	public UISprite camp;	
	public UILabel campname;	

	private PlayerRankInfo info_;
	public bool active_ = true;
	public GameObject optionList;

	
    public void SetChart(PlayerRankInfo info, int i, int type)
	{
		if(info == null) {
			gameObject.SetActive(false);
			return;
		}
		info_ = info;
		Color color = UIManager.color_4;
		// i indexes the list that excludes the top three, so i 0 is shown as rank 4. Rows with i
		// below 7 (ranks 4 to 10) get the chart color unless the row is the player's own.
		if(info.sn == MainPlayer.Instance.Sn)
			color = (Color)UIManager.color_1;
		else if(i < 7)
			color = (Color)UIManager.color_Chart;
		
		chart.text = (i+4).ToString();
		chart.color = color;
		name_.text = info.name;
		name_.color = color;
		occ.text = RoleOccupation.ToString(info.occupation);
		occ.color = color;
		group.text = string.IsNullOrEmpty(info.group) ? ErrorCodes.GetText(ErrorCodes.NONE) : info.group;
		group.color = color;
		// 1, 3 and 7 show level, fight value and achievement points, and any other type shows
		// money, matching the model item's mapping.
		switch( type ) {
		case 1:
			level.text = info.level.ToString();
			break;
		case 3:
			level.text = info.fightValue.ToString();
			break;
		case 7:
			level.text = info.achievepoint.ToString();
			break;
		default:
			level.text = info.money.ToString();
			break;
		}
		level.color = color;
		campname.enabled = info.camp == 100;//ギルドがない
		campname.color = color;
		camp.spriteName = ClientRole.CampUIname(info.camp);
		camp.enabled = !campname.enabled;
		campname.text = ErrorCodes.GetText(ErrorCodes.NONE);
	}

	void OnDisable() {
		optionList.SetActive(false);
	}

	void OnClick() {
		optionList.SetActive(true);
	}

	void OnOptionClick() {
		optionList.SetActive(false);
	}

	void OnChatClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		ChatUI.OpenChatMianFace();
		ChatUI.setPrivateChat(name_.text);
	}

	void OnLookClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		if(info_.sn > 0) {
			QueryPlayer.SendQuery(info_.sn);
		}
	}

	void OnAddFriendClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		MainPlayer.Instance.SendAddRelationMsg(info_.sn, name_.text, 1);
	}
}
