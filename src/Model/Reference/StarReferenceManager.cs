/*
 * Loads the Star table into container_, keyed by each row's id column, from either a file path or
 * a string converted to UTF-8 bytes. Both paths clear container_, read rows until the
 * ResourceUtilReader reports no next line, and log the entry count.
 */
using System;

class StarReferenceManager : ReferenceManager<StarReference>
{
    public StarReferenceManager() : base()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        // The reader is given the table name "Star", the type name with "Reference" removed, and
        // is disposed when the block ends.
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(StarReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(StarReference).Name, Count);
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(StarReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(StarReference).Name, Count);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        StarReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new StarReference();
        }

        r.LoadReference(reader);

        // A duplicate id replaces the earlier entry rather than throwing.
        container_[key] = r;

        return true;
    }
}
