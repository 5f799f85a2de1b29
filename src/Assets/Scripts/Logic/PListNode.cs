/// <summary>
/// 双向链表节点
/// </summary>
public class PListNode
{
    public PListNode prev;
    public PListNode next;
}
