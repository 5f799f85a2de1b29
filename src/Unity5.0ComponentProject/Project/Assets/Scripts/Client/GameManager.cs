/*
 * Runs the client's loading screen as a chain of loaders and keeps map gates in step with world
 * state. AsyncLevelLoader.LoadLevel records the source and target scene, stores a loader and
 * switches to the "AsyncLevelLoader" scene. That scene's component repeatedly runs the current
 * loader's Execute coroutine, waits for IsDone, then moves to Next, and each frame draws the
 * loader's Progress and Tips. UpdatingLoader's downloader callbacks write volatile fields that its
 * Execute coroutine polls to commit asset-table changes. EventObjectManager indexes tagged scene
 * objects by their numeric names and toggles their navigation-layer bits and animations when World
 * reports a map state change.
 */
using Prejudge;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Threading;
using System.IO;


public class UpdatingLoader : AsyncDataLoader
{
    /// <summary>
    /// Compares each server asset entry with the local asset table and queues a download only when
    /// the name is unknown locally or the local revision is lower. For example, local revision 3
    /// against server 5 is queued, while 5 against 5 is skipped and never enters
    /// Global.update_list. total_step becomes the number of queued files, and each successful
    /// download later adds one to step.
    /// </summary>
    public UpdatingLoader(float offset, float proportion) : base(offset, proportion)
    {
        string url = Global.url_config.GetUpdateUrl();

        locate_base = Application.persistentDataPath;
        temp_cache = Application.temporaryCachePath;

        httpdl = new HttpFileDownloader(true);
        httpdl.DeleteCompletedFilesAfterCancel = true;
        httpdl.FileDownloadFailed += new HttpFileDownloader.FileDownloadEventHandler(OnFileDownloadFailed);
        httpdl.FileDownloadSucceeded += new HttpFileDownloader.FileDownloadEventHandler(OnFileDownloadSucceeded);
        httpdl.ProgressChanged += new EventHandler(OnProgressChanged);
        httpdl.Completed += new EventHandler(OnCompleted);
        httpdl.CalculateFileSizeNum += new HttpFileDownloader.CalculatingFileSizeEventHandler(OnCalcFileSizeNum);
        httpdl.CalculateFileSizeComplete += new EventHandler(OnCalcFileSizeComplete);

        // 增加重试参数
        httpdl.UnstableTolerate = 30;

        // 待下载资源添加到下载任务中
        for (int i = 0; i < Global.server_version.assetlist.Count; i++)
        {
            AssetInfo ai = new AssetInfo();
            ai.FromString(Global.server_version.assetlist[i]);

            AssetInfo ainew = Global.asset_table.GetFromName(ai.name);

            if (null != ainew)
            {
                if (ainew.revision < ai.revision)
                {
                    Global.update_list.Add(ai);
                }
                else
                {
                    continue;
                }
            }
            else
            {
                Global.update_list.Add(ai);
            }

            // The downloader is given a directory, not a file path. A source of "res/UI/a.zip" is
            // saved under the temporary cache's "res/UI" folder, which mirrors the layout that
            // success handling later maps onto the persistent data path.
            string locate_path = Application.temporaryCachePath + "/" + ai.source;
            locate_path = Directory.GetParent(locate_path).ToString();
            httpdl.AddFile(url + "/" + ai.source, locate_path);
        }

        // 计算总步数
        total_step = Global.update_list.Count;
        // 开始下载
        httpdl.Start();
        tips = ErrorCodes.GetText(ErrorCodes.SIGN_PREPARE_UPDATING);
    }

    /// <summary>
    /// Measuring file sizes occupies the first tenth of this loader's own 0–1 progress, and
    /// download progress then fills the rest.
    /// </summary>
    void OnCalcFileSizeComplete(object sender, EventArgs e)
    {
        // 检查结束占0.1
        progress = (float)0.1;
        tips = ErrorCodes.GetText(ErrorCodes.SIGN_UPATING);
    }

    /// <summary>
    /// Spreads the size-checking phase over 0 to 0.1. With 20 files and file_num 11, progress is 10
    /// / 20 * 0.1 = 0.05. The guard on total_step avoids dividing by zero when nothing was queued.
    /// </summary>
    void OnCalcFileSizeNum(object sender, int file_num)
    {
        if (total_step > 0)
        {
            // 计算大小的进度计算
            progress = (float)(file_num - 1) / total_step * 0.1f;
        }

        // 体验 or 内网测试版 打印日志用
        if (Global.edition_type != 1 && Global.edition_type != 0)
        {
            tips = ErrorCodes.GetTextFormat(ErrorCodes.SIGN_CALC_FILE_SIZE_NUM, file_num);
        }
    }

