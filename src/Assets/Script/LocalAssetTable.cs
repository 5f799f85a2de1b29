/*
 * Keeps one record per asset name, merging the entries listed in the shipped package manifest with
 * those in the cached (downloaded) manifest, so that the higher revision wins. Each record
 * remembers which manifest line it came from, so an update can rewrite that line or append a new
 * one to the cached manifest. FlushCachedVersion then writes that manifest as JSON. AddPackage
 * must run before AddCached for the revision comparison to apply. FinishUpdate drops the cached
 * manifest and all line positions, so Update and FlushCachedVersion belong before it.
 * GetAssetFullName turns a resource path into a load URL that points either at persistentDataPath
 * or at the packaged resource directory.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

public class LocalAssetTable
{
    private enum Locate
    {
        Package,
        Cached,
    }

    private class AssetLocate
    {
        public Locate locate;
        public AssetInfo asset;
        public CVIndex index;
    }

    /// <summary>
    /// Points at one slot of a ClientVersion.assetlist; Update overwrites that string in place, so
    /// the next FlushCachedVersion writes the changed line without searching the list.
    /// </summary>
    private class CVIndex
    {
        public ClientVersion cv;
        public int index;
        public CVIndex(ClientVersion cv, int index)
        {
            this.cv = cv;
            this.index = index;
        }
        public void Update(string value)
        {
            cv.assetlist[index] = value;
        }
    }

    /// <summary>
    /// Keyed by AssetInfo.name with one record per name; a later Add for the same name replaces the
    /// earlier record.
    /// </summary>
    private Dictionary<string, AssetLocate> asset_dic = new Dictionary<string, AssetLocate>();
    private ClientVersion cached_version = new ClientVersion();

    public LocalAssetTable()
    {
    }

    /// <summary>
    /// Entries are stored unconditionally, so calling this after AddCached would overwrite newer
    /// cached records with package ones.
    /// </summary>
    public void AddPackage(ClientVersion cv)
    {
        for(int i = 0; i < cv.assetlist.Count; ++i)
        {
            AssetInfo ai = new AssetInfo();
            ai.FromString(cv.assetlist[i]);

            AssetLocate asset_info = new AssetLocate();
            asset_info.locate = Locate.Package;
            asset_info.asset = ai;
            asset_info.index = new CVIndex(cv, i);

            asset_dic[ai.name] = asset_info;
        }
    }

    public void AddCached(ClientVersion cv)
    {
        cached_version = cv;
        for(int i = 0; i < cv.assetlist.Count; ++i)
        {
            AssetInfo asset_update = new AssetInfo();
            asset_update.FromString(cv.assetlist[i]);

            AssetLocate asset_info;
            if(asset_dic.TryGetValue(asset_update.name, out asset_info))
            {
                // Only a strictly higher revision replaces the package entry: package revision 3
                // with cached revision 5 becomes Cached, while cached revision 3 keeps the package
                // record.
                if(asset_info.asset.revision < asset_update.revision)
                {
                    asset_info.locate = Locate.Cached;
                    asset_info.asset = asset_update;
                    asset_info.index = new CVIndex(cv, i);
                }
            }
            else
            {
                asset_info = new AssetLocate();
                asset_info.locate = Locate.Cached;
                asset_info.asset = asset_update;
                asset_info.index = new CVIndex(cv, i);
                asset_dic[asset_update.name] = asset_info;
            }
        }
    }

    public void Update(AssetInfo asset)
    {
        AssetLocate asset_info;
        if(asset_dic.TryGetValue(asset.name, out asset_info))
        {
            asset_info.asset = asset;
            // A package manifest is never rewritten, so an updated package asset moves to the
            // cached manifest as a newly appended line.
            if(asset_info.locate == Locate.Package)
            {
                // Package内update替换为Cache
                asset_info.locate = Locate.Cached;
                // The index is taken as Count before the Add, so it addresses the line appended on
                // the next statement; for example, a list of 4 gets index 4.
                asset_info.index = new CVIndex(cached_version, cached_version.assetlist.Count);
                cached_version.assetlist.Add(asset.ToString());
            }
            else
            {
                asset_info.index.Update(asset.ToString());
            }
        }
        else
        {
            asset_info = new AssetLocate();
            asset_info.locate = Locate.Cached;
            asset_info.asset = asset;
            asset_info.index = new CVIndex(cached_version, cached_version.assetlist.Count);
            cached_version.assetlist.Add(asset.ToString());
            asset_dic[asset.name] = asset_info;
        }
    }

    public AssetInfo GetFromName(string name)
    {
        AssetLocate asset_info;
        if(asset_dic.TryGetValue(name, out asset_info))
        {
            return asset_info.asset;
        }
        return null;
    }

    public void FlushCachedVersion(string version = null)
    {
        if(!string.IsNullOrEmpty(version))
        {
            cached_version.version = version;
        }
        // File.CreateText replaces any existing version.txt; a null or empty version keeps the
        // manifest's current version string.
        StreamWriter writer = File.CreateText(UnityEngine.Application.persistentDataPath + "/version.txt");
        writer.AutoFlush = true;
        LitJson.JsonWriter jw = new LitJson.JsonWriter(writer);
        jw.IndentValue = 2;
        jw.PrettyPrint = true;
        LitJson.JsonMapper.ToJson(cached_version, jw);
        writer.Close();
    }

    public void FinishUpdate()
    {
        // After this, cached_version is null and each index is null, so Update would fail on a
        // null reference for both package and cached records.
        cached_version = null;
        foreach(AssetLocate asset_info in asset_dic.Values)
        {
            asset_info.index = null;
        }
    }

    public string GetAssetFullName(string path_name)
    {
        StringBuilder sb = new StringBuilder();
        // Lookup uses the bare file name without directory or extension, so "ui/login.ab" matches
        // the asset named "login".
        string filename = Path.GetFileNameWithoutExtension(path_name);
        AssetLocate asset_info;
        if(asset_dic.TryGetValue(filename, out asset_info) && asset_info.locate == Locate.Cached)
        {
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                sb.AppendFormat("file://{0}/{1}", UnityEngine.Application.persistentDataPath, asset_info.asset.source);
            }
            else
            {
                sb.AppendFormat("file:///{0}/{1}", UnityEngine.Application.persistentDataPath, asset_info.asset.source);
            }
            return sb.ToString();
        }
        if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
        {
            // Unlike the cached case, no separator is inserted, so XYDirectory.Res is expected to
            // end with one or path_name to start with one.
            sb.AppendFormat("file://{0}{1}", XYDirectory.Res, path_name);
        }
        else if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
        {
            sb.AppendFormat("{0}{1}", XYDirectory.Res, path_name);
        }
        else
        {
            sb.AppendFormat("file:///{0}{1}", XYDirectory.Res, path_name);
        }
        return sb.ToString();
    }
}
