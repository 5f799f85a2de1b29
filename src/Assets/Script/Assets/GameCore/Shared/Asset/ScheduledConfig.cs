/// <summary>
/// Single-field entry holding a Scheduled-tagged short reference.
/// </summary>
public struct ScheduledConfig
{
	[FieldDefAttribute("计划任务", 100, "Scheduled")]
	public short scheduled_ref;
}