    void OnCompleted(object sender, System.EventArgs e)
    {
        completed = true;
    }

    /// <summary>
    /// Maps the downloader's 0–100 total percentage onto 0.1–1.0. At 50% the result is 0.1 + 0.9 *
    /// 0.5 = 0.55.
    /// </summary>
    void OnProgressChanged(object sender, System.EventArgs e)
    {
        // 文件下载进度 0.1 - 1.0
        progress = 0.1f + 0.9f * (((HttpFileDownloader)sender).TotalPercentage(2) / 100);

        // 体验 or 内网测试版 打印日志用
        if (Global.edition_type != 1 && Global.edition_type != 0)
        {
            tips = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FILE_DOWN_LOAD_PROGRESS_TIPS,
                ((HttpFileDownloader)sender).CurrentFile.name, (int)(progress * 100));
        }
    }

    /// <summary>
    /// Stopping the downloader means step can no longer reach total_step. Execute notices the
    /// non-empty failed_file on its next poll, leaves its loop and quits the game.
    /// </summary>
    void OnFileDownloadFailed(object sender, HttpFileDownloader.FileInfo fi)
    {
        // 缓存失败的文件名称并关闭下载线程
        HttpFileDownloader loader = (HttpFileDownloader)sender;

        failed_file = fi.name;
        loader.Stop();

        // 体验 or 内网测试版 打印日志用
        if (Global.edition_type != 1 && Global.edition_type != 0)
        {
            tips = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FILE_DOWN_LOAD_FAILED_TIPS, fi.name);
        }
    }

    /// <summary>
    /// Zip files are extracted entry by entry into the persistent data path and then deleted. Any
    /// other file is copied there and its temporary copy removed. step is bumped only after all
    /// writes are finished.
    /// </summary>
    void OnFileDownloadSucceeded(object sender, HttpFileDownloader.FileInfo fi)
    {
        // 解压缩处理
        if (fi.name.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
        {
            using (ICSharpCode.SharpZipLib.Zip.ZipInputStream s =
            new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.Open(fi.locate_path + "/" + fi.name, FileMode.Open, FileAccess.Read)))
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // 替换文件保存目录
                    string name = fi.locate_path + "/" + theEntry.Name;
                    // Swapping the temporary cache prefix for the persistent path keeps the
                    // relative layout. For example, "<temp>/res/UI/x.png" becomes
                    // "<persistent>/res/UI/x.png".
                    name = name.Replace(temp_cache, locate_base);

                    // Entry names ending in a separator are directory entries, so the directory is
                    // created and no file is written for them.
                    if (name.EndsWith("/") || name.EndsWith("\\"))
                    {
                        // 创建目录
                        Directory.CreateDirectory(name);
                        continue;
                    }
                    else
                    {
                        using (FileStream streamWriter =
                        File.Create(name))
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // 解压缩写入文件
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                        // Each extracted file becomes its own asset record. The slot is filled
                        // before zip_asset_count is raised, so Execute, which reads only up to the
                        // published count, never sees an unfilled slot.
                        int count = zip_asset_count;
                        AssetInfo ai = new AssetInfo();
                        ai.name = Path.GetFileNameWithoutExtension(name);
                        // The source becomes the path relative to the persistent data path, for
                        // example "res/UI/x.png".
                        ai.source = name.Replace(locate_base + "/", string.Empty);
                        AssetInfo ai_ori = Global.asset_table.GetFromName(ai.name);
                        if (null != ai_ori)
                        {
                            // A file already in the table gets its local revision plus one, so a
                            // local revision 4 becomes 5. A file not yet in the table starts at
                            // revision 1.
                            ai.revision = ai_ori.revision + 1;
                        }
                        else
                        {
                            ai.revision = 1;
                        }

                        zip_asset[count] = ai;
                        zip_asset_count = count + 1;

                        // An extracted ErrorCodes asset flags ResourceManager to reload the
                        // error-code texts, matching the same check in the non-zip branch.
                        if (ai.name.StartsWith("ErrorCodes", StringComparison.OrdinalIgnoreCase))
                        {
                            ResourceManager.ReloadErrorCode = true;
                        }
                    }
                }

            }

            // 删除源 zip 文件
            File.Delete(fi.locate_path + "/" + fi.name);
        }
        else
        {
            // 替换文件保存目录
            if (fi.name.StartsWith("ErrorCodes", StringComparison.OrdinalIgnoreCase))
            {
                ResourceManager.ReloadErrorCode = true;
            }

            string src = fi.locate_path + "/" + fi.name;
            string dst = src.Replace(temp_cache, locate_base);

            // 检查目录存在性
            string dir = dst.Substring(0, dst.LastIndexOf('/'));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            // 拷贝文件
            File.Copy(src, dst, true);

            // 删除临时文件
            File.Delete(fi.locate_path + "/" + fi.name);
        }
        
        // The barrier keeps the file and zip_asset writes ordered before the step increment that
        // Execute polls.
        Thread.MemoryBarrier();
        step++;
    }

    /// <summary>
    /// Polls every half second. update_list entries from save_step up to the current step are
    /// committed to the asset table, which pairs the number of completed downloads with the order
    /// of the list. Zip-extracted records from zip_asset_read up to zip_asset_count are also
    /// committed. Until every file arrives, the table is flushed with the old client version.
    /// </summary>
    public override IEnumerator Execute()
    {
        yield return null;

        int current_step = 0;
        int asset_count = 0;
        while (step < total_step)
        {
            current_step = step;
            if (save_step < current_step)
            {
                for (int i = save_step; i < current_step; i++)
                {
                    Global.asset_table.Update(Global.update_list[i]);
                }

                save_step = current_step;
                Global.asset_table.FlushCachedVersion(Global.client_version.version);
            }

            asset_count = zip_asset_count;
            for (int i = zip_asset_read; i < asset_count; i++)
            {
                Global.asset_table.Update(zip_asset[i]);
                Debug.Log("+++++update " + zip_asset[i].ToString());
            }
            zip_asset_read = asset_count;

            if (!string.IsNullOrEmpty(failed_file))
            {
                break;
            }

            Global.asset_table.FlushCachedVersion(Global.client_version.version);
            // wait a while instead of no wait
            yield return new WaitForSeconds((float)0.5);
        }

        // After the loop the commit runs once more, because the last callback can land after the
        // final poll or after a failure broke the loop.
        current_step = step;
        if (save_step < current_step)
        {
            for (int i = save_step; i < current_step; i++)
            {
                Global.asset_table.Update(Global.update_list[i]);
            }

            save_step = current_step;
            Global.asset_table.FlushCachedVersion(Global.client_version.version);
        }

        asset_count = zip_asset_count;
        for (int i = zip_asset_read; i < asset_count; i++)
        {
            Global.asset_table.Update(zip_asset[i]);
            Debug.Log("+++++update " + zip_asset[i].ToString());
        }
        zip_asset_read = asset_count;

        // On failure the game quits with the network-unavailable text. The client version is not
        // advanced, although the assets already committed stay in the table.
        if (!string.IsNullOrEmpty(failed_file))
        {
            // Update Failed
            GameManager.OnQuit(ErrorCodes.GetText(ErrorCodes.SIGN_NETWORK_UNAVAILABLE));
            yield break;
        }

        // On full success the table is flushed with the server version, the client adopts that
        // version, and the server list and update list are dropped.
        Global.asset_table.FlushCachedVersion(Global.server_version.version);
        Global.client_version.version = Global.server_version.version;
        Global.client_version.assetlist = null;
        Global.server_version = null;
        Global.update_list.Clear();
        Global.asset_table.FinishUpdate();
    }

    /// <summary>
    /// Scales this loader's 0–1 progress into its slice of the whole bar, offset to offset +
    /// proportion.
    /// </summary>
    public override float Progress
    {
        get { return offset + progress * proportion; }
    }

    public override bool IsDone
    {
        get { return step == total_step; }
    }

    /// <summary>
    /// GameInitLoader starts where this loader's slice ends and takes a 0.1 share.
    /// </summary>
    public override AsyncDataLoader Next
    {
        get { return new GameInitLoader(offset + proportion, (float)0.1); }
    }

    private HttpFileDownloader httpdl;
    private volatile string failed_file;
    private volatile float progress;
    private volatile bool completed;
    private string locate_base = string.Empty;
    private string temp_cache = string.Empty;
    private int save_step;

    /// <summary>
    /// Holds records for files extracted from zips. zip_asset_count is advanced by the success
    /// callback, and zip_asset_read marks how far Execute has committed.
    /// </summary>
    private AssetInfo[] zip_asset = new AssetInfo[10240];
    private volatile int zip_asset_count;
    private volatile int zip_asset_read;
}

