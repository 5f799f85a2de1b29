/*
 * Loads the item table into container_, keyed by the id column. The data comes either from a file
 * path or from a string encoded as UTF-8. Both paths read through ResourceUtilReader with the
 * table name "Item", which is the type name minus "Reference". Each reload clears the container
 * first, so a load replaces the whole table.
 */
using System;

class ItemReferenceManager : ReferenceManager<ItemReference>
{
    public ItemReferenceManager() : base()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(ItemReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                // ReadOneReference always returns true, so reading stops only when GetNextLine
                // runs out of lines.
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(ItemReference).Name, Count);
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(ItemReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(ItemReference).Name, Count);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        ItemReference r = null;
        int key = reader.GetIntValueByCol("id");
        // A repeated id reuses the same ItemReference and loads it again, so the last row's values
        // win and the count does not grow.
        if (!container_.TryGetValue(key, out r))
        {
            r = new ItemReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
