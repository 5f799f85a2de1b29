/*
 * Serves cached assets immediately and queues other requests, starting them as coroutines while
 * loading_ is below concurrence_limit_. Each finished load decrements loading_, completes its
 * request and starts more loads from the queue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// 单资源异步加载器：按资源表得到 res/... 的地址，用 WWW 读取（文本取 text，其余取 AssetBundle 主资源），
// 同时进行的加载数受 SetConcurrenceLimit 限制，其余排队
public static class XYSingleAssetLoader
{
    /// <summary>
    /// Defaults to one load at a time; raising the limit starts queued loads at once.
    /// </summary>
    private static int concurrence_limit_ = 1;
    private static int loading_;
    private static readonly Queue<AsyncLoadRequest> waiting_ = new Queue<AsyncLoadRequest>();

    public static void Init()
    {
        // Queued requests are discarded without a Done call.
        waiting_.Clear();
        loading_ = 0;
    }

    public static void SetConcurrenceLimit(int limit)
    {
        concurrence_limit_ = limit;
        StartWaiting();
    }

    public static AsyncLoadRequest AsyncLoad(string path, AsyncLoadRequest.AsyncLoadCallBack callback = null, object context = null, bool cache = true)
    {
        AsyncLoadRequest req = new AsyncLoadRequest(path, callback, context, cache);
        Object cached = ResourceManager.Get(path);
        // On a cache hit, Done runs synchronously, before AsyncLoad returns.
        if (cached)
        {
            req.Done(cached, null, null);
            return req;
        }
        waiting_.Enqueue(req);
        StartWaiting();
        return req;
    }

    private static void StartWaiting()
    {
        while (loading_ < concurrence_limit_ && waiting_.Count > 0)
        {
            loading_++;
            XYCoroutineEngine.Execute(Load(waiting_.Dequeue()));
        }
    }

    private static IEnumerator Load(AsyncLoadRequest req)
    {
        string url = Global.asset_table.GetAssetFullName(req.path);
        WWW www = new WWW(url);
        yield return www;

        Object asset = null;
        string text = null;
        string error = www.error;
        if (!string.IsNullOrEmpty(error))
        {
            LOG.Trace("XYSingleAssetLoader: {0} {1}", error, url);
        }
        else if (req.path.EndsWith(".txt"))
        {
            // Requests for .txt paths return text only, and the result is never cached.
            text = www.text;
        }
        else
        {
            AssetBundle ab = www.assetBundle;
            if (ab)
            {
                asset = ab.mainAsset;
                // If two requests for one path were queued, the first caches the bundle. The
                // second unloads its own copy but still returns its main asset.
                if (req.cache && !ResourceManager.Get(req.path))      // 同一资源排队的第二个请求: 已在缓存里
                {
                    ResourceManager.Add(req.path, asset, ab, false);
                }
                else
                {
                    ab.Unload(false);
                }
            }
        }
        www.Dispose();

        // The count drops before Done, so callbacks that start new loads find a free slot;
        // StartWaiting then fills any slots still open.
        loading_--;
        req.Done(asset, text, error);
        StartWaiting();
    }
}
