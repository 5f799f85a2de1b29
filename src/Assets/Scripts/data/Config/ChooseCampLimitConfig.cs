/// <summary>
/// An empty class: it has no members and carries no data.
/// </summary>
public class ChooseCampLimitConfig
{
}
