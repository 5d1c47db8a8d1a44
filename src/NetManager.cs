/*
 * Connects game code to the server through a ClientNet. Outgoing messages are mapped to numeric
 * command ids by ProtoHelper, encoded and queued. Received packets are decoded and passed to
 * listeners registered per message type. Update drains received packets through Process, which
 * reaches the generic BroadCast by reflection. Connection state changes are queued on
 * SyncEventHelper; an error shows a message whose action reconnects and logs in again.
 */
using CSProto;
using ZENRIREN.Network;
using ZENRIREN.Network.Core;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class NetManager : GlobalMonoSingleton<NetManager>
{
    public event Action<int> OnSendPkg;

    public event Action<int> OnRcvPkg;

    public event Action OnReconnect;

    /// <summary>
    /// Maps a command id to a multicast Action&lt;int, T&gt; whose T is that id's message type; an
    /// entry can hold null once its last handler is removed.
    /// </summary>
    private Dictionary<int, Delegate> m_cmdListenerDic;

    private ClientNet m_netClient;

    private Type m_thisType;

    protected override void Init()
    {
        base.Init();
        m_thisType = typeof(NetManager);
        m_cmdListenerDic = new Dictionary<int, Delegate>();
        m_netClient = new ClientNet();
        m_netClient.ClearAll();
    }

    protected override void UnInit()
    {
        Disconnect();
    }

    protected override void OnApplicationQuit()
    {
        base.OnApplicationQuit();
        UnInit();
    }

    public void Disconnect()
    {
        if (m_netClient != null)
        {
            m_netClient.Disconnect();
            // After this m_netClient is a fresh client, as after Init, so Connect, Reconnect,
            // SendPkg and Process can still dereference it without a check.
            m_netClient = new ClientNet();
            m_netClient.ClearAll();
        }
    }

    public void Connect(string ip, int port)
    {
        Debug.LogFormat("[NetManager] 链接网络ip : {0}  prot : {1}", ip, port);
        m_netClient.Init(ip, port, NetworkChanged);
        m_netClient.Connect();
    }

    public void Reconnect()
    {
        // OnReconnect is raised as soon as this call returns, without waiting for NetworkChanged
        // to report CONNECTED.
        m_netClient.Reconnect();

        //重连操作
        if (OnReconnect != null)
        {
            OnReconnect();
        }
    }

    public void NetworkChanged(NetWorkState state)
    {
        // The work is queued on SyncEventHelper instead of running inside the ClientNet callback;
        // states other than CONNECTED and ERROR are ignored.
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            if (state == NetWorkState.CONNECTED)
            {
                NetDelayHandler.Init();
            }
            else if (state == NetWorkState.ERROR)
            {
                MessageBoxHelper.HandleLogDelay(LanguageModel.GetLabel(376), null, () =>
                {
                    Reconnect();
                    // Nothing sent on the old connection is answered on the new one: the waiting
                    // mask's count (lost requests, the reconnect's own open) starts again from 0.
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MaskUI);
                    if (LoginModel.IsLogin())
                    {
                        LoginModel.Relogin();
                    }
                }, 3f);
            }
        });
    }

    private void BroadCast<T>(int cmd, T obj)
    {
        if (m_cmdListenerDic.ContainsKey(cmd))
        {
            // 'as' yields null when the stored delegate was registered for a different message
            // type, so such a packet reaches no listener instead of throwing.
            var handle = m_cmdListenerDic[cmd] as Action<int, T>;
            if (handle != null)
            {
                handle(cmd, obj);
            }
        }
    }

    public void AddListener<T>(Action<int, T> handle) where T : class
    {
        if (handle == null) { return; }
        try
        {
            var key = typeof(T).ToString();
            var cmd = ProtoHelper.GetCmd(key);
            if (cmd != 0)
            {
                if (!m_cmdListenerDic.ContainsKey(cmd))
                {
                    // Seeding with null lets the combine below work for the first handler, since
                    // null plus a delegate gives that delegate.
                    m_cmdListenerDic.Add(cmd, null);
                }

                // If the entry already holds a delegate of another message type under the same
                // cmd, the cast throws and the catch below logs it.
                m_cmdListenerDic[cmd] = (Action<int, T>)m_cmdListenerDic[cmd] + handle;
            }
            else
            {
                Debug.LogErrorFormat("[NetManager]AddListener cmd is not found !!! handle : {0}", handle.ToString());
            }
        }
        catch (Exception e)
        {
            Debug.LogError(handle.ToString() + " , " + e);
        }
    }

    public void RemoveListener<T>(Action<int, T> handle)
    {
        if (handle == null) { return; }
        try
        {
            var key = typeof(T).ToString();
            var cmd = ProtoHelper.GetCmd(key);
            if (!m_cmdListenerDic.ContainsKey(cmd))
            {
                return;
            }

            // Removing the last handler leaves null under cmd rather than deleting the key, and
            // BroadCast then skips it.
            m_cmdListenerDic[cmd] = (Action<int, T>)m_cmdListenerDic[cmd] - handle;
        }
        catch (Exception e)
        {
            Debug.LogError(handle.ToString() + " , " + e);
        }
    }

    public void SendPkg<T>(T data)
    {
        var key = typeof(T).ToString();
        var cmd = ProtoHelper.GetCmd(key);
        if (cmd == 0)
        {
            Debug.LogErrorFormat("[NetManager] cmd is invalid !!! data : {0}", data.ToString());
            return;
        }
        Debug.LogFormat("[NetManager] SendPkg cmd : {0}/{1} , data : {2}", cmd, (C2S_Msg)cmd, JsonUtility.ToJson(data));
        var pkg = new NetPackage();
        var bytes = ProtoHelper.Encode(data);
        // The command id goes into the header as a ushort, so ids are expected to fit in 16 bits.
        pkg.Init((ushort)cmd, bytes);
        m_netClient.AddSend(pkg);

        //发包事件广播
        if (OnSendPkg != null)
        {
            OnSendPkg(cmd);
        }
    }

    public void Process()
    {
        // Only one packet is taken per call, so with Update calling once per frame a burst of 5
        // packets takes 5 frames to dispatch.
        var pkg = m_netClient.PopReceive();
        if (pkg != null)
        {
            var cmd = pkg.head.cmd;
            var name = ProtoHelper.GetName(cmd);
            var type = ProtoHelper.GetType(cmd);
            var obj = ProtoHelper.Decode(type, pkg.body);
            Debug.LogFormat("[NetManager] RcvPkg cmd : {0}/{1} , data : {2}", cmd, (S2C_Msg)cmd, JsonUtility.ToJson(obj));
            // BroadCast is generic in a type known only at run time, so it is closed over that
            // type by reflection; the lookup is repeated for every packet.
            var method = m_thisType.GetMethod("BroadCast", BindingFlags.NonPublic | BindingFlags.Instance);
            method.MakeGenericMethod(type).Invoke(this, new object[] { cmd, obj });
            //收包事件广播
            if (OnRcvPkg != null)
            {
                OnRcvPkg(cmd);
            }
        }
    }

    private void Update()
    {
        Process();
    }
}
