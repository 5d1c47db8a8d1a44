/*
 * Reports the device's current network route from Unity's Application.internetReachability: Wi-Fi
 * or cable, carrier data, or any route at all. The lower-case properties forward to the matching
 * methods, and every call reads the value afresh with nothing cached; each member checks its XLua
 * hotfix bridge first. The value describes the route the device offers, not whether a server
 * actually answers.
 */
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
public class NetworkDetection
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_get_isWifi;
    private static DelegateBridge __Hotfix0_get_isDataFlow;
    private static DelegateBridge __Hotfix0_get_isHaveNetwork;
    private static DelegateBridge __Hotfix0_IsWifi;
    private static DelegateBridge __Hotfix0_IsDataFlow;
    private static DelegateBridge __Hotfix0_IsHaveNetwork;

    public NetworkDetection()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp4(this);
        }
    }

    public static bool isWifi
    {
        get
        {
            DelegateBridge bridge = __Hotfix0_get_isWifi;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp46();
            }
            // Going through IsWifi means a bridge set on the method also changes the property,
            // unless the property has a bridge of its own.
            return IsWifi();
        }
    }

    public static bool isDataFlow
    {
        get
        {
            DelegateBridge bridge = __Hotfix0_get_isDataFlow;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp46();
            }
            return IsDataFlow();
        }
    }

    public static bool isHaveNetwork
    {
        get
        {
            DelegateBridge bridge = __Hotfix0_get_isHaveNetwork;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp46();
            }
            return IsHaveNetwork();
        }
    }

    public static bool IsWifi()
    {
        DelegateBridge bridge = __Hotfix0_IsWifi;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp46();
        }
        // ReachableViaLocalAreaNetwork covers Wi-Fi and wired connections alike, so a device on a
        // cable also counts as Wi-Fi here.
        return (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork);
    }

    public static bool IsDataFlow()
    {
        DelegateBridge bridge = __Hotfix0_IsDataFlow;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp46();
        }
        return (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork);
    }

    public static bool IsHaveNetwork()
    {
        DelegateBridge bridge = __Hotfix0_IsHaveNetwork;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp46();
        }
        // Reachable means one of the other two states, so when this is true exactly one of IsWifi
        // and IsDataFlow is true, and both are false otherwise.
        return (Application.internetReachability != NetworkReachability.NotReachable);
    }
}
