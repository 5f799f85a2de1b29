/*
 * Sets the four skill labels from ErrorCodes text and forwards skill presses to the matching
 * MianFaceSkillCtrl entry, through a static Instance.
 */
using UnityEngine;
using System.Collections.Generic; 

public class MainFaceSkillCtrlIcon : MonoBehaviour {

    public UILabel skill1Label;
    public UILabel skill2Label;
    public UILabel skill3Label;
    public UILabel skill4Label;

    public List<MianFaceSkillCtrl> mainFaceSkill;
    private static MainFaceSkillCtrlIcon instance_;

    public static MainFaceSkillCtrlIcon Instance
    {
        get { return instance_; }
    }
    void Awake()
    {
        // The last instance to wake replaces any earlier one; nothing here clears the field.
        instance_ = this;
        skill1Label.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SKILL_1);
        skill2Label.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SKILL_2);
        skill3Label.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SKILL_3);
        skill4Label.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_SKILL_4);
    }
    //处理技能按钮事件 （参数1,2,3,4表示触发第几个技能事件）
    public void HandleSkillCtrl(int skill)
    {
        // skill is used directly as a zero-based list index, so a value outside 0 to Count-1
        // throws ArgumentOutOfRangeException.
        MianFaceSkillCtrl mainFace = mainFaceSkill[skill];
        
        // Unity's bool conversion is false for null or destroyed entries, so empty slots are
        // skipped.
        if (mainFace)
        {
            mainFace.FireSkill();
            Debug.Log("-----MainFaceSkillCtrl-----" + skill);
        }
    }
}
