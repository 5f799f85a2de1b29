/// <summary>
/// One NPC dialog option: its label text and the ChatProc dialog-flow id linked to it.
/// </summary>
public struct NPCChatConfig
{
	[FieldDefAttribute("对话流程", 100, "ChatProc")]
	public int chat_proc_id;
	[FieldDefAttribute("选项文字", 150)]
	public string label;
}
