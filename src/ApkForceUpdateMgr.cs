/*
 * Asks the server whether the installed app version must be replaced, then downloads and installs
 * the new APK. CheckApkForceUpdate posts the version name and channel; on a positive answer it
 * stores the download URL, the expected MD5 and the store-link flag in static fields. ProcessDown
 * reads those fields, so it should run only after a check has reported an update. The new version
 * is either opened as a store page, or fetched in a coroutine, MD5-checked, written under
 * ApkBufFloder and passed to APKInstallHelper.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using TinyJSON;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class ApkForceUpdateMgr
{
    public static string RequestURL
    {
        get
        {
            return NetConfig.GetBaseUrl() + "Version/GetVersionInfo";
        }
    }
    public static string ApkBufFloder;

    static Action<float> m_onProgress;
    static Action<string> m_onComplete;
    static string m_url;
    static string m_apkMD5;
    static bool m_bLink2Store;

    static ApkForceUpdateMgr()
    {
        // Downloaded APKs go into their own subfolder of persistentDataPath, so ClearBufAPK can
        // remove them all with one recursive delete.
        ApkBufFloder = Path.Combine(Application.persistentDataPath,"ApkForceUpdate");
    }

    public static void ClearBufAPK()
    {
        if(Directory.Exists(ApkBufFloder))
        {
            Directory.Delete(ApkBufFloder,true);
        }
    }

    /// <summary>
    /// OnNeedForceUpdate receives (request succeeded, error text, update needed); the third value
    /// is null whenever the first is false.
    /// </summary>
    public static void CheckApkForceUpdate(Action<bool,string,bool?> OnNeedForceUpdate)
    {
        var json = new JsonObject(JsonNode.Type.TABLE);
        json.AddField("Version", Singleton<AppConfig>.Instance.versionName);
        json.AddField("Channel", (int)Singleton<AppConfig>.Instance.channel);
        string data = json.ToString();
        Debug.LogFormat("[ApkForceUpdateMgr]CheckApkForceUpdate post data {0}", data);

        HttpRequest req = new HttpRequest();
        req.Request(RequestURL, data, (responseJson,err) =>
        {
            if (!string.IsNullOrEmpty(err))
            {
                if(OnNeedForceUpdate != null)
                {
                    OnNeedForceUpdate(false, err, null);
                }
            }
            else
            {
                Debug.Log("[ApkForceUpdateMgr]CheckApkForceUpdate recv data : " + responseJson);
                var response = new JsonObject(responseJson);
                // A reply without bNeedUpdate is treated as a server-side failure, and its
                // ErrorMsg field is passed on as the error.
                if (!response.HasField("bNeedUpdate"))
                {
                    if (OnNeedForceUpdate != null)
                    {
                        OnNeedForceUpdate(false, response["ErrorMsg"].str, null);
                    }
                    return;
                }

                bool bForceUpdate = response["bNeedUpdate"].b;
                if (bForceUpdate)
                {
                    m_url = response["UpdateUrl"].str;
                    m_apkMD5 = response["ApkMd5"].str;
                    m_bLink2Store = response["bLink2Store"].b;
                }
                if (OnNeedForceUpdate != null)
                {
                    OnNeedForceUpdate(true, null, bForceUpdate);
                }
            }
        });
    }

    public static void ProcessDown(Action<string, float> OnProgress)
    {
        // With the store flag set, the URL is only opened and nothing is downloaded or installed
        // here.
        if(m_bLink2Store)
        {
            Application.OpenURL(m_url);
        }
        else
        {
            GlobalCoroutine.Instance.PlayCoroutine(ProcessDownIE(OnProgress));
        }
    }

    static IEnumerator ProcessDownIE(Action<string, float> OnProgress)
    {
        string url = m_url;

        WWW www = new WWW(url);
        // Progress is polled once per second, so OnProgress gets at most one report per second,
        // each with a null error, while the download runs.
        while (!www.isDone)
        {
            if (OnProgress != null)
            {
                OnProgress(null, www.progress);
            }
            yield return new WaitForSeconds(1.0f);
        }

        if (!string.IsNullOrEmpty(www.error))
        {
            if (OnProgress != null)
            {
                OnProgress(www.error, www.progress);
            }
        }
        else
        {
            // The saved file takes the last segment of the URL as its name, so a URL ending in
            // "game.apk" is written as ApkBufFloder/game.apk.
            string apkName = Path.GetFileName(url);
            string md5 = MemoryUtil.GetBytesMD5(www.bytes);
            // The whole downloaded body is hashed and must match the ApkMd5 string from the check
            // exactly; on a mismatch nothing is written and no install starts.
            if (md5 != m_apkMD5)
            {
                if (OnProgress != null)
                {
                    OnProgress("下载出错", www.progress);
                }
            }
            else
            {
                if (OnProgress != null)
                {
                    // Completion (1.0) is reported before the file is written and the installer is
                    // started, and the install result is ignored.
                    OnProgress(null, 1.0f);
                }
                string savePath = Path.Combine(ApkBufFloder, apkName);
                string dir = Path.GetDirectoryName(savePath);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(savePath, www.bytes);
                APKInstallHelper.InstallAPK(savePath);
            }
        }
    }
}
