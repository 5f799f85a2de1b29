/*
 * Loads the MapObjectConfig table into container_ keyed by id and, after every reload, rebuilds
 * per-map position tables of role objects for MapRolePositionTable and ChatNpcPosTable. The reload
 * methods clear container_, read every row through ReadOneReference and log the count. Only then
 * do they call ResetRolePositionTable, so the tables are built from the complete new data.
 */
using System;
using System.Collections.Generic;

class MapObjectConfigReferenceManager : ReferenceManager<MapObjectConfigReference>
{
    public MapObjectConfigReferenceManager() : base()
    {
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(MapObjectConfigReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapObjectConfigReference).Name, Count);
        ResetRolePositionTable();
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(MapObjectConfigReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(MapObjectConfigReference).Name, Count);
        ResetRolePositionTable();
    }

    // 地图上摆放的角色 (isRole) 按地图归入坐标表，供自动寻路找NPC
    void ResetRolePositionTable()
    {
        // A fresh dictionary is built each time, so a map with no role objects after a reload gets
        // no entry.
        Dictionary<int, PositionTable> roleList = new Dictionary<int, PositionTable>();
        ForEach(mocr =>
        {
            if (!mocr.isRole)
            {
                return;
            }
            PositionTable table;
            // There is one PositionTable per map id; for example, three role objects on map 10 and
            // one on map 20 give two tables holding three entries and one entry.
            if (!roleList.TryGetValue(mocr.map, out table))
            {
                table = new PositionTable();
                roleList.Add(mocr.map, table);
            }
            table.Add(mocr.refid, mocr.position, mocr.available);
        });
        // Both receivers get the same dictionary instance and the same PositionTable objects.
        MapRolePositionTable.Reset(roleList);
        ChatNpcPosTable.Reset(roleList);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        MapObjectConfigReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new MapObjectConfigReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
