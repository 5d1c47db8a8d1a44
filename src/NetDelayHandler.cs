/*
 * Opens a mask UI while a request is outstanding: it subscribes to NetManager's send, receive and
 * reconnect events once, in the static constructor, then opens the mask on each send and each
 * reconnect and closes it on each receive. Command id 10000 on send and 20000 on receive are
 * excluded from this.
 */
using ZENRIREN.Network.Core;
using System;
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
public class NetDelayHandler
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_Init;
    private static DelegateBridge __Hotfix0_SendPkg;
    private static DelegateBridge __Hotfix0_RcvPkg;
    private static DelegateBridge __Hotfix0_Reconnect;

    static NetDelayHandler()
    {
        GlobalMonoSingleton<NetManager>.Instance.OnSendPkg += new Action<int>(NetDelayHandler.SendPkg);
        GlobalMonoSingleton<NetManager>.Instance.OnRcvPkg += new Action<int>(NetDelayHandler.RcvPkg);
        GlobalMonoSingleton<NetManager>.Instance.OnReconnect += new Action(NetDelayHandler.Reconnect);
    }

    public NetDelayHandler()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp4(this);
        }
    }

    /// <summary>
    /// The body does nothing itself; the first call forces the static constructor to run, which is
    /// what attaches the handlers, and later calls add nothing.
    /// </summary>
    public static void Init()
    {
        DelegateBridge bridge = __Hotfix0_Init;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp0();
        }
    }

    private static void Reconnect()
    {
        DelegateBridge bridge = __Hotfix0_Reconnect;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp0();
        }
        else
        {
            // Reconnect opens the mask with no matching close here; it stays open until the next
            // received package that is not excluded.
            MaskUIHelper.Open();
        }
    }

    private static void RcvPkg(int cmd)
    {
        DelegateBridge bridge = __Hotfix0_RcvPkg;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp9(cmd);
        }
        else if (cmd != 20000)
        {
            MaskUIHelper.Close();
        }
    }

    private static void SendPkg(int cmd)
    {
        DelegateBridge bridge = __Hotfix0_SendPkg;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp9(cmd);
        }
        else if (cmd != 10000)
        {
            MaskUIHelper.Open();
        }
    }
}
