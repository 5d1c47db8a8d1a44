/*
 * Runs the resource hot-update step of loading. It posts the app channel to the server to get a
 * resource config MD5 and URL, then hands them to ABUpdateMgr.CheckUpdate. That manager's static
 * callbacks become progress, label and skip calls for the scene. A timer coroutine held in m_co
 * shows a timeout message box after TimeOut seconds; it is restarted on each progress report and
 * stopped by Finish or LoadOver.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;
using ZENRIREN.ABHotUpdate;
using TinyJSON;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class ABUpdateTask : ILoadingTask
{
    /// <summary>
    /// Timeout coroutine handle; it is killed before each restart so an older timer does not fire.
    /// </summary>
    Coroutine m_co;
    public const float TimeOut = 30f; //超时时间

    public Action OnSkipTask
    {
        get;
        set;
    }

    public Action<int> OnProgress
    {
        get;
        set;
    }

    public Action<string> OnSetLoadingLb
    {
        get;
        set;
    }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(344));
        ABUpdateMgr.onCheckLocalResFinish = CheckLocalResFinish;
        ABUpdateMgr.onDownProgress = DwonProgress;
        ABUpdateMgr.onAllFinish = Finish;
        // Runs on the global coroutine runner, and StartTask ends at once; after that the scene is
        // driven only by the callbacks set above.
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestResInfoMd5((resURL, md5) =>
        {
            ABUpdateMgr.CheckUpdate(resURL, md5);
        }));
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_co);
        m_co = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(WaitTimeOut());
        yield break;
    }

    IEnumerator RequestResInfoMd5(Action<string,string> onCompelte)
    {
        var platUrl = NetConfig.GetBaseUrl() + "Version/HotFixUpdateInfo";
        var data = new JsonObject(JsonNode.Type.TABLE);
        data.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);
        var dataStr = data.ToString();
        Debug.Log("请求资源配置MD5 post data : " + dataStr);
        var www = new WWW(platUrl, Encoding.UTF8.GetBytes(dataStr));
        yield return www;
        // On a transport error the retry button restarts this coroutine with the same callback,
        // with no limit on retries.
        if (!string.IsNullOrEmpty(www.error))
        {
            MessageBoxHelper.HandleErr(www.error, null, () =>
            {
                GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestResInfoMd5(onCompelte));
            });
            www.Dispose();
        }
        else
        {
            var json = new JsonObject(www.text);
            www.Dispose();
            // The response counts as failed if ErrorMsg is present or ResInfoMd5 is missing; the
            // server text is shown when present, otherwise a fallback message.
            if (json.HasField("ErrorMsg") || !json.HasField("ResInfoMd5"))
            {
                string errMsg = json.HasField("ErrorMsg") ? json["ErrorMsg"].str : "未知错误";
                MessageBoxHelper.HandleErr(errMsg, null, () =>
                {
                    GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestResInfoMd5(onCompelte));
                });
            }
            else
            {
                string md5 = json["ResInfoMd5"].str;
                var resURL = json["ResUrl"].str;
                Debug.LogFormat("服务器资源配置文件md5:{0} resURL:{1}", md5,resURL);
                onCompelte?.Invoke(resURL,md5);
            }
        }
    }

    /// <summary>
    /// 完成
    /// </summary>
    public void LoadOver()
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_co);
    }

    private void CheckLocalResFinish(long totalSize)
    {
        // A zero total means nothing to download, so the task asks the scene to skip; other totals
        // wait for progress reports.
        if (totalSize == 0)
        {
            OnSkipTask();
        }
    }

    private void DwonProgress(long proSize, long totalSize)
    {
        if (totalSize == 0)
        {
            return;
        }

        // Integer percent, rounded down: 3,000 of 12,000 bytes gives 25.
        var progress = (int)(100 * proSize / totalSize);
        OnProgress(progress);
        SetLoadingLb(proSize, totalSize);

        // Restarting the timer here means the timeout only fires after TimeOut seconds with no
        // progress.
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_co);
        m_co = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(WaitTimeOut());
    }

    private void DownFinish()
    {
        OnProgress(0);
        OnSetLoadingLb(LanguageModel.GetLabel(345));
    }

    private void Finish()
    {
        // Reporting 100 lets the scene's bar reach 100, which starts the next task.
        OnProgress(100);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_co);
    }
 
    private void SetLoadingLb(long proSize, long totalSize)
    {
        string sizeDes = string.Empty;
        // Totals of 10 MB or more are shown in whole megabytes with M, smaller ones in kilobytes:
        // 5,242,880 bytes is 5 MB, so it takes the KB branch with 5120 as the total.
        var totalSizeM = (int)(totalSize / 1024/1024);
        if (totalSizeM >= 10)
        {
            sizeDes = LanguageModel.GetLabel(343, new string[] { (proSize / 1024/1024).ToString(),(totalSize / 1024/1024).ToString() });
            sizeDes += "M";
            
        }
        else
        {
            sizeDes = LanguageModel.GetLabel(343, new string[] { (proSize / 1024).ToString(), (totalSize / 1024).ToString() });
            sizeDes += "KB";
        }

        OnSetLoadingLb(sizeDes);
    }

    IEnumerator WaitTimeOut()
    {
        // Closes any open message box, then shows label 342 in an OK-only box if the coroutine is
        // not killed within TimeOut seconds.
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MessageBoxUI);
        yield return new WaitForSeconds(TimeOut);
        MessageBoxParam messageBoxParam = new MessageBoxParam();
        messageBoxParam.content = LanguageModel.GetLabel(342);
        messageBoxParam.type = MessageBoxType.MB_Ok;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, new object[] { messageBoxParam });
    }
}
