/// <summary>
/// 提示消息的类型(GameMessgeUI.ShowPrompt的偏移参数)
/// </summary>
public class GameCommon
{
    public enum MessageType
    {
        EMOTION = 0,    //普通提示
    }
}
