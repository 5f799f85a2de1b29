/*
 * Rebuilds the map table from a file or from an in-memory string, reading each row into a
 * MapReference keyed by its id column. Both loaders clear the table first and share the per-row
 * reader.
 */
using System;

class MapReferenceManager : ReferenceManager<MapReference>
{
    public MapReferenceManager() : base()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        // The table name is the class name minus Reference, here Map.
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(MapReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                // ReadOneReference never returns false, so every line is read.
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapReference).Name, Count);
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(MapReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapReference).Name, Count);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        MapReference r = null;
        int key = reader.GetIntValueByCol("id");
        // Since the table was cleared first, a hit here means the same id appeared earlier in this
        // load, and the later row is loaded over that object.
        if (!container_.TryGetValue(key, out r))
        {
            r = new MapReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
