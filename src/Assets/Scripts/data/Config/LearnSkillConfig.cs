/// <summary>
/// Declares an empty class that stores no configuration data at all.
/// </summary>
public class LearnSkillConfig
{
}
