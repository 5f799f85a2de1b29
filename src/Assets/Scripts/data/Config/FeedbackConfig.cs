/// <summary>
/// An empty class: it has no fields, properties or methods.
/// </summary>
public class FeedbackConfig
{
}
