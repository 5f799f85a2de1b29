/// <summary>
/// Declares a class with no members, so it carries no data.
/// </summary>
public class BorderBossConfig
{
}
