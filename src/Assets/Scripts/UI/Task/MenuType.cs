/// <summary>
/// HUD菜单打开的窗口（GameUIDefine编号）
/// </summary>
public enum MenuType
{
    NpcTalkUI = GameUIDefine.NPC_QUEST,         //NPC对话
    HookUI = GameUIDefine.ONLINE_HOOK_UI,       //在线挂机
}
