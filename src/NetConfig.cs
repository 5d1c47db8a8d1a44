/*
 * Chooses the server base URL from the app's configured gate pattern and builds the gate endpoint
 * from it; each method first checks its XLua hotfix bridge and, when one is set, returns that
 * result instead.
 */
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
public class NetConfig
{
    public const string LocalTestBaseUrl = "http://203.0.113.180:50047/";
    public const string OutBaseUrl = "http://gate.pelsalia.example/";
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_GetBaseUrl;
    private static DelegateBridge __Hotfix0_GetGateUrl;

    public NetConfig()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp4(this);
        }
    }

    public static string GetBaseUrl()
    {
        DelegateBridge bridge = __Hotfix0_GetBaseUrl;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp37();
        }
        // Only LocalTest selects the test address; every other pattern falls through to the outer
        // one.
        if (Singleton<AppConfig>.Instance.netPattern == NetGatePattern.LocalTest)
        {
            return LocalTestBaseUrl;
        }
        return OutBaseUrl;
    }

    public static string GetGateUrl()
    {
        DelegateBridge bridge = __Hotfix0_GetGateUrl;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp37();
        }
        // Both base constants end with a slash, so the relative path is appended directly; a
        // replacement set on GetBaseUrl alone also changes this result.
        return (GetBaseUrl() + "Common/GetVaildServer");
    }
}
