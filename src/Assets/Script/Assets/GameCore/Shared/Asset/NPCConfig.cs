/// <summary>
/// NPC entry: a Role-tagged short reference, a short count and a display name.
/// </summary>
public struct NPCConfig
{
	[FieldDefAttribute("角色", 150, "Role")]
	public short role_ref;
	[FieldDefAttribute("数量", 80)]
	public short count;
	[FieldDefAttribute("显示名", 150)]
	public string display_name;
}
