/*
 * Loads the Soul table into container_ keyed by id, then builds a sorted preview array after each
 * reload. OnAfterReload first lets every entry process its item config, then copies all entries
 * into preview_souls and orders them. The public ForEach walks that array, so it sees only data
 * from the last completed reload.
 */
using System;

class SoulManager : ReferenceManager<SoulReference>
{
    /// <summary>
    /// Set only by OnAfterReload, so at least one reload must have run before ForEach is called.
    /// </summary>
    private SoulReference[] preview_souls;

    public SoulManager() : base()
    {
    }

    protected void OnAfterReload()
    {
        // The base. prefix reaches every loaded entry; this class's own ForEach would read
        // preview_souls, which has not been rebuilt yet at this point.
        base.ForEach(soul =>
        {
            soul.ProcessItemConfig();
        });

        preview_souls = this.ToArray();

        // Entries with PreviewIndex above 0 come first, ascending by it, and the rest follow
        // ascending by Quality; for example, indexes 3, 0, 1 sort to 1, 3, then the 0 entry.
        // Array.Sort is unstable, so ties keep no set order.
        Array.Sort(preview_souls, ( SoulReference x, SoulReference y ) =>
        {
            if (x.PreviewIndex > 0 && y.PreviewIndex > 0)
            {
                return (x.PreviewIndex > y.PreviewIndex) ? 1 : (x.PreviewIndex == y.PreviewIndex) ? 0 : -1;
            }
            else if (x.PreviewIndex > 0)
            {
                return -1;
            }
            else if (y.PreviewIndex > 0)
            {
                return 1;
            }
            else
            {
                return (x.Quality > y.Quality) ? 1 : (x.Quality == y.Quality) ? 0 : -1;
            }
        });
    }

    public void ForEach(Action<SoulReference> action)
    {
        // Visits only non-null entries with PreviewIndex above 0, in sorted order.
        for (int i = 0; i < preview_souls.Length; i++)
        {
            if (null != preview_souls[i] && preview_souls[i].PreviewIndex > 0)
                action(preview_souls[i]);
        }
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(SoulReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(SoulReference).Name, Count);
        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(SoulReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(SoulReference).Name, Count);
        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        SoulReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new SoulReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
