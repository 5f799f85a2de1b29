/// <summary>
/// 带头节点的循环双向链表：表本身是头节点，空表时prev、next指向自己
/// </summary>
public class PList : PListNode
{
    /// <summary>
    /// Empty means the head points to itself both ways, so a walk along next ends on reaching the
    /// head again.
    /// </summary>
    public PList()
    {
        prev = this;
        next = this;
    }

    public void AddTail(PListNode node)
    {
        node.prev = prev;
        node.next = this;
        prev.next = node;
        prev = node;
    }

    public void Add(PListNode node)
    {
        AddTail(node);
    }

    public void Remove(PListNode node)
    {
        if (node.prev != null)
        {
            node.prev.next = node.next;
        }
        if (node.next != null)
        {
            node.next.prev = node.prev;
        }
        // Nulling the links marks the node detached, so a second Remove on it changes nothing.
        node.prev = null;
        node.next = null;
    }
}
