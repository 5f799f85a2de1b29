/*
 * Loads the GodWeapon table into container_, keyed by the id column, and answers lookups by
 * occupation and level. The two reload methods differ only in their source, a file path or a
 * string turned into UTF-8 bytes; both clear container_ first and feed each row to
 * ReadOneReference.
 */
using System;
using System.Collections;

class GodWeaponReferenceManager : ReferenceManager<GodWeaponReference>
{
	public GodWeaponReferenceManager() : base()
	{
	}
    /// <summary>
    /// Scans every entry linearly and returns a new, possibly empty list of those matching both occ
    /// and level, in the order container_.Values enumerates them.
    /// </summary>
    public ArrayList GetLevelReference(int occ, int level)
    {
        ArrayList result = new ArrayList();
        foreach (GodWeaponReference gw in container_.Values)
        {
            if (occ == gw.Occupation && gw.Level == level)
            {
                result.Add(gw);
            }
        }
        return result;
    }

	public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
	{
		container_.Clear();
		using (ResourceUtilReader reader =
			new ResourceUtilReader(path, typeof(GodWeaponReference).Name.Replace("Reference", string.Empty), editionType, crypto))
		{
			while (reader.GetNextLine())
			{
				if (!ReadOneReference(reader)) break;
			}
		}
		LOG.Debug("{0} loaded, total:{1} ", typeof(GodWeaponReference).Name, Count);
	}

	public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
	{
		container_.Clear();
		using (ResourceUtilReader reader =
			new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(GodWeaponReference).Name.Replace("Reference", string.Empty), editionType, crypto))
		{
			while (reader.GetNextLine())
			{
				if (!ReadOneReference(reader)) break;
			}
		}
		LOG.Debug("{0} loaded, total:{1} ", typeof(GodWeaponReference).Name, Count);
	}

	bool ReadOneReference(ResourceUtilReader reader)
	{
		GodWeaponReference r = null;
		int key = reader.GetIntValueByCol("id");
		if (!container_.TryGetValue(key, out r))
		{
			r = new GodWeaponReference();
		}

		r.LoadReference(reader);

		container_[key] = r;

		// ReadOneReference returns true on every path, so the reload loops stop only when
		// GetNextLine returns false.
		return true;
	}
}