/// <summary>
/// 使用http方式下发补丁
/// </summary>
public class UpdatePatchLoader : AsyncDataLoader
{
    /// <summary>
    /// Downloads the single "diff.patch" into the persistent data path. A successful download sets
    /// step to 1, equal to total_step, and then Execute hands the file to GamePL.PatchClient.
    /// </summary>
    public UpdatePatchLoader(float offset, float proportion) : base(offset, proportion)
    {
        string url = Global.url_config.GetUpdateUrl();

        // 初始化断点续传下载
        httpdl = new HttpFileDownloader(true);
        httpdl.DeleteCompletedFilesAfterCancel = true;

        httpdl.FileDownloadSucceeded += new HttpFileDownloader.FileDownloadEventHandler(OnFileDownloadSucceeded);
        httpdl.ProgressChanged += new EventHandler(OnProgressChanged);

        // 增加重试参数
        httpdl.UnstableTolerate = 30;

        httpdl.AddFile(url + "/diff.patch", Application.persistentDataPath);

        total_step = 1;
        httpdl.Start();
        tips = "正在下载更新包";
    }

    void OnProgressChanged(object sender, System.EventArgs e)
    {
        // Here the downloader's percentage fills this loader's whole 0–1 range, unlike
        // UpdatingLoader, which keeps back 0.1 for size checking.
        progress = ((HttpFileDownloader)sender).TotalPercentage(2) / 100f;
    }

