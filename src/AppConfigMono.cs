/*
 * Keeps the shared AppConfig singleton in a component field: it loads the singleton on Start and
 * hands the field back to the singleton on Save.
 */
using UnityEngine;
using XLua;
[Hotfix, LuaCallCSharp, ExecuteInEditMode]
public class AppConfigMono : MonoBehaviour
{
    public AppConfig appConfig;
    void Start()
    {
        Read();
    }
    public void Save()
    {
        // The field is handed over before saving, so the edited values are what gets written.
        Singleton<AppConfig>.Instance.SetInstance(this.appConfig);
        Singleton<AppConfig>.Instance.Save();
    }

    public void Read()
    {
        Singleton<AppConfig>.Instance.Read();
        this.appConfig = Singleton<AppConfig>.Instance;
    }
}
