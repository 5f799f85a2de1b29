/// <summary>
/// 窗口编号(同GameUIDefine)
/// </summary>
public enum WindowIdDefine
{
    U_PlayerRename = GameUIDefine.PLAYER_RENAM_CARD_VIEW,   //改名卡
}
