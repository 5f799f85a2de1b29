/// <summary>
/// Plain item requirement: an int item reference and an int count, with no attributes.
/// </summary>
public struct ItemCheck
{
    public int itemRef;
    public int itemCnt;
}
