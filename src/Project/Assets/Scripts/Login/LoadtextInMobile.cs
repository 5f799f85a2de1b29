/*
 * JSON file helpers built on LitJson. JsonReader returns null when the file is missing or its
 * content fails to map, and logs the failure message; otherwise it returns the mapped T as object.
 * JsonWriter overwrites the file.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 读写手机本地的文本 (json)
/// </summary>
public static class LoadtextInMobile
{
    public static object JsonReader<T>(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }
        try
        {
            return LitJson.JsonMapper.ToObject<T>(File.ReadAllText(path));
        }
        catch (System.Exception e)
        {
            Debug.Log(string.Format("LoadtextInMobile.JsonReader {0}: {1}", path, e.Message));
            return null;
        }
    }

    public static void JsonWriter(string path, object obj)
    {
        File.WriteAllText(path, LitJson.JsonMapper.ToJson(obj));
    }
}