    void OnFileDownloadSucceeded(object sender, HttpFileDownloader.FileInfo fi)
    {
        step++;

        Debug.Log(string.Format("###download file: {0} ok", fi.name));
    }

    /// <summary>
    /// Checks every 0.1 seconds until the download-success callback has raised step to total_step,
    /// then yields once more so the new tip can appear before patching starts.
    /// </summary>
    public override IEnumerator Execute()
    {
        yield return null;
        while (step != total_step)
        {
            yield return new WaitForSeconds(0.1f);
        }

        tips = "准备安装更新包";
        yield return null;
        GamePL.PatchClient(Application.persistentDataPath + "/diff.patch");
    }

    public override float Progress
    {
        get { return offset + progress * proportion; }
    }

    public override bool IsDone
    {
        get { return step == total_step; }
    }

    private HttpFileDownloader httpdl;
    private volatile float progress;
}

/// <summary>
/// 场景数据加载
/// </summary>
public class TargetLevelLoader : AsyncDataLoader
{
    /// <summary>
    /// total_step is 30 here as a frame-based pacing count, not a count of files, and Progress
    /// advances it on every read.
    /// </summary>
    public TargetLevelLoader(float offset, float proportion) : base(offset, proportion)
    {
        loadAsync = null;
        total_step = 30;
        IsDone_ = false;
    }

    /// <summary>
    /// Unloads the previously kept scene bundle with true, which also unloads the objects loaded
    /// from it, and frees unused assets. It then picks a tip based on the kind of scene switch.
    /// </summary>
    public override IEnumerator Execute()
    {
        if (LastSceneBundle_)
        {
            LastSceneBundle_.Unload(true);
            LastSceneBundle_ = null;
        }

		Resources.UnloadUnusedAssets();
        if (AsyncLevelLoader.IsEnteringGame)
        {
            tips = ErrorCodes.GetText(ErrorCodes.SIGN_ENTERING_GAME);
        }
        else if (AsyncLevelLoader.IsEnteringRoleList)
        {
            tips = string.Empty;
        }
        else if (AsyncLevelLoader.IsExitingGame)
        {
            tips = string.Empty;
        }
        else
        {
            tips = ErrorCodes.GetText(ErrorCodes.SIGN_ENTERING_SCENE);
        }

        yield return null;

        // 如果 scene 在本地，那么启动一个单步异步加载，可能造成同步加载，那么就直接读本地即可
        // 防止造成卡住10秒 以上
        bool isLoadLevelAsync = true;
        Debug.Log("***** AsyncLevelLoader.TargetLevel=" + AsyncLevelLoader.TargetLevel + ", CanStreamedLevelBeLoaded=" + Application.CanStreamedLevelBeLoaded(AsyncLevelLoader.TargetLevel));
        // A scene that is not in the build, or that the asset table lists by name, is fetched as a
        // bundle through WWW and loaded synchronously. step jumps to half to reflect the wait. The
        // bundle is kept in a static field so that the next load can unload it.
        if (!Application.CanStreamedLevelBeLoaded(AsyncLevelLoader.TargetLevel) || null != Global.asset_table.GetFromName(AsyncLevelLoader.TargetLevel))
        {
            isLoadLevelAsync = false;
            step = total_step / 2;
            IsDone_ = false;
            string url = Global.asset_table.GetAssetFullName(string.Format("res/Scene/{0}.Scene", AsyncLevelLoader.TargetLevel));
            WWW www = new WWW(url);
            while (!www.isDone)
                yield return null;
            step = total_step;
            IsDone_ = true;

            LastSceneBundle_ = www.assetBundle;
            Application.LoadLevel(AsyncLevelLoader.TargetLevel);
        }

        // A built-in scene loads asynchronously with activation held back. Progress releases the
        // activation once its step count passes total_step.
        if (isLoadLevelAsync)
        {
            loadAsync = Application.LoadLevelAsync(AsyncLevelLoader.TargetLevel);
            loadAsync.allowSceneActivation = false;
        }
    }

