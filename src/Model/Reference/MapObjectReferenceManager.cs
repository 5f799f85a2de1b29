/*
 * Reloads the map object table from a file path or from an in-memory string encoded as UTF-8.
 * Either way the table is cleared, every line is read into a MapObjectReference stored under its
 * id column, and the count is logged.
 */
using System;

class MapObjectReferenceManager : ReferenceManager<MapObjectReference>
{
    public MapObjectReferenceManager() : base()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        // The resource name is derived from the type: MapObjectReference minus Reference is
        // MapObject.
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(MapObjectReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                // ReadOneReference returns true for every row, so this break never stops the loop
                // early.
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapObjectReference).Name, Count);
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(MapObjectReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapObjectReference).Name, Count);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        MapObjectReference r = null;
        int key = reader.GetIntValueByCol("id");
        // Found only when an id repeats within this load; the later row then overwrites the same
        // object's fields.
        if (!container_.TryGetValue(key, out r))
        {
            r = new MapObjectReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
