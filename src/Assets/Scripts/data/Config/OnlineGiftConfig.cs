/// <summary>
/// Configuration class without members; nothing can be read from it.
/// </summary>
public class OnlineGiftConfig
{
}
