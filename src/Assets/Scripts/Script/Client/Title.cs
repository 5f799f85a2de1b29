// 称号：称号编号与时限（服务器 Proto.Title）
public class Title
{
    public readonly int id;
    public readonly int timeLimit;     //到期时间（0 为永久）

    Title(int id, int timeLimit)
    {
        this.id = id;
        this.timeLimit = timeLimit;
    }

    public static Title Create(int id, int timeLimit)
    {
        // An id of zero or less gives null instead of a title, so callers can treat that as having
        // no title.
        return id > 0 ? new Title(id, timeLimit) : null;
    }
}
