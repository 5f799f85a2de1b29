/*
 * Loads the SoulDeploy table into container_ keyed by id and, after each reload, copies every
 * entry into the shared Global.deploy_property grid, indexed by deploy position and level. The
 * reload methods call OnAfterReload only after all rows are read and the count is logged.
 */
using System;

class SoulDeployManager : ReferenceManager<SoulDeployReference>
{
    public SoulDeployManager() : base()
    {
    }

    protected void OnAfterReload()
    {
        this.ForEach(sdr =>
        {
            // Only cells named by some row are written, and cells with no row keep their earlier
            // contents. When two rows share the same DeployPos and Level, the grid holds whichever
            // one is visited last.
            Global.deploy_property[sdr.DeployPos, (int)sdr.Level] = sdr;
        });
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(SoulDeployReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(SoulDeployReference).Name, Count);
        // Must follow the read loop so the grid is filled from the complete table.
        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(SoulDeployReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(SoulDeployReference).Name, Count);
        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        SoulDeployReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new SoulDeployReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        return true;
    }
}
