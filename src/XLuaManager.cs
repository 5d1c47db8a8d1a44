using UnityEngine;
using XLua;

/// <summary>
/// 启动 xLua：热更新送来 main 脚本时运行它
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class XLuaManager : GlobalMonoSingleton<XLuaManager>
{
    const string MainScriptPath = "Lua/main.lua";

    private LuaEnv m_luaEnv;

    public LuaEnv luaEnv
    {
        get { return m_luaEnv; }
    }

    /// <summary>
    /// Starts the LuaEnv once and runs the main script if the hot update delivered one. Without a
    /// script the game's C# code runs as it is.
    /// </summary>
    public void LoadMain()
    {
        if (m_luaEnv == null)
        {
            m_luaEnv = new LuaEnv();
        }
        TextAsset main = ResourcesMgr.LoadAsset<TextAsset>(MainScriptPath);
        if (main == null)
        {
            Debug.Log("[XLuaManager] no main Lua script: the C# code runs without hotfix");
            return;
        }
        m_luaEnv.DoString(main.bytes, "main");
    }

    protected override void UnInit()
    {
        if (m_luaEnv != null)
        {
            m_luaEnv.Dispose();
            m_luaEnv = null;
        }
    }
}
