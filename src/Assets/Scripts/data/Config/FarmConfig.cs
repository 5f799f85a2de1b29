/// <summary>
/// Declares a class with no members, so it carries no values.
/// </summary>
public class FarmConfig
{
}
