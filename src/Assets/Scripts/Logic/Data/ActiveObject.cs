/// <summary>
/// Looks up the display name of an ActiveOptionType value by integer id.
/// </summary>
public static class ActiveObject
{
    public static string GetItemActiveDisplay(int id)
    {
        return EditorEnumDescribe<ActiveOptionType>.GetName(id);
    }
}
