/// <summary>
/// Configuration type with no members, so instances carry no settings.
/// </summary>
public class FirstPayAwardConfig
{
}
