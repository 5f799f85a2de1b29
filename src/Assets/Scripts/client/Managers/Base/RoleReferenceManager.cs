/*
 * Loads the role table and, after each reload, copies every entry of type 0 into the
 * Global.player_property grid, indexed by occupation and level. Either load path clears the
 * container, reads each row, and then runs OnAfterReload. Entries of other types stay only in the
 * container. The grid is not cleared here, so a reload overwrites only the slots its type-0 rows
 * reach.
 */
using System;
using UnityEngine;


class RoleReferenceManager : ReferenceManager<RoleReference>
{

    protected void OnAfterReload()
    {
        this.ForEach(rd=>{
            // Null entries are skipped; occupation and level are cast to int to index the grid.
            if (rd != null && rd.type == 0)
            {
                Global.player_property[(int)rd.occupation,(int)rd.level] = rd;
            }
        });
    }

    public void ReloadDataFromFile(string path, int editionType, bool crypto)
    {
        container_.Clear();

        using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(RoleReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(RoleReference).Name, Count);

        OnAfterReload();
    }
    public void ReloadDataFromMem(string data, int editionType, bool crypto)
    {
        container_.Clear();

        using (ResourceUtilReader reader = new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(RoleReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(RoleReference).Name, Count);

        OnAfterReload();
    }

    /// <summary>
    /// The container was cleared first, so reuse applies only to an ID repeated in the same load.
    /// </summary>
    bool ReadOneReference(ResourceUtilReader reader)
    {
        RoleReference reference = null;
        int id = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(id, out reference))
            reference = new RoleReference();
        reference.LoadReference(reader);          //*主体加载*
        container_[id] = reference;               //*参考一个，都是一个对象，不需要重加载*
        return true;
    }
}
