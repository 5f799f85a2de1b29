/*
 * Downloads queued files on one background thread in two passes. It first sizes every file, from
 * the file length or an HTTP HEAD Content-Length, then copies each file in order with up to
 * UnstableTolerate retries. CheckUrl admits only file URIs and loopback http or https; anything
 * else throws NotSupportedException, which counts as missing and is not retried. The per-file size
 * and loaded values feed TotalPercentage. A failed file raises FileDownloadFailed and ends the
 * run, and Completed fires only if no file failed and no stop occurred.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;

/// <summary>
/// 后台线程顺序下载文件到指定目录：先统计大小，再逐个下载，失败时重试 UnstableTolerate 次。
/// 地址为 file://（本机文件）或 http://127.0.0.1 / localhost（只连本机）；事件在下载线程中触发
/// </summary>
public class HttpFileDownloader
{
    /// <summary>
    /// size stays 0 when sizing fails; loaded is reset to 0 at the start of every attempt.
    /// </summary>
    public class FileInfo
    {
        public string url;
        public string name;
        public string locate_path;
        public long size;
        public long loaded;
    }

    public static class PercentageType
    {
        /// <summary>
        /// TotalPercentage ignores its type argument and always returns the byte ratio.
        /// </summary>
        public const int AllLoadedSizeDiv = 2;  // 已下载字节 / 总字节
    }

    public delegate void FileDownloadEventHandler(object sender, FileInfo fi);
    public delegate void CalculatingFileSizeEventHandler(object sender, int file_num);

    public event FileDownloadEventHandler FileDownloadFailed;
    public event FileDownloadEventHandler FileDownloadSucceeded;
    public event EventHandler ProgressChanged;
    public event EventHandler Completed;
    public event CalculatingFileSizeEventHandler CalculateFileSizeNum;
    public event EventHandler CalculateFileSizeComplete;

    public bool DeleteCompletedFilesAfterCancel { get; set; }
    public int UnstableTolerate { get; set; }
    public FileInfo CurrentFile { get; private set; }

    private readonly bool resume_;
    private List<FileInfo> files_ = new List<FileInfo>();
    /// <summary>
    /// volatile because Stop sets it on the caller's thread while Run and Download poll it on the
    /// worker.
    /// </summary>
    private volatile bool stopped_;
    private static readonly HttpClient http_ = new HttpClient();

    /// <param name="resume">断点续传（本实现每次从头下载）</param>
    public HttpFileDownloader(bool resume)
    {
        resume_ = resume;
    }

    public void AddFile(string url, string locate_path)
    {
        FileInfo fi = new FileInfo();
        fi.url = url;
        // The local file name is the text after the last '/'; e.g. res/a.bin gives a.bin, and a
        // string with no slash is kept whole.
        fi.name = url.Substring(url.LastIndexOf('/') + 1);
        fi.locate_path = locate_path;
        files_.Add(fi);
    }

    public void ClearAll()
    {
        // Replaces the list rather than clearing it, so a running thread keeps iterating the list
        // it captured in Start.
        files_ = new List<FileInfo>();
    }

    public void Start()
    {
        stopped_ = false;
        List<FileInfo> files = files_;
        Thread t = new Thread(() => Run(files));
        t.IsBackground = true;
        t.Start();
    }

    public void Stop()
    {
        Stop(false);
    }

    public void Stop(bool cancel)
    {
        stopped_ = true;
        // Deletion happens at once on the caller's thread for every queued file, whether or not it
        // was written; Stop(false) only sets the flag.
        if (cancel && DeleteCompletedFilesAfterCancel)
        {
            foreach (FileInfo fi in files_)
            {
                File.Delete(Path.Combine(fi.locate_path, fi.name));
            }
        }
    }

    public float TotalPercentage(int type)
    {
        long size = 0, loaded = 0;
        foreach (FileInfo fi in files_)
        {
            size += fi.size;
            loaded += fi.loaded;
        }
        // Percent of all known bytes; e.g. sizes 300 and 100 with 150 loaded give 15000 / 400 =
        // 37.5. It stays 0 until some size is known.
        return size == 0 ? 0f : loaded * 100f / size;
    }

    private void Run(List<FileInfo> files)
    {
        // Sizing pass: a failed lookup is recorded as size 0 and does not end the run.
        for (int i = 0; i < files.Count && !stopped_; i++)
        {
            try
            {
                files[i].size = GetSize(files[i].url);
            }
            catch (Exception)
            {
                files[i].size = 0;
            }
            if (CalculateFileSizeNum != null)
            {
                CalculateFileSizeNum(this, i + 1);
            }
        }
        if (CalculateFileSizeComplete != null)
        {
            CalculateFileSizeComplete(this, EventArgs.Empty);
        }

        foreach (FileInfo fi in files)
        {
            if (stopped_)
            {
                return;
            }
            CurrentFile = fi;
            bool ok = false;
            // Allows up to UnstableTolerate + 1 attempts; e.g. 2 gives three tries, with 100 ms
            // between failures.
            for (int tries = 0; !ok && tries <= UnstableTolerate && !stopped_; tries++)
            {
                try
                {
                    Download(fi);
                    ok = true;
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.Log(string.Format("download {0} failed: {1}", fi.url, e.Message));
                    // A missing or disallowed source will not appear on a retry, so trying stops
                    // at once.
                    if (IsMissing(e))
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            // A stop during Download returns normally and sets ok, so this check keeps a partial
            // file from being reported as succeeded.
            if (stopped_)
            {
                return;
            }
            if (!ok)
            {
                if (FileDownloadFailed != null)
                {
                    FileDownloadFailed(this, fi);
                }
                // One failed file ends the whole run; later files are not attempted and Completed
                // does not fire.
                return;
            }
            if (FileDownloadSucceeded != null)
            {
                FileDownloadSucceeded(this, fi);
            }
        }
        if (Completed != null)
        {
            Completed(this, EventArgs.Empty);
        }
    }

    private static bool IsMissing(Exception e)
    {
        return e is FileNotFoundException || e is DirectoryNotFoundException || e is NotSupportedException
            || (e is HttpRequestException && ((HttpRequestException)e).StatusCode == System.Net.HttpStatusCode.NotFound);
    }

    private static Uri CheckUrl(string url)
    {
        Uri uri = new Uri(url);
        if (uri.IsFile)
        {
            return uri;
        }
        if ((uri.Scheme == "http" || uri.Scheme == "https") && (uri.IsLoopback))
        {
            return uri;
        }
        throw new NotSupportedException("only file:// and http to this machine: " + url);
    }

    private static long GetSize(string url)
    {
        Uri uri = CheckUrl(url);
        if (uri.IsFile)
        {
            return new System.IO.FileInfo(uri.LocalPath).Length;
        }
        using (HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Head, uri))
        using (HttpResponseMessage resp = http_.Send(req))
        {
            // A response without Content-Length gives 0, which TotalPercentage then counts as no
            // bytes.
            return resp.Content.Headers.ContentLength ?? 0;
        }
    }

    private void Download(FileInfo fi)
    {
        Uri uri = CheckUrl(fi.url);
        Directory.CreateDirectory(fi.locate_path);
        fi.loaded = 0;
        using (Stream input = uri.IsFile ? File.OpenRead(uri.LocalPath) : OpenHttp(uri))
        using (FileStream output = File.Create(Path.Combine(fi.locate_path, fi.name)))
        {
            byte[] buffer = new byte[8192];
            int n;
            while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                // Checked once per 8 KB block; returning here closes both streams and leaves a
                // partial file on disk.
                if (stopped_)
                {
                    return;
                }
                output.Write(buffer, 0, n);
                fi.loaded += n;
                if (ProgressChanged != null)
                {
                    ProgressChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    private static Stream OpenHttp(Uri uri)
    {
        // ResponseHeadersRead lets the body stream in blocks instead of being buffered. A
        // non-success status throws HttpRequestException, and IsMissing checks that exception for
        // 404.
        HttpResponseMessage resp = http_.Send(new HttpRequestMessage(HttpMethod.Get, uri), HttpCompletionOption.ResponseHeadersRead);
        resp.EnsureSuccessStatusCode();
        return resp.Content.ReadAsStream();
    }
}
