using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // Which assets need an update: those the server lists with a higher revision than the local table
    // (package, or a newer cached download), and those the local table does not hold.
    public class AssetUpdateTests
    {
        [Fact]
        public void UpdateList_HoldsNewerRevisionsAndNewAssets()
        {
            ClientVersion package = new ClientVersion();
            package.assetlist = new List<string> { "a,res/a.txt,1", "b,res/b.txt,3", "d,res/d.txt,1" };
            ClientVersion cached = new ClientVersion();
            cached.assetlist = new List<string> { "d,res/d.txt,2" };
            Global.asset_table = new LocalAssetTable();
            Global.asset_table.AddPackage(package);
            Global.asset_table.AddCached(cached);
            Global.server_version = new ClientVersion();
            Global.server_version.assetlist = new List<string> { "a,res/a.txt,2", "b,res/b.txt,3", "c,res/c.txt,1", "d,res/d.txt,2" };
            Global.update_list.Clear();

            try
            {
                IEnumerator e = new PrepareUpdateLoader(0, 1).Execute();
                while (e.MoveNext())
                {
                }

                List<string> names = Global.update_list.ConvertAll(ai => ai.name + ai.revision);
                Assert.Equal(new List<string> { "a2", "c1" }, names);
            }
            finally
            {
                // the start (StartTests) begins with an empty update list and table, as the game does
                Global.update_list.Clear();
                Global.asset_table = new LocalAssetTable();
                Global.server_version = null;
            }
        }
    }
}
