/// <summary>
/// Empty configuration class; it declares no properties to read or set.
/// </summary>
public class LTPurchaseConfig
{
}
