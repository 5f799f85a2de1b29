/*
 * Skill page that lists the main player's non-basic skills in slots and shows details for the
 * selected one. updatelist refills skills_ and the slot widgets, and ShowSkillInformation marks
 * the slot with the matching 1-based position and fills the labels from CurSkill. The position is
 * static, so it survives the window being rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 技能界面的技能页: 左边技能列表, 右边选中技能的信息和升级
/// </summary>
public class RoleSkillwindow : MonoBehaviour
{
    public SkillSelectItem[] items_;
    public UILabel nameLabel_;
    public UILabel levelLabel_;
    public UILabel descLabel_;
    public UILabel costLabel_;

    static RoleSkillwindow instance_ = null;
    /// <summary>
    /// A 1-based slot position; slot i in items_ has position i + 1.
    /// </summary>
    static int curPosition_ = 1;
    List<ClientSkill> skills_ = new List<ClientSkill>();

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    /// <summary>
    /// 刷新技能列表, update为true时也刷新选中技能的信息
    /// </summary>
    public static void updatelist(bool update = true)
    {
        if (instance_ == null)
        {
            return;
        }
        instance_.skills_.Clear();
        foreach (ClientSkill skill in MainPlayer.Instance.GetSkillArray())
        {
            // Reading stops at the first empty or unreferenced entry, so skills after it are not
            // listed.
            if (skill == null || skill.reference == null)
                break;
            // The normal attack is left out, so list indices can differ from skill array indices.
            if (!skill.IsNormalAttack)
                instance_.skills_.Add(skill);
        }
        for (int i = 0; i < instance_.items_.Length; i++)
        {
            SkillSelectItem item = instance_.items_[i];
            item.position_ = i + 1;
            if (i < instance_.skills_.Count)
            {
                ClientSkill skill = instance_.skills_[i];
                item.gameObject.SetActive(true);
                item.SetIcon(UIManager.GetUISprintname(skill.reference.IconFile));
                item.SkillLevel = skill.level;
                item.IsCanLevelup = CanLevelUp(skill);
            }
            else
            {
                // Unused slots are hidden; e.g. 3 skills and 8 slots show slots 1 to 3.
                item.gameObject.SetActive(false);
            }
        }
        if (update)
        {
            ShowSkillInformation(curPosition_);
        }
    }

    /// <summary>
    /// 显示列表第position个技能的信息
    /// </summary>
    public static void ShowSkillInformation(int position)
    {
        if (instance_ == null)
        {
            return;
        }
        curPosition_ = position;
        for (int i = 0; i < instance_.items_.Length; i++)
        {
            instance_.items_[i].isSelected = instance_.items_[i].position_ == position;
        }
        ClientSkill skill = instance_.CurSkill;
        if (skill == null)
        {
            return;
        }
        instance_.nameLabel_.text = skill.reference.Name;
        instance_.levelLabel_.text = skill.level.ToString();
        instance_.descLabel_.text = skill.reference.SkillDesc;
        instance_.costLabel_.text = skill.IsMaxLevel() ? string.Empty : skill.GetUpgradeMoneyCost().ToString();
    }

    ClientSkill CurSkill
    {
        get
        {
            int index = curPosition_ - 1;
            // A position out of range, such as one left over after the list shrank, gives null,
            // and the labels keep their old text.
            return index >= 0 && index < skills_.Count ? skills_[index] : null;
        }
    }

    static bool CanLevelUp(ClientSkill skill)
    {
        // All three conditions are needed: the skill is below max level, the player has a free
        // skill point, and the player's level meets the skill's requirement.
        return !skill.IsMaxLevel() && MainPlayer.Instance.SkillPoint > 0 && MainPlayer.Instance.Level >= skill.GetUpgradeRoleLevelNeed();
    }

    void OnLevelUp()
    {
        ClientSkill skill = CurSkill;
        if (skill != null && CanLevelUp(skill))
        {
            // The same check as the slot's level-up flag is repeated here because the player's
            // state may have changed since the list was drawn.
            MainPlayer.Instance.SkillUpgrade(skill.refid, skill.level);
        }
    }
}
