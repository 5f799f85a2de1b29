/*
 * Skill slot widget: SetInfo caches a SkillReference and level and draws the icon and level text,
 * and OnClick opens SkillTipsUI from that cache.
 */
using UnityEngine;

/// <summary>
/// 宠物技能格子: 图标, 等级, 点击看技能说明
/// </summary>
public class ToySkillItem : MonoBehaviour
{
    public UISprite Icon;
    public UILabel LevelLabel;
    public Camera camera_;

    SkillReference skillRef_;
    int level_;

    public void SetInfo(SkillReference skillRef, int level)
    {
        skillRef_ = skillRef;
        level_ = level;
        Icon.enabled = skillRef != null;
        // A null skill hides the icon and blanks the level text, giving an empty slot.
        LevelLabel.text = skillRef != null ? level.ToString() : string.Empty;
        if (skillRef != null)
        {
            Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(skillRef.IconFile));
            Icon.spriteName = UIManager.GetUISprintname(skillRef.IconFile);
        }
    }

    void OnClick()
    {
        // Empty slots ignore clicks.
        if (skillRef_ != null)
        {
            SkillTipsUI.SetTips(transform, skillRef_, level_, camera_);
        }
    }
}
