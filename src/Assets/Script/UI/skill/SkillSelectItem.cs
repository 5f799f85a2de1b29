/*
 * One skill cell: a click passes position_ to RoleSkillwindow.ShowSkillInformation, and the
 * SkillLevel, isSelected and IsCanLevelup setters keep the level label, check mark and level-up
 * flag in step with their values.
 */
using UnityEngine;
public class SkillSelectItem : MonoBehaviour 
{
	public int position_;
	public UISprite checkMark_;
	public UILabel levelLabel_;
	public UISprite Icon;
	public UICheckbox checkBox_;
	public GameObject levelObject_;
	public UISprite levelupFlag_;
	bool isSelected_ = false;
	int levels_ = 0;
	void OnClick()
	{
		RoleSkillwindow.ShowSkillInformation(position_);
	}
	public int SkillLevel
	{
		get
		{
			return levels_;
		}
		set
		{
			levels_ = value;
			levelLabel_.text = levels_.ToString();
		}
	}
	public bool isSelected
	{
		get
		{
			return isSelected_;
		}
		set
		{
			this.isSelected_ = value;
			checkMark_.gameObject.SetActive(value);
		}
	}
	public void SetIcon(string name)
	{
		Icon.spriteName = name;
	}
	public bool IsCanLevelup
	{
		set
		{
			if(value)
			{
				levelupFlag_.gameObject.SetActive(true);
			}
			else
			{
				// The flag is deactivated only when it is active in the hierarchy.
				if(levelupFlag_.gameObject.activeInHierarchy)
					levelupFlag_.gameObject.SetActive(false);
			}
		}
	}
	public int Pos
	{
		get
		{
			return position_;
		}
	}
    public void showGameObject(bool isShow)
    {
        this.gameObject.SetActive(isShow);
        // The level object is shown or hidden together with the cell.
        levelObject_.gameObject.SetActive(isShow);
    }
}