    /// <summary>
    /// Each read adds one to step, so progress rises with the number of reads, not with real load
    /// work. AsyncLevelLoader.Update reads it once per frame, so activation is allowed about 30
    /// reads after step starts from zero. For example, with offset 0.8, proportion 0.2 and step 15,
    /// the result is 0.8 + 0.5 * 0.2 = 0.9.
    /// </summary>
    public override float Progress
    {
        get
        {
            step++;
            if (step > total_step)
            {
                step = total_step;

                if (null != loadAsync && !loadAsync.allowSceneActivation)
                {
                    loadAsync.allowSceneActivation = true;
                }
            }

            return offset + (float)step / total_step * proportion;
        }
    }

    /// <summary>
    /// On the async path the result is the operation's isDone. Unity keeps that false while scene
    /// activation is held back, so this loader cannot finish before Progress releases it.
    /// </summary>
    public override bool IsDone
    {
        get
        {
            if (null != loadAsync)
            {
                return loadAsync.isDone;
            }

            return IsDone_;
        }
    }

    private UnityEngine.AsyncOperation loadAsync;
    private bool IsDone_;
    /// <summary>
    /// Static so that it outlives this loader and the scene it came from.
    /// </summary>
    private static AssetBundle LastSceneBundle_;
}

public class LevelDataLoader : AsyncDataLoader
{
    /// <summary>
    /// Covers the first 0.8 of the bar, and TargetLevelLoader takes the rest.
    /// </summary>
    public LevelDataLoader() : base(0f, (float)0.8)
    {
        isStart = false;
        Debug.Log("***********LevelDataLoader");
        total_step = 10;
    }

    /// <summary>
    /// Destroys all windows and chooses a preload set by target scene: role selection, login, the
    /// borrow-arrow map, or general level content. It then starts ResourceManager.DoPreload.
    /// isStart marks that the preload counters can now be read.
    /// </summary>
    public override IEnumerator Execute()
    {
        UIManager.DestroyAllWnd();

        if (!AsyncLevelLoader.IsEnteringRoleList && !AsyncLevelLoader.IsExitingGame)
        {
            tips = ErrorCodes.GetText(ErrorCodes.SIGN_LOADING_SCENE_RES);
        }

        yield return null;

        if (AsyncLevelLoader.TargetLevel == "RoleSelection")
        {
            ResourceManager.PreloadSelectRole();
        }
        else if (AsyncLevelLoader.TargetLevel == "Login")
        {
            ResourceManager.ReloadSomeReference();
        }
        else if (MiscDungeon.IsBorrowArrow(World.currentMapRefid))
        {
            ResourceManager.PreloadBorrowArrow();
        }
        else
        {
            // An exception in any step is logged by its stack trace and swallowed. The later steps
            // in this block are skipped, but DoPreload still runs.
            try
            {
                LOG.TraceRed("****** PreloadHeadUI");
                HeadUIManager.PreloadHeadUI();

                LOG.TraceRed("****** PreloadDamageUI");
                DamageController.PreloadDamageUI();

                LOG.TraceRed("****** PreloadCommonUI");
                UIManager.PreloadCommonUI();

                LOG.TraceRed("****** CreateAudio");
                GameManager.CreateAudio();

                LOG.TraceRed("****** PreloadLevelRole");
                ResourceManager.PreloadLevelRole(World.currentMap);
            }
            catch (System.Exception e)
            {
                LOG.TraceRed(e.StackTrace);
            }

        }

        ResourceManager.DoPreload();
        isStart = true;
    }

