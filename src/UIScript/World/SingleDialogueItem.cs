/// <summary>
/// 一句话: 说话人的半身像(空为主角), 在左边还是右边, 正文
/// </summary>
public class SingleDialogueItem
{
    public string Icon;
    public bool Left;
    public string text;
}
