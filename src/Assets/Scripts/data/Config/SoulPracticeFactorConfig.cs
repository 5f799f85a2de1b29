/// <summary>
/// Declares a configuration class that has no members at all.
/// </summary>
public class SoulPracticeFactorConfig
{
}
