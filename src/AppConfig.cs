/*
 * Holds app-wide settings as a serializable singleton whose field defaults below are overwritten
 * on Init by JSON text loaded from streaming assets. GetIpPort derives a server address and port
 * from the name of the selected gate pattern.
 */
using System;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix]
public class AppConfig : Singleton<AppConfig>
{
    public Channel channel = Channel.Default;
    public string versionName;
    public bool isRelease = false;
    public NetGatePattern netPattern = NetGatePattern.LocalTest;
    public ResPattern resPattern;
    public LanguageType defualtLanguage = LanguageType.ZW;
    public bool enableCharge = true;

    public bool useEditorRes
    {
        get
        {
            return resPattern == ResPattern.EditorRes;
        }
    }

    public override void Init()
    {
        base.Init();
        Read();
    }

    public void Read()
    {
        // The file name comes from the runtime type, so for this class it is "AppConfig.data".
        var fileName = GetType().Name + ".data";
        var json = StreamingAssetsLoader.LoadText(fileName);
        // JsonUtility writes only the keys present in the JSON, so any field missing from the file
        // keeps its declared default.
        JsonUtility.FromJsonOverwrite(json, this);
    }

    public void Save()
    {

    }

    public void SetInstance(AppConfig config)
    {
        // Replaces the shared singleton object, so later Instance reads return the given config.
        m_Instance = config;
    }

    public void GetIpPort(ref string ip, ref int port)
    {
        string ipKey = netPattern.ToString();
        string [] strings = ipKey.Split('_');
        if (strings.Length < 6)
        {
            Debug.LogError("ip 定义错误");
            // With fewer than six parts, ip and port keep the values the caller passed in.
            return;
        }
        ip = strings[1] + "." + strings[2] +"." +strings[3]+ "."+strings[4];
        // This throws if the sixth part is not numeric.
        port = int.Parse(strings[5]);
    }
}
