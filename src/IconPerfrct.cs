/*
 * Holds a table of sizes keyed by icon name, loaded from a JSON text asset. IconPerfectConfigData
 * wraps the dictionary in a serializable form for JsonUtility, which cannot serialize a Dictionary
 * directly. The static constructor runs Read, and GetDictionary hands the table to IconManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class IconPerfectConfigData : DictionarySerialization<string, Vector2>
{
    public IconPerfectConfigData() { }
    public IconPerfectConfigData(Dictionary<string, Vector2> resMap) : base(resMap) { }

}

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class IconPerfrct
{

    public const string SavePath = "Common/IconConfig/IconPerfectConfigData.txt";

    private static IconPerfectConfigData m_data;


    static IconPerfrct()
    {
        // m_data is still null when the static constructor runs, so Read always runs here.
        if (m_data == null)
            Read();

    }
    public static Dictionary<string, Vector2> GetDictionary()
    {
        return m_data.ToDictionary();
    }

    public static void Read()
    {
        string json = string.Empty;

        var asset = ResourcesMgr.LoadAsset<TextAsset>(SavePath);
        // A missing asset, or JSON that parses to null, leaves an empty table, so lookups simply
        // find no sizes.
        if (asset == null)
        {
            m_data = new IconPerfectConfigData();
            return;
        }
        json = asset.text;
        var iconData = JsonUtility.FromJson<IconPerfectConfigData>(json);
        if (iconData == null)
        {
            m_data = new IconPerfectConfigData();
        }
        else
        {
            m_data = iconData;
        }
    }

    public static void Save()
    {

    }

}
