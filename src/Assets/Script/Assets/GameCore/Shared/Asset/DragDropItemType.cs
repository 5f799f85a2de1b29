/// <summary>
/// Drag source kinds: bag item is 0, equipment item 1 and storage item 2.
/// </summary>
public enum DragDropItemType
{
    BagItem = 0,
    EquipItem = 1,
    StoreItem = 2
}
