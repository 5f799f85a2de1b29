/// <summary>
/// Declares an empty class; it has nothing to configure or run.
/// </summary>
public class TLLucklyBagConfig
{
}
