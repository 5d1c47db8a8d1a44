/*
 * Answers server heartbeats and handles server-initiated disconnects. Both listeners are
 * registered with NetManager in the static constructor, so they exist only once Init or another
 * member of this class has first been used, and each handler defers to its XLua bridge when one is
 * set.
 */
using ZENRIREN.Network.Core;
using System;
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
public class NetNotifyHandler
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_Init;
    private static DelegateBridge __Hotfix0_HeartbeatReply;
    private static DelegateBridge __Hotfix0_DisconnectedNotify;

    static NetNotifyHandler()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<CSProto.S2C_Msg_Heartbeat_Req>(new Action<int, CSProto.S2C_Msg_Heartbeat_Req>(NetNotifyHandler.HeartbeatReply));
        GlobalMonoSingleton<NetManager>.Instance.AddListener<CSProto.S2C_Msg_Disconnected_Notify>(new Action<int, CSProto.S2C_Msg_Disconnected_Notify>(NetNotifyHandler.DisconnectedNotify));
    }

    public NetNotifyHandler()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp4(this);
        }
    }

    /// <summary>
    /// Has no body of its own; the first call triggers the static constructor that registers both
    /// listeners, and later calls register nothing more.
    /// </summary>
    public static void Init()
    {
        DelegateBridge bridge = __Hotfix0_Init;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp0();
        }
    }

    public static void HeartbeatReply(int cmd, CSProto.S2C_Msg_Heartbeat_Req req)
    {
        DelegateBridge bridge = __Hotfix0_HeartbeatReply;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp11(cmd, req);
        }
        else
        {
            // Each heartbeat request gets one new, empty heartbeat return sent straight back, with
            // nothing from the request copied into it.
            CSProto.C2S_Msg_Heartbeat_Ret msg = new CSProto.C2S_Msg_Heartbeat_Ret();
            GlobalMonoSingleton<NetManager>.Instance.SendPkg<CSProto.C2S_Msg_Heartbeat_Ret>(msg);
        }
    }

    private static void DisconnectedNotify(int cmd, CSProto.S2C_Msg_Disconnected_Notify notify)
    {
        DelegateBridge bridge = __Hotfix0_DisconnectedNotify;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp11(cmd, notify);
        }
        else
        {
            // The shown text comes from the notify; the delegate, when the message box invokes it,
            // logs out and loads the loading scene, so nothing here leaves the current scene
            // before then.
            MessageBoxHelper.HandleLog(notify.Msg, null, delegate {
                LoginModel.ExitLogin();
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
            });
        }
    }
}
