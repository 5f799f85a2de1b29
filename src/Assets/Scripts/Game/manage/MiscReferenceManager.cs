/*
 * Loads the misc table into the base container keyed by the id column, either from a file or from
 * in-memory text. Both paths clear the container first, read every line, then register this
 * manager with Global.misc_mgr so MiscManager lookups read from it. As a result a reload replaces
 * all rows, and until the first load MiscManager has nothing to query.
 */
using System;

class MiscReferenceManager : ReferenceManager<MiscReference>
{
    public MiscReferenceManager() : base()
    {
    }

    /// <summary>
    /// 读入后交给Global.misc_mgr查询
    /// </summary>
    protected void OnAfterReload()
    {
        // Runs after each reload, so the same instance is registered again every time.
        Global.misc_mgr.SetReferences(this);
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        // The table name is the type name with "Reference" removed, which here is "Misc".
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(MiscReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                // ReadOneReference always returns true, so the loop ends only when the reader has
                // no more lines.
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MiscReference).Name, Count);
        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(MiscReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MiscReference).Name, Count);
        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        MiscReference r = null;
        int key = reader.GetIntValueByCol("id");
        // A repeated id reuses the existing row, so the later line overwrites the earlier one.
        if (!container_.TryGetValue(key, out r))
        {
            r = new MiscReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
