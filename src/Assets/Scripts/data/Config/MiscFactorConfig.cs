/// <summary>
/// Declares a class with an empty body and no stored values.
/// </summary>
public class MiscFactorConfig
{
}
