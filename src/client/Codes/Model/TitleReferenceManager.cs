/*
 * Loads the Title table into container_, keyed by id, from a file path or an in-memory string
 * converted to UTF-8, and lets each row finish its own setup through LoadConfig. Each reload
 * clears container_, reads every row, logs the count and then calls OnAfterReload.
 */
using System;

class TitleReferenceManager : ReferenceManager<TitleReference>
{
    public TitleReferenceManager() : base()
    {
    }

    protected void OnAfterReload()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(TitleReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(TitleReference).Name, Count);

        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(TitleReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(TitleReference).Name, Count);

        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        TitleReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new TitleReference();
        }

        r.LoadReference(reader);

        // LoadConfig runs on every row after its fields are loaded and before it is stored, so
        // every entry in container_ has been configured.
        r.LoadConfig();

        container_[key] = r;

        return true;
    }
}
