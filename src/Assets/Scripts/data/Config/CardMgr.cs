/// <summary>
/// Declares a class with no fields or methods, so it carries no data.
/// </summary>
public class CardMgr
{
}
