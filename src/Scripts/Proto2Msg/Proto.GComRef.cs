public partial class Proto
{
    /// <summary>
    /// Nested in Proto and declares no members.
    /// </summary>
    public class GComRef
    {
    }
}