    /// <summary>
    /// Reports the preload fraction within this slice. For example, 30 of 60 assets gives 0 + 0.5 *
    /// 0.8 = 0.4. A total of zero counts as complete.
    /// </summary>
    public override float Progress
    {
        get
        {
            if(isStart)
            {
                if (0 != ResourceManager.PreloadTotalCount)
                {
                    return offset + (float)ResourceManager.PreloadCount / ResourceManager.PreloadTotalCount * proportion;
                }
                else
                {
                    return offset + proportion;
                }
            }

            return offset;
        }
    }

    public override bool IsDone
    {
        get
        {
            if (!isStart)
            {
                return false;
            }

            // With a total of zero, the count satisfies the check at once, so nothing to preload
            // means done.
            return ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount;
        }
    }

    public override AsyncDataLoader Next
    {
        // The next slice starts at 0.8 and covers 1 - 0.8 = 0.2, bringing the bar to 1.
        get { return new TargetLevelLoader(offset + proportion, (float)1 - offset - proportion); }
    }

    private bool isStart;
}

/// <summary>
/// The static properties hold the current scene switch and loader so that the loaders, which have
/// no reference to this component, can read them.
/// </summary>
public class AsyncLevelLoader : MonoBehaviour
{
    public static string SourceLevel
    {
        get;
        private set;
    }

    public static string TargetLevel
    {
        get;
        private set;
    }

    public static string LoadedLevelName
    {
        get;
        private set;
    }

    public static AsyncDataLoader DataLoader
    {
        get;
        private set;
    }

    public static void BeginGameInitialization()
    {
        Debug.Log("BeginGameInitialization");
        LoadLevel("Login", new CheckSDKVersionLoader());
    }

    /// <summary>
    /// Network traffic is held and resources are cleared before the switch. The current scene is
    /// recorded as the source, and the loading scene is started. LoadedLevelName names the loading
    /// scene until its Awake replaces it with the target.
    /// </summary>
    public static void LoadLevel(string targetLevel, AsyncDataLoader loader)
    {
        NetworkManager.SetHolding(true);

        //当跳转场景之前把多余资源及网络发包全部清空
        ResourceManager.ClearAll();
        ResourceManager.UnloadUnusedAssets();

        SourceLevel = Application.loadedLevelName;
        TargetLevel = targetLevel;

        DataLoader = loader;
        LoadedLevelName = "AsyncLevelLoader";
        Application.LoadLevelAsync("AsyncLevelLoader");
    }

    /// <summary>
    /// True only when going from "Main" to "Login". IsExitingGame covers every other source with a
    /// "Login" target, so for that target exactly one of the two holds.
    /// </summary>
    public static bool IsEnteringGame
    {
        get
        {
            if (SourceLevel == "Main" && TargetLevel == "Login")
            {
                return true;
            }

            return false;
        }
    }

    public static bool IsEnteringRoleList
    {
        get
        {
            if (TargetLevel == "RoleSelection")
            {
                return true;
            }

            return false;
        }
    }

