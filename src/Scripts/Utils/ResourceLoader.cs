/*
 * Reads game resources as raw bytes, streams, strings or Unity textures, passing named loads
 * through a check that the name starts with "res" and a slash before a file-system strategy
 * fetches it. The deferred variants load the bytes at call time and queue a command whose Execute
 * hands them to a callback. AsyncResult and its texture subclass wrap that callback and expose
 * IsDone. A pair of GUI callbacks copies resource bytes into unmanaged memory for the caller and
 * frees them again; these callbacks can also serve bytes registered in MapOfImageData under
 * numeric string keys. LoadUI queues a window-showing command through the same queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using UnityEngine;


static class ResourceLoader {
    //  图片数据在图片控件里面的key，等于这个时更新图片
    public static class MapOfImageData
    {
        /// <summary>
        /// Counter behind the keys; Interlocked.Increment makes the first key 1 and gives
        /// concurrent Add calls distinct values.
        /// </summary>
        static int key_;
        private static readonly Dictionary<int, byte[]> dict_ = new Dictionary<int, byte[]>(5);

        /// <summary>
        /// Stores the bytes and returns the key as a decimal string such as "1", which the GUI load
        /// callback recognises because it starts with a digit.
        /// </summary>
        public static string Add(byte[] data)
        {
            int k = Interlocked.Increment(ref key_);
            lock (((ICollection)dict_).SyncRoot)
            {
                dict_.Add(k, data);
            }
            return k.ToString();
        }
        /// <summary>
        /// Strings that do not parse as int are ignored, as are keys not present.
        /// </summary>
        public static void Remove(string k)
        {
            int key;
            if(int.TryParse(k, out key))
            {
                lock(((ICollection)dict_).SyncRoot)
                {
                    dict_.Remove(key);
                }
            }
        }
        /// <summary>
        /// Returns null for an unparsable or unknown key; the lock on SyncRoot serialises this with
        /// Add and Remove.
        /// </summary>
        public static byte[] Get(string k)
        {
            int key;
            if(int.TryParse(k, out key))
            {
                byte[] data;
                lock (((ICollection)dict_).SyncRoot)
                {
                    if(dict_.TryGetValue(key, out data))
                        return data;
                }                
            }
            return null;
        }
    }

    #region GUI
    /// <summary>
    /// The name is read as exactly vNameLen UTF-16 characters, and a leading digit selects
    /// MapOfImageData while any other name goes through Load and its prefix check. On success the
    /// bytes are copied into AllocHGlobal memory that the caller receives along with its length in
    /// pOutLen. Null or empty data yields IntPtr.Zero and a length of 0.
    /// </summary>
    static IntPtr OnGuiLoadPictureCallback(IntPtr pFileName, uint vNameLen, out uint pOutLen) {
        pOutLen = 0;
        string resName = Marshal.PtrToStringUni(pFileName, (int)vNameLen);
        if (string.IsNullOrEmpty(resName))
            return IntPtr.Zero;

        byte[] data = null;
        if (char.IsDigit(resName[0]))
        {
            data = MapOfImageData.Get(resName);
        }
        else
        {
            data = Load(resName);
        }

        if (data == null || data.Length == 0)
        {
            pOutLen = 0;
            return IntPtr.Zero;
        }

        IntPtr pBits = Marshal.AllocHGlobal(data.Length);
        Marshal.Copy(data, 0, pBits, data.Length);
        pOutLen = (uint)data.Length;
        return pBits;
    }
    /// <summary>
    /// Counterpart of the load callback: here the name is read up to a null terminator, a digit-led
    /// name drops its map entry, and the AllocHGlobal block is freed.
    /// </summary>
    static void OnGuiUnoadPictureCallback(IntPtr pFileName, IntPtr pBits, uint vLen) {
        string resName = Marshal.PtrToStringUni(pFileName);
        if (char.IsDigit(resName[0]))
            MapOfImageData.Remove(resName);
        if (pBits != IntPtr.Zero)
            Marshal.FreeHGlobal(pBits);
    }
    #endregion

    #region Res
    static readonly Strategy strategy_;
    static string ValidateResName(string resName)
    {
        if (string.IsNullOrEmpty(resName))
            return null;
        // Accepts only names longer than three characters whose first three are "res" in any case,
        // followed by a slash or backslash. For example, "res/ui/a.png" passes, while
        // "resources/x" and "res" return null.
        if (resName.Length <= 3 || string.Compare(resName, 0, "res", 0, 3, true) != 0 || (resName[3] != '\\' && resName[3] != '/'))
            return null;
        return resName;
    }
    /// <summary>
    /// Creates the file-system strategy that Load and EnumFiles use; strategy_ is readonly, so it
    /// is set only here.
    /// </summary>
    static ResourceLoader() {strategy_ = new Stragegy_FileSystem(); }
   
    /// <summary>
    /// Returns null for names that fail the prefix check; otherwise returns whatever the strategy
    /// produces.
    /// </summary>
    public static byte[] Load(string resName) {
        resName = ValidateResName(resName);
        if(resName!=null)
            return strategy_.Execute(resName);
        return default(byte[]);
    }

    public static Stream LoadStream(string resName)
    {
        byte[] data = Load(resName);
        return data == null ? null : new MemoryStream(data);
    }

    

    /// <summary>
    /// Runs on the calling thread, so the load finishes here and only the callback is deferred, by
    /// queuing a Cmd that carries the request and its bytes, which may be null.
    /// </summary>
    static void LoadThreadFunc(object obj)
    {
        ThreadParam tp = (ThreadParam)obj;
        byte[] data = Load(tp.ResName);
        XYCoroutineEngine.AddQueueCmd(new Cmd(tp, data), true);
    }

    /// <summary>
    /// Queued command that shows window wind with the stored flags when the queue executes it.
    /// </summary>
    public class CmdUILoader : XYCoroutineEngine.IQueueCmd
    {
        public readonly int wind;
        public readonly bool fullscreen = true; // 是否全屏 
        public readonly bool candestroy = true;
        public readonly bool canclose = true;
        public CmdUILoader(int wind, bool fullscreen = true, bool candestroy = true, bool canclose = true)
        {
            this.wind = wind;
            this.fullscreen = fullscreen;
            this.candestroy = candestroy;
            this.canclose = canclose;
        }
        public void Execute()
        {
            WindowControl.ShowWindowWithCheckCoExist(wind, fullscreen, candestroy,canclose);
        }
    }
    
    public static void LoadUI(int wind, bool fullscreen = true, bool candestroy = true, bool canclose = true)
    {
        XYCoroutineEngine.AddQueueCmd(new CmdUILoader(wind, fullscreen, candestroy, canclose), true);
    }

    public delegate void LoadCallback(string resName, object state, byte[] data);
    struct ThreadParam
    {
        public readonly string ResName;
        public LoadCallback Callback;
        public readonly object State;
        public ThreadParam(string resName, LoadCallback callback, object state)
        {
            ResName = resName;
            Callback = callback;
            State = state;
        }
    }
    class Cmd : XYCoroutineEngine.IQueueCmd
    {
        readonly ThreadParam tp_;
        readonly byte[] data_;
        public Cmd(ThreadParam tp, byte[] data)
        {
            tp_ = tp;
            data_ = data;
        }
        /// <summary>
        /// Calls the stored callback with the original name, the caller's state object and the
        /// loaded bytes.
        /// </summary>
        public void Execute()
        {
            tp_.Callback(tp_.ResName, tp_.State, data_);
        }
    }
    /// <summary>
    /// 异步方式加载资源
    /// 使用者需要在torbevex线程调用 XYCoroutineEngine.Update()控制callback调用。
    /// </summary>
    /// <param name="resName">资源名称</param>
    /// <param name="callback">回调函数</param>
    /// <param name="state">一个与调用这次异步访问相关联的状态信息</param>
    public static bool AsyncLoad(string resName, LoadCallback callback, object state) {
        // When the name fails validation nothing is queued, so the callback never runs and false
        // is returned.
        resName = ValidateResName(resName);
        if (resName != null) {
            LoadThreadFunc(new ThreadParam(resName, callback, state));
            return true;
        }
        return false;
    }

    public abstract class AsyncResult
    {
        bool isDone_;
        public bool IsDone { get { return isDone_; } }
        protected abstract void OnLoadCompleted(string resName, byte[] data);

        /// <summary>
        /// The state given to AsyncLoad is the AsyncResult itself, so it is cast back and the
        /// subclass handler runs before isDone_ is set; results are therefore in place before
        /// IsDone reads true.
        /// </summary>
        private static void OnLoadCompleted(string resName, object state, byte[] data)
        {
            AsyncResult result = (AsyncResult)state;
            result.OnLoadCompleted(resName, data);
            result.isDone_ = true;
        }

        /// <summary>
        /// Returns false for an invalid name, in which case IsDone stays false.
        /// </summary>
        public bool Execute(string resName)
        {
            return AsyncLoad(resName, OnLoadCompleted, this);
        }
    }
    public class Texture_AsyncResult : AsyncResult
    {
        /// <summary>
        /// 贴图压缩类型
        /// </summary>
        readonly TextureCompress   tc_;
        readonly bool mipmap_;
        readonly bool readable_;
        Texture2D texture_;
        public Texture_AsyncResult(TextureCompress tc, bool mipmap, bool readable)
        {
            tc_ = tc;
            mipmap_ = mipmap;
            readable_ = readable;
        }
        public Texture2D Texture { get { return texture_; } }
        protected override void OnLoadCompleted(string resName, byte[] data)
        {
            // Null data leaves Texture null, though IsDone still becomes true afterwards.
            if (data != null)
                texture_ = BytesToTexture(data, tc_, mipmap_, readable_);
        }
    }
    public static Texture_AsyncResult AsyncLoadTexture(string resName, TextureCompress tc, bool mipmap) { return AsyncLoadTexture(resName, tc, mipmap, false); }
    /// <summary>
    /// Returns null instead of a pending result when the name is rejected.
    /// </summary>
    public static Texture_AsyncResult AsyncLoadTexture(string resName, TextureCompress tc, bool mipmap, bool readable) {
        Texture_AsyncResult r = new Texture_AsyncResult(tc, mipmap, readable);
        if (!r.Execute(resName))
            return null;
        return r;
    }

    /// <summary>
    /// 贴图压缩类型
    /// </summary>
    public enum TextureCompress { None, LowQuality, HighQuality }
    /// <summary>
    /// 列出一个目录下符合指定后缀的文件
    /// </summary>
    /// <param name="dirName">目录名</param>
    /// <param name="extName">文件后缀</param>
    /// <param name="includeSubDir">是否包含子目录</param>
    /// <returns>符合条件的文件列表</returns>
    public static ICollection<string> EnumFiles(string dirName, string extName, bool includeSubDir) {
        dirName = ValidateResName(dirName);
        if (dirName != null)
            return strategy_.EnumFiles(dirName, extName, includeSubDir);
        return default(ICollection<string>);
    }
    /// <summary>
    /// 以同步方式加载贴图资源
    /// </summary>
    /// <param name="resName">资源名称</param>
    /// <param name="compress">是否压缩</param>
    /// <param name="mipmap">是否生成Mipmap</param>
    /// <param name="readable">是否可读，为false时，加载后将无法读取/修改贴图内容</param>
    public static Texture2D LoadTexture(string resName, TextureCompress compress, bool mipmap, bool readable) {
        return BytesToTexture(Load(resName), compress, mipmap, readable);
    }
    public static Texture2D LoadTexture(string resName, TextureCompress compress) {
        return LoadTexture(resName, compress, false, false);
    }

    public static Texture2D BytesToTexture(byte[] data, TextureCompress compress, bool mipmap) {
        return BytesToTexture(data, compress, mipmap, false);
    }

    public static Texture2D BytesToTexture(byte[] data, TextureCompress compress, bool mipmap, bool readable) {
        if (data != null) {
            // The 4x4 ARGB32 size is only a starting point; LoadImage replaces the size and
            // contents with the decoded image.
            Texture2D texture = new Texture2D(4, 4, TextureFormat.ARGB32, mipmap);
            if (texture) {
                // When decoding fails, the placeholder texture is destroyed and null is returned.
                if (texture.LoadImage(data)) {
                    // Compress(false) and Compress(true) choose lower and higher compression
                    // quality; None leaves the texture uncompressed.
                    switch (compress) {
                        case TextureCompress.LowQuality:
                            texture.Compress(false);
                            break;
                        case TextureCompress.HighQuality:
                            texture.Compress(true);
                            break;
                    }

                    // Apply(false, true) uploads without recomputing mipmaps and drops the
                    // CPU-side copy, so the texture can no longer be read or modified.
                    if (!readable)
                        texture.Apply(false, true);

                    return texture;
                } else
                    UnityEngine.Object.Destroy(texture);
            }
        }
        return null;
    }

    /// <summary>
    /// Decodes with the given encoding and does not strip a byte order mark.
    /// </summary>
    public static string LoadString(string resName, Encoding encoding) {
        byte[] bytes = Load(resName);
        if (bytes != null)
            return encoding.GetString(bytes);
        return null;
    }

    /// <summary>
    /// Picks a decoder from the leading bytes and reports how many to skip. FE FF gives big-endian
    /// UTF-16 with skip 2, FF FE 00 00 gives UTF-32 with skip 4, and FF FE alone gives
    /// little-endian UTF-16 with skip 2. EF BB BF gives UTF-8 with skip 3, and anything else,
    /// including data shorter than two bytes, defaults to UTF-8 with skip 0.
    /// </summary>
    static Encoding GetEncodingFromBOM(byte[] bytes, out int skip)
    {
        if (bytes.Length >= 2)
        {
            if (bytes[0] == 0xFE && bytes[1] == 0xFF)
            {
                skip = 2;
                return Encoding.BigEndianUnicode;
            }
            if (bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                if (bytes.Length >= 4 && bytes[2] == 0 && bytes[3] == 0)
                {
                    skip = 4;
                    return Encoding.UTF32;
                }
                skip = 2;
                return Encoding.Unicode;
            }
            else if (bytes[0] == 0xEF && bytes[1] == 0xBB && bytes.Length >= 3 && bytes[2] == 0xBF)
            {
                skip = 3;
                return Encoding.UTF8;
            }
        }
        skip = 0;
        return Encoding.UTF8;
    }

    public static string LoadString(string resName) {
        byte[] bytes = Load(resName);
        if (bytes != null) {
            int skip;
            Encoding encoding = GetEncodingFromBOM(bytes, out skip);
            // Decoding errors are swallowed, and the method falls through to return null.
            try {
                return encoding.GetString(bytes, skip, bytes.Length - skip);
            } catch {
            }
        }
        return null;
    }

    /// <summary>
    /// Source of resource bytes and directory listings; Dispose and the finalizer both route to
    /// Dispose(bool), which does nothing in this base class.
    /// </summary>
    private abstract class Strategy : IDisposable
    {
        public abstract byte[] Execute(string name);
        public abstract ICollection<string> EnumFiles(string dir, string extName, bool includeSubDir);
        protected Strategy() { }

        protected virtual void Dispose(bool isDisposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Strategy()
        {
            Dispose(false);
        }
    }
    private class Stragegy_FileSystem : Strategy
    {
        public Stragegy_FileSystem() { }
        public override byte[] Execute(string name)
        {
            string fixedName = string.Empty;
            // On Android and iOS the path is joined directly with backslashes turned into forward
            // slashes; other platforms pass the joined path through XYMisc.EncodeLocalFileURL.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                fixedName = XYDirectory.Res + name.Replace('\\', '/');
            else
            {
                fixedName = XYMisc.EncodeLocalFileURL(XYDirectory.Res + name);
            }

            // Blocks the calling thread, sleeping one millisecond between checks until the WWW
            // request finishes, then returns its bytes.
            WWW www = new WWW(fixedName);
            while (!www.isDone)
                Thread.Sleep(1);
            return www.bytes;
        }
        public override ICollection<string> EnumFiles(string dir, string extName, bool includeSubDir)
        {
            string path = XYDirectory.Res + dir;
            try
            {
                string pattern;
                // Pattern examples: null gives "*.*", "" gives "*." and ".png" gives "*.png".
                if (extName == null)
                    pattern = "*.*";
                else if (extName.Length == 0)
                    pattern = "*.";
                else
                    pattern = "*" + extName;
                string[] list = Directory.GetFiles(path, pattern, includeSubDir
                    ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

                // Strips the XYDirectory.Res prefix and lowercases each entry, so returned names
                // are relative to the resource root and in lower case.
                for (int i = 0; i < list.Length; ++i)
                    list[i] = list[i].Remove(0, XYDirectory.Res.Length).ToLower();

                return list;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing directory, is logged with the path and yields
                // null.
                LOG.Output("EnumFiles Error: {0}\r\n{1}", e.Message, path);
                return null;
            }
        }
    }
    #endregion
}
