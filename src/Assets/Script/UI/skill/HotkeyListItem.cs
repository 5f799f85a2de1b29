using UnityEngine;

/// <summary>
/// 快捷键页左边的技能列表项: 技能图标和等级, 可以拖到快捷栏
/// </summary>
public class HotkeyListItem : MonoBehaviour
{
    public UISprite FixIcon;        //列表里固定的图标
    public UISprite Icon_;          //拖动时跟着走的图标
    public UILabel levelLabel_;
}
