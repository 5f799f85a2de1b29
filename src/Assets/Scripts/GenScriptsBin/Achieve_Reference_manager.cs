/*
 * Loads achievement rows from a file path or an in-memory UTF-8 string into the inherited id-keyed
 * container. After loading, it groups the entries returned by Global.achieve_mgr into lists by
 * their two kind values. Both reload methods clear the container, read rows until the reader runs
 * out, run OnAfterReload and then log the count. GetAchieveCountByKind1 answers from the first of
 * those groupings.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;

class AchieveReferenceManager : ReferenceManager<AchieveReference>
{
    /// <summary>
    /// Lists of entries keyed by AchieveKind1 cast to int, filled by OnAfterReload; achieveByKind2
    /// below does the same for AchieveKind2.
    /// </summary>
    public Dictionary<int, List<AchieveReference>> achieveByKind1 = new Dictionary<int, List<AchieveReference>>();
    public Dictionary<int, List<AchieveReference>> achieveByKind2 = new Dictionary<int, List<AchieveReference>>();
    public void ReloadDataFromFile(string path ,int editionType ,bool crypto)
    {
        container_.Clear();

        // The table name handed to the reader is the type name minus "Reference", so
        // "AchieveReference" becomes "Achieve".
        using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(AchieveReference).Name.Replace("Reference",string.Empty),editionType,crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader))
                    break;
            }
        }

        
        OnAfterReload();
        LOG.Debug(@"{0} loaded, total:{1} ", typeof(AchieveReference).Name, this.Count);

    }
    public void ReloadDataFromMem(string data, int editionType, bool crypto)
    {
        container_.Clear();

        using (ResourceUtilReader reader = new ResourceUtilReader(Encoding.UTF8.GetBytes(data), typeof(AchieveReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader))
                    break;
            }
        }

        OnAfterReload();
        LOG.Debug(@"{0} loaded, total:{1} ", typeof(AchieveReference).Name, this.Count);

    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
       AchieveReference reference = null;

       // A row whose id matches an earlier row reuses that object, and LoadReference overwrites
       // it, so the last row with a given id wins; returning true for every row means reading
       // stops only when GetNextLine returns false.
       int key = reader.GetIntValueByCol("id");

        if (container_.TryGetValue(key, out reference))
        {
        }
        else
        {
            reference = new AchieveReference();
        };

        reference.LoadReference(reader);

        container_[key] = reference;

        return true;
    }
    /// <summary>
    /// Returns 0 for a kind that has no list instead of throwing.
    /// </summary>
    public int GetAchieveCountByKind1(int kind1)
    {
        if(achieveByKind1.ContainsKey(kind1))
        {
            return achieveByKind1[kind1].Count;
        }
        return 0;
    }
    protected  void OnAfterReload()
    {
        Global.achieve_mgr.ForEach(q =>
        {

            if (!achieveByKind2.ContainsKey((int)(q.AchieveKind2)))
            {
                achieveByKind2.Add((int)(q.AchieveKind2), new List<AchieveReference>());
            }
            achieveByKind2[(int)(q.AchieveKind2)].Add(q);


            if (!achieveByKind1.ContainsKey((int)(q.AchieveKind1)))
            {
                achieveByKind1.Add((int)(q.AchieveKind1), new List<AchieveReference>());
            }
            achieveByKind1[(int)(q.AchieveKind1)].Add(q);

        });      
    }
    
    
}
