/// <summary>
/// Declares an empty award class with no configuration fields at all.
/// </summary>
public class YingYongBaoAwardConfig
{
}
