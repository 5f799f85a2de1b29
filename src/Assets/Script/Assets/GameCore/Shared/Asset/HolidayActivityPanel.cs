/// <summary>
/// 充值回馈/节日活动，活动条目数据
/// </summary>
public struct HolidayActivityPanel
{
	/// <summary>
	/// The activity type is stored as an int but tagged with HolidayActivityPanelType in its
	/// attribute.
	/// </summary>
	[FieldDefAttribute("活动类型", 150, "HolidayActivityPanelType")]
	public int ActivityType;

	/// <summary>
	/// Two generic int parameters whose use this struct does not fix.
	/// </summary>
	[FieldDefAttribute("参数1", 100)]
	public int param1;

	[FieldDefAttribute("参数2", 100)]
	public int param2;

	/// <summary>
	/// Outputs come as four parallel item/count pairs, item1 with count1 through item4 with count4.
	/// </summary>
	[FieldDefAttribute("产出1", 100, "Item")]
	public int item1;

	[FieldDefAttribute("数量1", 100, "int")]
	public int count1;

	[FieldDefAttribute("产出2", 100, "Item")]
	public int item2;

	[FieldDefAttribute("数量2", 100, "int")]
	public int count2;

	[FieldDefAttribute("产出3", 100, "Item")]
	public int item3;

	[FieldDefAttribute("数量3", 100, "int")]
	public int count3;

	[FieldDefAttribute("产出4", 100, "Item")]
	public int item4;

	[FieldDefAttribute("数量4", 100, "int")]
	public int count4;

	[FieldDefAttribute("名称", 100, "string")]
	public string name;

	/// <summary>
	/// The time is kept as free text, not as a parsed date or duration.
	/// </summary>
	[FieldDefAttribute("时间", 100, "string")]
	public string time;

	[FieldDefAttribute("说明", 100, "string")]
	public string content;
}
