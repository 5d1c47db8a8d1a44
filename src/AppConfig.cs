using System;
using UnityEngine;
using XLua;

public enum Channel
{
    Default,
    XiaoMi,
    PPS
}

public enum ResPattern
{
    AssetBundleRes,
    EditorRes
}

public enum NetGatePattern
{
    LocalTest,
    AliyunTest,
    OfficeTest,
    DepartTest,
    OnlineTest,
}

public enum LanguageType
{
    CN = 0,
    EN = 1,
    RU = 2,
    PT = 3,
    IND = 4,
    FR = 5,
    ZW = 6,
    Count = 7,
}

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
        var fileName = GetType().Name + ".data";
        var json = StreamingAssetsLoader.LoadText(fileName);
        JsonUtility.FromJsonOverwrite(json, this);
    }

    public void Save()
    {

    }

    public void SetInstance(AppConfig config)
    {
        m_Instance = config;
    }

    public void GetIpPort(ref string ip, ref int port)
    {
        string ipKey = netPattern.ToString();
        string [] strings = ipKey.Split('_');
        if (strings.Length < 6)
        {
            Debug.LogError("ip 定义错误");
            return;
        }
        ip = strings[1] + "." + strings[2] +"." +strings[3]+ "."+strings[4];
        port = int.Parse(strings[5]);
    }
}
