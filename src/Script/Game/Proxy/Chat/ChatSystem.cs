/// <summary>
/// 聊天系统的定义
/// </summary>
public class ChatSystem
{
    /// <summary>
    /// 聊天频道 (Proto.PlayerChat.Chating 的 channel)
    /// </summary>
    public enum ChannelType
    {
        World = 0,      //世界
        Private = 1,    //私聊
        Team = 2,       //队伍
        Group = 3,      //帮派
        Camp = 4,       //阵营
        GM = 5,         //GM
        System = 6,     //系统
        Script = 7,     //脚本
    }
}
