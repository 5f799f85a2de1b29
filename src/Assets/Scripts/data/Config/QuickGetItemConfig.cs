/// <summary>
/// Declares a class with no members and therefore no data.
/// </summary>
public class QuickGetItemConfig
{
}
