/*
 * Opens the skill tip window and fills in the name, level and description. If the window has a
 * TipControl and a camera is given, the tip is placed at the target's screen position.
 */
using UnityEngine;

/// <summary>
/// 技能提示: 名字, 等级, 说明, 显示在点击的图标旁边
/// </summary>
public class SkillTipsUI : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel descLabel;

    public static void SetTips(Transform target, SkillReference skillref, int level, Camera camera)
    {
        GameObject tip = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SKILL_TIP, false);
        // Opening the window can fail; then no tip is shown.
        if (tip == null)
        {
            return;
        }
        SkillTipsUI ui = tip.GetComponent<SkillTipsUI>();
        ui.nameLabel.text = skillref.Name;
        ui.levelLabel.text = level.ToString();
        ui.descLabel.text = skillref.SkillDesc;
        TipControl control = tip.GetComponent<TipControl>();
        if (control != null && camera != null)
        {
            control.SetTipPos(camera.WorldToScreenPoint(target.position));
        }
    }
}
