/*
 * Shows one icon sprite looked up from a path through UIManager and, when a SkillReference is
 * given, a frame and highlight chosen by its TriggerType. Click shows skill tips only after
 * setSprite has stored a non-null reference.
 */
using UnityEngine;

public class IconItem :MonoBehaviour
{
	public UISprite icon;
    public UISprite coloricon;
    public UISprite bk;
    public Camera camera_;
    private SkillReference skillref_;
    private short level_ = -1;
    public void setSprite(string path, SkillReference skillref, short level)
    {
        icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(path));
        icon.spriteName = UIManager.GetUISprintname(path);
        if (skillref != null)
        {
            bk.enabled = true;
            coloricon.enabled = true;
            // TriggerType 1 picks one pair of sprite names; any other value picks the other pair.
            coloricon.spriteName = skillref.TriggerType == 1 ? "xuanzhonghuangkuang" : "xuanzhonglankuang";
            bk.spriteName = skillref.TriggerType == 1 ? "huangkuang" : "lankuang";
        }
        else
        {
            bk.enabled = false;
            coloricon.enabled = false;
        }
        // This overrides the branch above: a null skillref with a non-empty path still shows
        // coloricon, and an empty path hides it even when a skill is set.
        coloricon.enabled = string.IsNullOrEmpty(path) ? false : true;
        this.skillref_ = skillref;
        this.level_ = level;
    }
    void Click()
    {
        if (skillref_ != null)
        {
            SkillTipsUI.SetTips(transform, skillref_, level_,this.camera_);
        }
    }

}
