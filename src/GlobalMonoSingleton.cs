/*
 * Provides a lazily created singleton component that survives scene loads. The first GetInstance
 * call builds a GameObject named after T, keeps it across scenes while playing, adds T and calls
 * Init. Awake destroys any later object that finds an instance already set, and OnDestroy calls
 * UnInit so subclasses can release what Init set up.
 */
using UnityEngine;

/// <summary>
/// 全局的MonoSingleton，现在在全部场景都创建的。、
/// </summary>
/// <typeparam name="T"></typeparam>
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class GlobalMonoSingleton<T> : MonoBehaviour where T : GlobalMonoSingleton<T>, new()
{
    /// <summary>  
    /// 公开全局访问点,这个成员只有get方法，没有set，
    /// 这样他就只能在这里进行Add Component.而不能托拽其它实体.达到单态效果。  
    /// </summary>  
    protected static T m_instance;
    public static T Instance
    {
        get
        {
            return GetInstance();
        }
    }

    public static T GetInstance()
    {
        if (m_instance == null)
        {
            var gameObject = new GameObject(typeof(T).ToString());
            if (Application.isPlaying)
                DontDestroyOnLoad(gameObject);

            // AddComponent runs Awake before m_instance is assigned, so the new component passes
            // the duplicate check in Awake.
            m_instance = gameObject.AddComponent<T>();
            m_instance.Init();
        }

        return m_instance;
    }

    protected virtual void Awake()
    {
        if (m_instance != null)
        {
            Debug.Log("删除多余Mono单例 : " + gameObject.name);
            Destroy(this.gameObject);
        }
    }

    void OnDestroy()
    {
        UnInit();
    }

    protected virtual void Init()
    {

    }
    protected virtual void UnInit()
    {

    }

    protected virtual void OnApplicationQuit() { }
}
