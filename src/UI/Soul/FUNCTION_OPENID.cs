/// <summary>
/// 战魂界面用到的功能开放编号（FuncOpenDefine）
/// </summary>
public enum FUNCTION_OPENID
{
    SOUL = FuncOpenDefine.Func_Soul,                //战魂
    UPGRADE_SOUL = FuncOpenDefine.Tab_SoulUp,       //战魂培养
    DEPLOY = FuncOpenDefine.Tab_SoulDeploy_QL,      //战魂炼阵
}
