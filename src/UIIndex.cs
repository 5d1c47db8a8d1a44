using System;

/// <summary>
/// UI层级枚举类型
/// </summary>
public enum UIIndex
{
	/// <summary>
	/// Order matters: members are numbered by position, so moving one changes every later layer's
	/// value.
	/// </summary>
	Fixed,		//固定界面
    Custom1,	//自定义层级1
    Custom2,	//自定义层级2
    Custom3,	//自定义层级3
    Custom4,	//自定义层级4
	TopBar,
    TipFloor,
	ButtomBar,
	Guide,
	PopUI,
    Fixed_Upper,
    Cover,
	AboveAll
}

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
/// <summary>
/// UI类型
/// </summary>
[Serializable]
public class UIType
{
    /// <summary>
    /// 构造函数
    /// </summary>
	public UIType(string prefabName, string name)
	{
		m_name = name;
		m_prefabName = prefabName;
		// The resource path starts empty and must be set by the caller.
		m_resPath = "";

        // Each new UIType starts on the Fixed layer until zindex is set.
        this.zindex = UIIndex.Fixed;
    }

    /// <summary>
    /// UI名字
    /// </summary>
	public string name
	{
		get { return m_name; }
		set { m_name = value; }
	}

    /// <summary>
    /// UI资源预制名字
    /// </summary>
	public string prefabName
	{
		get { return m_prefabName; }
		set { m_prefabName = value; }
	}

    /// <summary>
    /// 资源在AssetBundle中的相对路径
    /// </summary>
	public string resPath
	{
		get { return m_resPath; }
		set { m_resPath = value; }
	}

    public UIIndex zindex{get;set;}


	string m_name;

	string m_prefabName;

    string m_resPath;
}
