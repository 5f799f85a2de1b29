using System.Collections.Generic;

/// <summary>
/// 一段对话: 几句话
/// </summary>
public class SingleDialogue
{
    public List<SingleDialogueItem> SingItems = new List<SingleDialogueItem>();
}
