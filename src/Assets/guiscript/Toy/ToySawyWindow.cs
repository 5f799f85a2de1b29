/*
 * Popup that resolves a skill ID to its SkillReference, then shows itself with a ToySkillItem at
 * level 1 and the skill name; OnClose hides it.
 */
using UnityEngine;

/// <summary>
/// 宠物喂养时领悟了新技能的提示窗口
/// </summary>
public class ToySawyWindow : MonoBehaviour
{
    public ToySkillItem skill;
    public UILabel nameLabel;

    public void setInfo(int toyIndex, int skillId)
    {
        SkillReference skillRef = Global.sr_mgr.GetReference(skillId);
        // Unknown skill ID: returns without activating or updating anything.
        if (skillRef == null)
        {
            return;
        }
        gameObject.SetActive(true);
        skill.SetInfo(skillRef, 1);
        nameLabel.text = skillRef.Name;
    }

    void OnClose()
    {
        gameObject.SetActive(false);
    }
}
