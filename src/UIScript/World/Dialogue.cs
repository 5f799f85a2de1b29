using System.Collections.Generic;

/// <summary>
/// 剧情副本的全部对话(res/TXT/DialogueRespath.txt), 按顺序一段一段播放
/// </summary>
public class Dialogue
{
    public List<SingleDialogue> AllItems = new List<SingleDialogue>();
}
