/// <summary>
/// Maps integer ids to display names for three item kind enums, each through EditorEnumDescribe of
/// its own type.
/// </summary>
public static class ItemKindDisplay
{
	public static string GetItemKind1Name(int id)
	{
		return EditorEnumDescribe<ItemKind1>.GetName(id);
	}

	public static string GetItemKind2Name(int id)
	{
		return EditorEnumDescribe<ItemKind2>.GetName(id);
	}

	public static string GetItemKind3Name(int id)
	{
		return EditorEnumDescribe<ItemKind3>.GetName(id);
	}
}
