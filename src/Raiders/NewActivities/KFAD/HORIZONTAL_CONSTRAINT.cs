/// <summary>
/// 提示文字的飘动速度(GameMessgeUI.ShowPrompt的speed参数)
/// </summary>
public class HORIZONTAL_CONSTRAINT
{
    public const int RESPECT_LOWER = 40;
}
