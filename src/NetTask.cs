/*
 * Runs the network step of the loading sequence: it posts a platform-type request for the game
 * notice, stores the returned notice text and reports completion through the progress callback.
 * StartTask reports 90 and hands the request to the global coroutine runner, then ends at once, so
 * the task's own enumerator finishes before the notice arrives. 100 is reported only when the
 * request succeeds. A failed request, either a transport error or a reply carrying an ErrorMsg
 * field, shows a message whose callback restarts the same coroutine with the same completion
 * action. A separate gate request follows the same retry pattern and, on success, connects the
 * network manager to the returned address.
 */
using System;
using System.Collections;
using TinyJSON;
using UnityEngine;
using Object = UnityEngine.Object;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class NetTask : ILoadingTask
{
    public Action OnSkipTask { get; set; }

    public Action<int> OnProgress { get; set; }
    public Action<string> OnSetLoadingLb { get; set; }

    /// <summary>
    /// The label and progress callbacks must be assigned before this runs, because it calls them
    /// without null checks.
    /// </summary>
    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(126));
        OnProgress(90);

        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestPublicNote(delegate
        {
            OnProgress(100);
        }));

        yield break;
    }

    IEnumerator RequestGateSvr(Action onComplete)
    {
        string url = NetConfig.GetGateUrl();
        Debug.LogFormat("[NetTask]RequestGateSvr 请求网关:{0} version : {1}", url, Singleton<AppConfig>.Instance.versionName);
        // The request body is just the version name as UTF-8 bytes, not JSON; passing a body makes
        // WWW send a POST.
        byte[] bts = System.Text.Encoding.UTF8.GetBytes(Singleton<AppConfig>.Instance.versionName);

        WWW www = new WWW(url, bts);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("[NetTask]RequestGateSvr 请求网关失败:" + www.error);

            MessageBoxHelper.HandleLogDelay(www.error, null, delegate
            {
                GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestGateSvr(onComplete));
            }, 3.0f);

            www.Dispose();
        }
        else
        {
            string error = null;
            // The text is read before Dispose, because the response is released afterwards.
            string gateJson = www.text;
            www.Dispose();
            JsonObject gateOb = new JsonObject(gateJson);
            if (gateOb.HasField("ErrorMsg"))
            {
                // Only this ErrorMsg path waits three seconds before reporting; the
                // transport-error path reports at once.
                yield return new WaitForSeconds(3.0f);
                error = gateOb["ErrorMsg"].str;
                Debug.LogError("[NetTask]RequestGateSvr 请求网关失败:" + error);

                MessageBoxHelper.HandleLogDelay(error, null, delegate
                {
                    GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestGateSvr(onComplete));
                }, 3.0f);
            }
            else
            {
                string ip = gateOb["IpAdress"].str;
                int port = gateOb["Port"].i;

                GlobalMonoSingleton<NetManager>.Instance.Connect(ip, port);

                if (onComplete != null)
                {
                    onComplete();
                }
            }
        }
    }
    IEnumerator RequestPublicNote(Action onComplete)
    {
        string url = NetConfig.GetBaseUrl() + "Version/GetNotice";
        JsonObject jsonOb = new JsonObject(JsonNode.Type.TABLE);
        // The channel enum is sent as its integer value, giving a body such as {"PlatType":2}.
        jsonOb.AddField("PlatType", (int) Singleton<AppConfig>.Instance.channel);
        string json = jsonOb.ToString();

        byte[] bts = System.Text.Encoding.UTF8.GetBytes(json);
        WWW www = new WWW(url, bts);
        yield return www;

        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("[NetTask]RequestPublicNote 请求公告失败:" + www.error);

            MessageBoxHelper.HandleLogDelay(www.error, null, delegate
            {
                GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestPublicNote(onComplete));
            }, 3.0f);

            www.Dispose();
        }
        else
        {
            JsonObject at = new JsonObject(www.text);
            www.Dispose();
            if (at.HasField("ErrorMsg"))
            {
                string state = at["ErrorMsg"].str;
                Debug.LogError("[NetTask]RequestPublicNote 请求公告失败:" + state);

                MessageBoxHelper.HandleLogDelay(state, null, delegate
                {
                    GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestPublicNote(onComplete));
                }, 3.0f);
            }
            else
            {
                var data = at;
                // A reply without a Notice field still counts as success and stores an empty
                // string.
                string public_note = data.HasField("Notice") ? data["Notice"].str : string.Empty;
                AppSettingModel.SetPublicNote(public_note);
                Debug.Log("[NetTask]RequestPublicNote 游戏公告 : " + public_note);
                if (onComplete != null)
                {
                    onComplete();
                }
            }
        }
    }
}
