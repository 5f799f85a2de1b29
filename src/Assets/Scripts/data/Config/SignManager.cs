/// <summary>
/// Declares an empty class: no fields, no methods, no logic.
/// </summary>
public class SignManager
{
}
