/*
 * Builds the update list. Each entry of the server version's asset list is parsed into an
 * AssetInfo and added to Global.update_list when the local asset table has no asset of that name
 * or holds an older revision. step counts checked entries against total_step, which drives
 * Progress and IsDone. Execute yields every 50 entries to spread the work over frames. Next hands
 * over to UpdatingLoader.
 */
using System;
using System.Collections;
using UnityEngine;

public class PrepareUpdateLoader : AsyncDataLoader
{
    public PrepareUpdateLoader(float offset, float proportion)
       :base(offset, proportion)
    {
        total_step = Global.server_version.assetlist.Count;
    }

    public override IEnumerator Execute()
    {
        tips = ErrorCodes.GetText(ErrorCodes.SIGN_PREPARE_UPDATING);
        yield return null;

        for (var i = 0; i < Global.server_version.assetlist.Count; ++i)
        {
            var asset = new AssetInfo();
            asset.FromString(Global.server_version.assetlist[i]);
            var local_asset = Global.asset_table.GetFromName(asset.name);
            if (local_asset != null)
            {
                if (local_asset.revision < asset.revision)
                {
                    Global.update_list.Add(asset);
                }
            }
            else
            {
                Global.update_list.Add(asset);
            }
            step++;
            if (step % 50 == 0)
                yield return null;
        }
    }

    public override float Progress
    {
        get
        {
            // With an empty asset list, step and total_step are both 0, so IsDone is true at once
            // and this division is 0/0, giving NaN.
            return offset + (float)step / (float)total_step * proportion;
        }
    }

    public override bool IsDone
    {
        get
        {
            return step == total_step;
        }
    }

    public override AsyncDataLoader Next
    {
        get
        {
            return new UpdatingLoader(offset+proportion, 0.7f);
        }
    }

}
