/*
 * Saves objects as pretty-printed JSON, encoded by DesHelper with DesKey, into a .data file under
 * the persistent data path, and reads them back by decoding the file and parsing it with
 * JsonUtility. The overloads without a path build one from CacheFileDir plus the type's Name, so
 * an object saved with SaveData(obj) is found again by ReadData of the same type. Every read
 * overload ends in ReadData(ref obj, filePath, type).
 */
using UnityEngine;
using XLua;
/// <summary>
/// 存储数据
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class DataSaveHelper
{
    /// <summary>
    /// Used both to encode on save and to decode on load, so both sides must keep the same value.
    /// </summary>
    const string DesKey = "CHANGEME";
    const string CacheFileDir = "/CacheData/";

    private static string m_savePath = Application.persistentDataPath;

    /// <summary>
    /// 保存数据
    /// </summary>
    /// <param name="obj"></param>
    public static string SaveData(object obj)
    {
        if (obj == null)
            return string.Empty;
        // Only Name, without namespace, is used: an obj of type Game.Player is written to
        // m_savePath + "/CacheData/Player.data".
        string filePath = CacheFileDir + obj.GetType().Name;
        return SaveData(obj, filePath);
    }

    /// <summary>
    /// 保存数据，文件存储路径是在 m_savePath 路径下，包含子文件夹
    /// </summary>
    /// <param name="obj">数据</param>
    /// <param name="filePath">文件路径（全路径，包含子文件夹）</param>
    public static string SaveData(object obj, string filePath)
    {
        string path = m_savePath + filePath + ".data";
        string json = JsonUtility.ToJson(obj, true);
        string data = DesHelper.Encode(json, DesKey);
        FileUtility.SaveFileUTF8(path, data);
        // Returns the readable JSON, not the encoded text that went to disk.
        return json;
    }

    /// <summary>
    /// 反序列化数据
    /// </summary>
    public static object ReadData(System.Type type)
    {
        object obj = null;
        string filePath = CacheFileDir + type.Name;
        ReadData(ref obj, filePath, type);
        return obj;
    }

    public static object ReadData<T>() where T : class,new()
    {
        object obj = null;
        string filePath = CacheFileDir + typeof(T).Name;
        ReadData<T>(ref obj, filePath);
        return obj;
    }

    public static bool ReadData<T>(ref object obj)where T : class,new()
    {

        string filePath = CacheFileDir + typeof(T).Name;
        return ReadData<T>(ref obj, filePath);
    }

    /// <summary>
    /// 反序列化数据，文件存储路径是在 m_savePath 路径下，包含子文件夹
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="obj">数据</param>
    /// <param name="filePath">文件路径（全路径，包含子文件夹）</param>
    public static bool ReadData<T>(ref object obj, string filePath) where T : class,new()
    {
        System.Type type = typeof(T);
        return ReadData(ref obj, filePath, type);
    }

    public static bool ReadData(ref object obj, string filePath, System.Type type)
    {
        string path = m_savePath + filePath + ".data";
        string vStr = FileUtility.LoadFileAsString(path);
        // A null or empty load result sets obj to null, unlike a failed parse below, which leaves
        // obj as it was passed in.
        if (string.IsNullOrEmpty(vStr))
        {
            obj = null;
            return false;
        }
        object loadObj = null;
        string json = DesHelper.Decode(vStr, DesKey);
        loadObj = JsonUtility.FromJson(json, type);

        if (loadObj == null)
        {
            return false;
        }
        else
        {
            obj = loadObj;
            return true;
        }
    }

}
