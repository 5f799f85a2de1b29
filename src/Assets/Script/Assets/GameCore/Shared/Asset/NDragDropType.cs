/// <summary>
/// 对象拖动类型
/// </summary>
public enum NDragDropItemType
{
    NONE = 0X00,
    SkillListItem,                //技能列表项
    HotkeyItem,                   //快捷键项
};
