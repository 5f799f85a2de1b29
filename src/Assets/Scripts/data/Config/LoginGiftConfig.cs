/// <summary>
/// Declares an empty configuration class with no properties or behavior.
/// </summary>
public class LoginGiftConfig
{
}
