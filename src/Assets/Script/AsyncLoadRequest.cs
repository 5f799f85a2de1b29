/*
 * Holds the inputs of one load. Each Done call stores the result and then fires the callback.
 */
using UnityEngine;

// XYSingleAssetLoader 的一次异步加载：完成后 isDone 为真，asset / text 可读，并回调 callback(context, asset)（预制体给回调一份实例）
public class AsyncLoadRequest
{
    public delegate void AsyncLoadCallBack(object context, Object res);

    public readonly string path;
    public readonly AsyncLoadCallBack callback;
    public readonly object context;
    public readonly bool cache;

    public bool isDone { get; private set; }
    public Object asset { get; private set; }
    public string text { get; private set; }
    public string error { get; private set; }

    public AsyncLoadRequest(string path, AsyncLoadCallBack callback, object context, bool cache)
    {
        this.path = path;
        this.callback = callback;
        this.context = context;
        this.cache = cache;
    }

    public void Done(Object asset, string text, string error)
    {
        this.asset = asset;
        this.text = text;
        this.error = error;
        // isDone is set before the callback runs, so code inside the callback already sees the
        // request as finished.
        isDone = true;
        if (callback != null)
        {
            // Only GameObject assets are instantiated for the callback; any other type is passed
            // as the loaded object itself.
            callback(context, asset is GameObject ? Object.Instantiate(asset) : asset);     // 预制体: 每个回调拿到自己的一份
        }
    }
}
