/// <summary>
/// An empty class with no members and no behaviour.
/// </summary>
public class DeclineConfig
{
}
