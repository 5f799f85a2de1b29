/// <summary>
/// Declares a class with no members; its instances hold no values.
/// </summary>
public class ConstString
{
}
