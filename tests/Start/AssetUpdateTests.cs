/*
 * Checks the update step at start-up. PrepareUpdateLoader compares the server's asset list with a
 * local table built from package and cached lists. UpdatingLoader is checked on a failed download.
 * Both tests run the loader coroutines by hand and restore the Global fields they replace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.Start
{
    // Which assets need an update: those the server lists with a higher revision than the local table
    // (package, or a newer cached download), and those the local table does not hold.
    public class AssetUpdateTests
    {
        static AssetUpdateTests()
        {
            // UpdatingLoader writes version.txt and its downloads under persistentDataPath: a folder of this run
            if (Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR") == null)
            {
                // The folder name uses a GUID without hyphens, so each run gets its own folder; a
                // value already set in the environment is kept.
                Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N")));
            }
        }

        [Fact]
        public void UpdateList_HoldsNewerRevisionsAndNewAssets()
        {
            ClientVersion package = new ClientVersion();
            package.assetlist = new List<string> { "a,res/a.txt,1", "b,res/b.txt,3", "d,res/d.txt,1" };
            ClientVersion cached = new ClientVersion();
            // The cached revision 2 for d is newer than the package's 1, so the table should hold
            // 2.
            cached.assetlist = new List<string> { "d,res/d.txt,2" };
            Global.asset_table = new LocalAssetTable();
            Global.asset_table.AddPackage(package);
            Global.asset_table.AddCached(cached);
            Global.server_version = new ClientVersion();
            // Trace: a is 1 locally and 2 on the server, so it is listed; b is 3 on both, so it is
            // not; c is not local, so it is listed; d is 2 from the cache, so it is not.
            Global.server_version.assetlist = new List<string> { "a,res/a.txt,2", "b,res/b.txt,3", "c,res/c.txt,1", "d,res/d.txt,2" };
            Global.update_list.Clear();

            try
            {
                // Calling MoveNext until it returns false runs the coroutine to its end without
                // Unity's scheduler.
                IEnumerator e = new PrepareUpdateLoader(0, 1).Execute();
                while (e.MoveNext())
                {
                }

                // Joining name and revision checks both which assets are listed and which revision
                // each one has.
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

        [Fact]
        public void FailedDownload_KeepsTheClientVersion()
        {
            // 更新服务器是本机的一个目录 (data/Resources/url_config.txt): 空目录里没有 a.txt, 下载失败, GameManager.OnQuit
            string folder = Path.Combine(Path.GetTempPath(), "no-update-" + Guid.NewGuid().ToString("N"));
            // The empty folder stands in as the update server, so fetching a.txt from it fails.
            Directory.CreateDirectory(folder);
            // The list is copied here because it is cleared below and refilled in finally.
            List<AssetInfo> update_list = new List<AssetInfo>(Global.update_list);
            LocalAssetTable asset_table = Global.asset_table;
            ClientVersion server_version = Global.server_version;
            ClientVersion client_version = Global.client_version;
            UrlConfig url_config = Global.url_config;
            ClientVersion package = new ClientVersion();
            package.assetlist = new List<string> { "a,res/a.txt,1" };
            Global.asset_table = new LocalAssetTable();
            Global.asset_table.AddPackage(package);
            Global.client_version = new ClientVersion();
            Global.client_version.version = "1.0.0";
            Global.server_version = new ClientVersion();
            Global.server_version.version = "1.0.1";
            Global.server_version.assetlist = new List<string> { "a,res/a.txt,2" };
            Global.url_config = new UrlConfig();
            // The update URL points at the empty folder as a file URL.
            Global.url_config.update_url = "file://" + folder;
            Global.update_list.Clear();

            try
            {
                IEnumerator e = new UpdatingLoader(0, 1).Execute();
                int steps = 0;
                // The step cap of 500 with a 10 ms sleep bounds the wait. steps reaches 500 only
                // if the coroutine is still running at the cap, which the next assertion catches.
                while (e.MoveNext() && ++steps < 500)
                {
                    Thread.Sleep(10);   // the download thread runs meanwhile
                }

                Assert.True(steps < 500, "the update did not end");
                // After the failure the client keeps 1.0.0 and does not take the server's 1.0.1.
                Assert.Equal("1.0.0", Global.client_version.version);
            }
            finally
            {
                // The folder is deleted recursively before the saved Global values are put back.
                Directory.Delete(folder, true);
                Global.update_list.Clear();
                Global.update_list.AddRange(update_list);
                Global.asset_table = asset_table;
                Global.server_version = server_version;
                Global.client_version = client_version;
                Global.url_config = url_config;
            }
        }
    }
}
