/// <summary>
/// 杂项表（Misc.txt）的查询：按功能id取MiscReference
/// </summary>
public class MiscManager
{
    /// <summary>
    /// Set by MiscReferenceManager after each reload, and null until the misc table has been loaded
    /// once.
    /// </summary>
    private MiscReferenceManager references_;

    internal void SetReferences(MiscReferenceManager references)
    {
        references_ = references;
    }

    public MiscReference GetMiscReference(int id)
    {
        if (references_ == null)
        {
            // Before any load, every lookup returns null, so callers must handle a missing row.
            return null;
        }
        return references_.GetReference(id);
    }
}
