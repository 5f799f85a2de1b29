using UnityEngine;

// 主角宠物身上的技能控制（宠物技能由 MainPlayer.UseToySkillOnTarget / UseToyAreaSkill 发出）
public class ToySkillController : MonoBehaviour
{
}
