/// <summary>
/// Settings class with an empty body; it holds no values at all.
/// </summary>
public class IBStoreSettings
{
}