    public static bool IsExitingGame
    {
        get
        {
            if (SourceLevel != "Main" && TargetLevel == "Login")
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// The displayed value, which trails the loader's Progress to smooth the bar.
    /// </summary>
    private float progress
    {
        get;
        set;
    }

    public Transform loadingbareffect;
    private Vector3 loadingbareffectLength;
    public UILabel Warmprompt;
    public UILabel percent;

    private UITexture[] loadingImage;
    public UITexture[] loadtexs = new UITexture[5];
    public UITexture[] loadtexsHL = new UITexture[5];


    /// <summary>
    /// Shows one randomly picked loading image. The prompt lines are loaded once and then reused
    /// from Global.Warmprompt. The asset loader's concurrency is set to 10 for "Login" and 3
    /// otherwise, and OnDestroy sets it back to 1.
    /// </summary>
    void Awake()
    {
        LOG.TraceRed("****** XYCoroutineEngine.Load");
        XYCoroutineEngine.Load();

        LOG.TraceRed("****** XYSingleAssetLoader.Init");
        XYSingleAssetLoader.Init();

        // 加载界面的读取优化
        loadingImage = loadtexs;
        int idx = UnityEngine.Random.Range(0, loadingImage.Length);
        for (int i = 0; i < loadingImage.Length; ++i)
        {
            loadingImage[i].gameObject.SetActive(idx == i);
        }

        if (Global.Warmprompt.Count == 0)
        {
            StartCoroutine(LoadWarmprompt("res/TXT/Warmprompt.txt"));
        }
        else
            Warmprompt.text = Global.Warmprompt[UnityEngine.Random.Range(0, Global.Warmprompt.Count)];

        loadingbareffectLength = loadingbareffect.transform.localScale;
        LoadedLevelName = TargetLevel;

        if (TargetLevel == "Login")
        {
            XYSingleAssetLoader.SetConcurrenceLimit(10);
        }
        else
        {
            XYSingleAssetLoader.SetConcurrenceLimit(3);
        }
    }

    /// <summary>
    /// Waits for the asynchronous load, decrypts the text and keeps each non-empty line as a prompt
    /// before showing a random one.
    /// </summary>
    IEnumerator LoadWarmprompt(string path)
    {
        yield return null;
        AsyncLoadRequest ar = XYSingleAssetLoader.AsyncLoad(path);

        while (!ar.isDone)
        {
            yield return null;
        }

        string s = GlobalFun.Decrypto(ar.text);
        foreach (string str in s.Split('\n'))
        {
            if (!string.IsNullOrEmpty(str))
            {
                Global.Warmprompt.Add(str);
            }
        }
        Warmprompt.text = Global.Warmprompt[UnityEngine.Random.Range(0, Global.Warmprompt.Count)];
    }

    void OnDestroy()
    {
        XYSingleAssetLoader.SetConcurrenceLimit(1);
    }

    /// <summary>
    /// The shown value climbs at 10 units per second toward the loader's value and never passes it.
    /// With p = 0.5, progress = 0.3 and a frame of 0.016 s, it reaches 0.46. A zero is shown as
    /// 0.01. The bar's x scale is the original scale times progress. Reading Progress here also
    /// drives TargetLevelLoader's step counter.
    /// </summary>
    void Update()
    {
        float p = DataLoader.Progress;

        if (progress < p)
        {
            progress += Time.deltaTime * 10.0f;
        }

        if (progress > p)
        {
            progress = p;
        }

        if (progress == 0)
        { 
            progress = 0.01f;
        }

        percent.text = string.Format("{0}%", (int)(progress * 100f));
        Vector3 vtemp = loadingbareffectLength;
        vtemp.x = vtemp.x * progress;
        loadingbareffect.localScale = vtemp;

        if (!string.IsNullOrEmpty(DataLoader.Tips))
        {
            GameMessgeUI.ShowPrompt(DataLoader.Tips);
        }
    }

    /// <summary>
    /// Runs the loader chain. Each Execute is run to its end, then the loop waits until IsDone
    /// holds and moves to Next, stopping when Next is null.
    /// </summary>
    IEnumerator Start()
    {
        yield return null;

        do
        {
            yield return StartCoroutine(DataLoader.Execute());

            while (!DataLoader.IsDone)
            {
                yield return null;
            }

            AsyncDataLoader next = DataLoader.Next;
            if (null == next)
            {
                break;
            }

            DataLoader = next;
        } while (true);
    }
}

public class EventObjectManager : MonoBehaviour
{
    public static EventObjectManager instance;

    public GameObject[] gates;

    int mapNavLayerMask_;

    /// <summary>
    /// Must run after Awake has registered the instance. It builds the gate table and applies the
    /// current world map states.
    /// </summary>
    public void init()
    {
        mapNavLayerMask_ = ObjectNavLayer.getDefaultMask();
        SetAllEventObject();
    }

    public int mapNavLayerMask
    {
        get
        {
            return mapNavLayerMask_;
        }

        // The change event fires only when the mask actually changes, and SetGateState writes
        // through this setter.
        set
        {
            if (mapNavLayerMask_ != value)
            {
                mapNavLayerMask_ = value;
                ChangeMapNavMask();
            }
        }
    }

    public event System.Action<int> OnEventMapNavMaskChanged;

    public void ChangeMapNavMask()
    {
        if (null != OnEventMapNavMaskChanged)
            OnEventMapNavMaskChanged(mapNavLayerMask_);
    }

    /// <summary>
    /// The new state value is not used. Every change toggles the gate at that index once.
    /// </summary>
    static void OnMapStateChanged(int index, int state)
    {
        if (instance)
        {
            instance.ChangeGateState(index);
        }
    }

    void Awake()
    {
        instance = this;
        World.MapStateChanged += OnMapStateChanged;
    }

    void OnDestroy()
    {
        World.MapStateChanged -= OnMapStateChanged;
        instance = null;
    }

    /// <summary>
    /// The table size comes from the largest numeric object name. Names "0", "3" and "7" give a
    /// length of 8, with slots 1, 2 and 4–6 left empty. Objects whose names are not numbers are
    /// logged and left out.
    /// </summary>
    void SetAllEventObject()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("EventObject");
        int max_index = -1;
        foreach (GameObject item in objs)
        {
            int parsed;
            if (int.TryParse(item.name, out parsed) && parsed > max_index)
            {
                max_index = parsed;
            }
        }
        gates = new GameObject[max_index + 1];

        foreach (GameObject item in objs)
        {
            int index;
            if (int.TryParse(item.name, out index))
            {
                gates[index] = item;
            }
            else
            {
                Debug.Log("event object 名称编号错误: " + item.name);
            }
        }

        // Initial pass for indices 0–29: gates whose layerSwitch is on have their layer added to
        // the mask and their animation posed at its first frame.
        for (int i = 0; i < 30; i++)
        {
            SetGateState(i, true);
        }

        // Second pass: every index whose world map state is non-zero is toggled once from that
        // initial pose.
        for (int i = 0; i < 30; i++)
        {
            if (World.GetMapState(i) != 0)
            {
                SetGateState(i, false);
            }
        }
    }

    /// <summary>
    /// Only gates that carry an ObjectNavLayer are toggled, and SetGateState applies the same
    /// check.
    /// </summary>
    void ChangeGateState(int vIndex)
    {
        if (vIndex < gates.Length && gates[vIndex])
        {
            ObjectNavLayer layer = gates[vIndex].GetComponent<ObjectNavLayer>();
            if (layer == null)
            {
                return;
            }
            SetGateState(vIndex, false);
        }
    }

    /// <summary>
    /// The animation suffix follows the current switch: "_close" when on, "_open" when off. With
    /// isinit, the layer is added only if the switch is on. A toggle removes the layer when the
    /// switch is on or adds it when off, plays the animation and then flips the switch. For
    /// example, a switch that is on removes the layer, plays "_close" and becomes off.
    /// </summary>
    void SetGateState(int vIndex, bool isinit)
    {
        if (vIndex < gates.Length && gates[vIndex])
        {
            string aniName;
            ObjectNavLayer layer = gates[vIndex].GetComponent<ObjectNavLayer>();
            if (layer == null)
            {
                return;
            }

            if (layer.layerSwitch)
            {
                aniName = "_close";
            }
            else
            {
                aniName = "_open";
            }

            if (isinit)
            {
                if (layer.layerSwitch)
                {
                    mapNavLayerMask = ObjectNavLayer.addLayer(mapNavLayerMask_, layer.NavLayer);
                }

            }
            else
            {
                if (layer.layerSwitch)
                {
                    mapNavLayerMask = ObjectNavLayer.delLayer(mapNavLayerMask_, layer.NavLayer);
                }
                else
                {
                    mapNavLayerMask = ObjectNavLayer.addLayer(mapNavLayerMask_, layer.NavLayer);
                }
            }

            bool isplayaction = false;
            XYClientCommon.ForEachChildren(gates[vIndex], (childGO) =>
            {
                // EventObject 初始化动态与静态的状态
                Animation ani = childGO.animation;
                if (!ani)
                {
                    return;
                }
                ani.Stop();

                // The clip name is the child's name plus the suffix. A child "door" whose gate
                // switch is on uses "door_close".
                string aniName2 = childGO.name + aniName;

                AnimationState aniState = ani[aniName2];
                if (aniState)
                {
                    isplayaction = true;
                    if (isinit)
                    {
                        // Sampling at time 0 with full weight poses the child at the clip's first
                        // frame without playing it. The state is then disabled.
                        aniState.weight = 1.0f;
                        aniState.time = 0;
                        aniState.enabled = true;
                        ani.Sample();
                        aniState.enabled = false;
                    }
                    else
                    {
                        // ClampForever holds the last frame after the clip ends, so the gate stays
                        // in its new pose.
                        ani[aniName2].wrapMode = WrapMode.ClampForever;
                        ani.Play(aniName2);
                    }
                }
            }, true);

            if (!isinit)
            {
                // EventObject 切换 是否通行 开关
                layer.layerSwitch = !layer.layerSwitch;

                // When no child has a matching clip, the state is shown by activation instead:
                // children are active when the flipped switch is off and inactive when it is on.
                if (!isplayaction)
                {
                    XYClientCommon.ForEachChildren(gates[vIndex], (childGO) =>
                    {
                        childGO.SetActive(!layer.layerSwitch);
                    }, true);
                }
            }
        }
    }
}
