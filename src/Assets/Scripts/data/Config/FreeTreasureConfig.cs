/// <summary>
/// Declares a configuration type that has no fields or methods.
/// </summary>
public class FreeTreasureConfig
{
}
