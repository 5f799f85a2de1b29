/// <summary>
/// 配置表一行的基类：LoadReference按列名从ResourceUtilReader读入，LoadConfig在读入后整理数据
/// </summary>
public abstract class PropDefine
{
    /// <summary>
    /// Each subclass reads its own columns, by name, from the reader's current record.
    /// </summary>
    public abstract void LoadReference(ResourceUtilReader resource_reader);

    /// <summary>
    /// Subclasses that need no work after loading keep this default, which reports success.
    /// </summary>
    public virtual bool LoadConfig()
    {
        return true;
    }
}
