/*
 * Root of the skill window with three tabs: role skills, hotkeys and repoint. Update tracks
 * MainPlayer.SkillPoint each frame and reformats the points label only when the value changes. On
 * enable it waits 0.2 seconds, then refreshes RoleSkillwindow and shows entry 1; on disable it
 * hides the repoint pane, returns to the role tab and may end novice guide action 4. OpenTabs is
 * the only place that changes tab visibility, checkbox state and label colours.
 */
using UnityEngine;
public class SkillUI : MonoBehaviour
{
    public enum TabType
    {
        RoleSkill = 0,
        HotKey = 1,
        RePoint = 2,
    }
	public UILabel _label;
	public GameObject dialog;
	public static SkillUI instance_;
    public GameObject roleWind_;
    public GameObject hotkeyWind_;
	public GameObject repointWind_;
    public UICheckbox roleCheck_;
    public UICheckbox hotkeyCheck_;
    public UILabel roleLable_;
    public UILabel hotskillLable_;
    public UICamera GuiCamera;
	private int skillPoint_;
	void Awake () 
	{
        instance_ = this;
        GuiCamera = this.gameObject.GetComponentInChildren<UICamera>();
		// skillPoint_ is still 0 here, so the label shows 0 until Update sees the real value.
		_label.text = string.Format(ErrorCodes.GetText(ErrorCodes.SKILL_CURRENT_SKILL_POINT),skillPoint_);
	}
	void OnBtnClose()
	{
		gameObject.SetActive(false);
	}
	void Update()
	{
		if(this.skillPoint_ != MainPlayer.Instance.SkillPoint)
		{
            this.skillPoint_ = MainPlayer.Instance.SkillPoint;
			_label.text = string.Format(ErrorCodes.GetText(ErrorCodes.SKILL_CURRENT_SKILL_POINT),skillPoint_);
		}
	}
	void OnShowRepoint()
	{
		if(!dialog.gameObject.activeInHierarchy)
		{
			dialog.gameObject.SetActive(true);
		}
	}
	void OnEnable()
	{
        // Turns off the skill entry of PushStrongerIcon's push icons while the window is open.
        PushStrongerIcon.SetPushShortCutActive_static(PushStrongerIcon.UIPushType.Skill, false);
		StartCoroutine(ShowWindow());
	}
	System.Collections.IEnumerator ShowWindow()
	{
		// RoleSkillwindow is refreshed only after the delay, not in the same frame as the enable.
		yield return new WaitForSeconds(0.2f);
        RoleSkillwindow.updatelist(false);
		RoleSkillwindow.ShowSkillInformation(1);
	}
	void OnDisable()
	{
		if(instance_ != null)
		{
			repointWind_.gameObject.SetActive (false);
            OpenTabs(TabType.RoleSkill);
            
			// Only when guide action 4 is in progress is the action reset to -1.
			if(NoviceGuideUI.IsDoNoviceGuideAction(4))
				NoviceGuideUI.SetNoviceAction(-1);
		}
	}
    void OnDestroy()
    {
        instance_ = null;
    }
    public static GameObject OpenSkillMianFace()
    {
        return WindowControl.ShowWindowWithCheckCoExist(120, true, true, true);
    }
    public void OnHotkeyWnd()
    {
        OpenTabs(TabType.HotKey);

	}
    public void OnRoleSkillWnd()
    {
        OpenTabs(TabType.RoleSkill);
	}
    void OpenTabs(TabType type)
    {
        // Both checkboxes may be unchecked during the switch; the last two lines restore the rule
        // that one must stay checked.
        instance_.hotkeyCheck_.optionCanBeNone = true;
        instance_.roleCheck_.optionCanBeNone = true;

        // Each tab not chosen is hidden, unchecked and given the colour (255, 217, 67); the chosen
        // tab gets (198, 177, 133). RePoint has no checkbox, so choosing it leaves both checkboxes
        // unchecked.
        if (type != TabType.RoleSkill)
        {
            instance_.roleWind_.SetActive(false);
            instance_.roleCheck_.isChecked = false;
            instance_.roleLable_.color = new Color(1.0f, 217 / 255.0f, 67 / 255.0f);
        }
        if (type != TabType.RePoint)
        {
            instance_.repointWind_.SetActive(false);
        }
        if (type != TabType.HotKey)
        {
            instance_.hotkeyWind_.SetActive(false);
            instance_.hotkeyCheck_.isChecked = false;
            instance_.hotskillLable_.color = new Color(1.0f, 217 / 255.0f, 67 / 255.0f);
        }

        switch (type)
        {
            case TabType.RoleSkill:
                instance_.roleWind_.SetActive(true);
                instance_.roleCheck_.isChecked = true;
                instance_.roleLable_.color = new Color(198 / 255.0f, 177 / 255.0f, 133 / 255.0f);
                break;
            case TabType.RePoint:
                instance_.repointWind_.SetActive(true);
                break;
            case TabType.HotKey:
                instance_.hotkeyWind_.SetActive(true);
                instance_.hotkeyCheck_.isChecked = true;
                instance_.hotskillLable_.color = new Color(198 / 255.0f, 177 / 255.0f, 133 / 255.0f);
                break;
        }
        instance_.hotkeyCheck_.optionCanBeNone = false;
        instance_.roleCheck_.optionCanBeNone = false;
    }
}
