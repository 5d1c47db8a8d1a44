/*
 * Runs the app-package force-update step. It asks ApkForceUpdateMgr whether an update is needed
 * and skips the task when none is. Otherwise it shows a prompt whose confirm button starts the
 * download and feeds its progress to the scene. A failed check or download shows a delayed error
 * box whose retry callback repeats that same step.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 强更任务
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class ForceUpdateTask : ILoadingTask
{
    public System.Action OnSkipTask
    {
        get;
        set;
    }

    public System.Action<int> OnProgress
    {
        get;
        set;
    }

    public System.Action<string> OnSetLoadingLb
    {
        get;
        set;
    }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(403));

        CheckUpdate();
        yield break;
    }

    private void CheckUpdate()
    {
        ApkForceUpdateMgr.CheckApkForceUpdate((succ, err, needUpdate) =>
        {
            if (succ)
            {
                if (needUpdate == true)
                {
                    MessageBoxHelper.HandleLog(LanguageModel.GetLabel(401), LanguageModel.GetLabel(402), false, () =>
                    {
                        ProceeDown();
                    }, null);
                }
                else
                {
                    OnSkipTask();
                }
            }
            else
            {
                MessageBoxHelper.HandleErrDelay(LanguageModel.GetLabel(376), null, () => CheckUpdate(), 3f);
            }
        });
    }

    /// <summary>
    /// 下载更新
    /// </summary>
    void ProceeDown()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(400));
        ApkForceUpdateMgr.ProcessDown((err, progress) =>
        {
            if (string.IsNullOrEmpty(err))
            {
                Debug.Log(progress);
                // Progress is scaled by 99, so a value of 1.0 gives 99, which stays below the 100
                // the scene needs before it moves to the next task.
                OnProgress((int)(progress *99));
            }
            else
            {
                MessageBoxHelper.HandleErrDelay(LanguageModel.GetLabel(376), null, () => ProceeDown(), 3f);
            }
        });
    }
}
