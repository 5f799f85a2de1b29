/*
 * Loads the SkyBook table into container_, keyed by id, from a file path or an in-memory UTF-8
 * string, and clears container_ before each load.
 */
using System;

class SkyBookReferenceManager : ReferenceManager<SkyBookReference>
{
	public SkyBookReferenceManager() : base()
	{
	}

	public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
	{
		container_.Clear();
		using (ResourceUtilReader reader =
			new ResourceUtilReader(path, typeof(SkyBookReference).Name.Replace("Reference", string.Empty), editionType, crypto))
		{
			while (reader.GetNextLine())
			{
				// ReadOneReference returns true on every path, so reading ends only when
				// GetNextLine returns false.
				if (!ReadOneReference(reader)) break;
			}
		}
		LOG.Debug("{0} loaded, total:{1} ", typeof(SkyBookReference).Name, Count);
	}

	public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
	{
		container_.Clear();
		using (ResourceUtilReader reader =
			new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(SkyBookReference).Name.Replace("Reference", string.Empty), editionType, crypto))
		{
			while (reader.GetNextLine())
			{
				if (!ReadOneReference(reader)) break;
			}
		}
		LOG.Debug("{0} loaded, total:{1} ", typeof(SkyBookReference).Name, Count);
	}

	bool ReadOneReference(ResourceUtilReader reader)
	{
		SkyBookReference r = null;
		int key = reader.GetIntValueByCol("id");
		if (!container_.TryGetValue(key, out r))
		{
			r = new SkyBookReference();
		}

		r.LoadReference(reader);

		// LoadConfig must run after LoadReference, because it regroups the Conf array that
		// LoadReference has just parsed into EffectDictConfig by level.
		r.LoadConfig();

		container_[key] = r;

		return true;
	}
}
