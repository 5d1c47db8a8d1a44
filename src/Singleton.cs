/// <summary>
/// Lazily creates one plain object of type T on first access and calls its Init once. Later calls
/// return that same object.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class Singleton<T> where T : Singleton<T>, new()
{
    protected static T m_Instance;

    public static T Instance
    {
        get
        {
            return GetInstance();
        }
    }

    public virtual void Init()
    {

    }

    public static T GetInstance()
    {
        if(m_Instance == null)
        {
            m_Instance = new T();
            m_Instance.Init();
        }
        return m_Instance;
    }
}
