/// <summary>
/// Labelled integer codes saying a target has no effect on players or NPCs.
/// </summary>
public class TargetFilter{
	[EditorEnum ( "对玩家无效" )]
	public const int PLAYER = 1;
	[EditorEnum ( "对NPC无效" )] 
	public const int NPC = 2;
	[EditorEnum ( "无" )]
	public const int NONE = 0;//无  
}
