/*
 * Brings the downloaded AssetBundles in line with the server's resource list. CheckUpdate compares
 * the MD5 of the local ResUpdateInfo.json with the expected server value. On a mismatch, a
 * coroutine fetches the server list, verifies it, stores it and diffs it against the local list to
 * build a download queue. Each bundle that downloads and verifies is saved and appended to the
 * local list, and the list file is rewritten. When the downloaded byte count reaches the queued
 * total, FinishAll initializes ABManager, raises onAllFinish and resets state; DownNMAB fetches
 * deferred bundles one at a time on demand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;

namespace ZENRIREN.ABHotUpdate
{
    [LuaCallCSharp]
    [Hotfix]
    public class ABUpdateMgr
    {
        /// <summary>
        /// Called with the total byte size queued for download once the diff is done, or with 0
        /// when nothing needs downloading. It is not called when CheckUpdate finds the local list
        /// already current.
        /// </summary>
        public static Action<long> onCheckLocalResFinish;

        /// <summary>
        /// Receives (bytes downloaded so far, total bytes queued) after each verified bundle is
        /// saved.
        /// </summary>
        public static Action<long, long> onDownProgress;

        public static Action onAllFinish;

        static long m_downTotalSize;
        static long m_downSize;
        static Coroutine m_checkUpdateCo;
        static ABUpdateInfo m_abUpdateInfo;
        static Queue<ABInfo> m_updateInfoQueue;

        static string m_svrResInfoMD5;
        static string m_resDownUrl;

        static ABUpdateMgr()
        {
            m_updateInfoQueue = new Queue<ABInfo>();
            ABMainThreadEventProxy.AddUpdateEvent(Update);
        }

        /// <summary>
        /// Stops the running check coroutine, clears the helper queues and the download queue, and
        /// zeroes the byte counters. The server MD5, the base URL and m_abUpdateInfo are left
        /// unchanged.
        /// </summary>
        public static void Clear()
        {
            ABMainThreadEventProxy.KillCoroutine(m_checkUpdateCo);
            m_checkUpdateCo = null;
            ABMainThreadEventProxy.Clear();
            ABSave.Clear();
            ABDownload.Clear();
            m_updateInfoQueue.Clear();
            m_downSize = 0;
            m_downTotalSize = 0;
        }

        static void Update()
        {

        }

        //资源更新
        public static void CheckUpdate(string resUrl,string resinfoMd5)
        {
            // Clear runs first so that a check started while another is in progress does not mix
            // old queue entries or counters into the new one.
            Clear();
            m_svrResInfoMD5 = resinfoMd5;
            m_resDownUrl = resUrl;
            string root = ABConfig.GetCurPlatformABDownRootPath();
            string abUpdateInfoPath = Path.Combine(root, "ResUpdateInfo.json");
            string abInfoMd5 = FileUtility.GetFileMd5(abUpdateInfoPath);
            // Matching MD5s are taken to mean the local list already equals the server list, so
            // nothing is downloaded.
            if (abInfoMd5 == m_svrResInfoMD5)
            {
                FinishAll();
            }
            else
            {
                m_checkUpdateCo = ABMainThreadEventProxy.PlayCoroutine(CheckUpdateCoroutine());
            }
        }

        static IEnumerator CheckUpdateCoroutine()
        {
            //文件加载锁定1秒，防止出现获取不全的问题
            yield return new WaitForSeconds(1.0f);
            string target = ABConfig.GetCurPlatformABDownRootPath();
            Debug.Log("[ABUpdateMgr]down to path : " + target);

            string downUrl = GetDownUrl("ResUpdateInfo.json");
            // The server list is stored under a separate name. That way the local
            // ResUpdateInfo.json keeps describing what is on disk until bundles are actually
            // downloaded.
            string abUpdateInfoTargetPath = Path.Combine(target, "ResUpdateInfoSvr.json");
            ABDownload.Down(downUrl, (byte[] bytes) =>
            {
                ABMainThreadEventProxy.AddEvent(() => {
                    string md5 = MemoryUtil.GetBytesMD5(bytes);
                    // A corrupted or mismatched list restarts the whole coroutine, one-second wait
                    // included, with no retry limit.
                    if(md5 != m_svrResInfoMD5)
                    {
                        Debug.LogErrorFormat("配置文件MD5校验不通过 svr:{0} down:{1}",m_svrResInfoMD5,md5);
                        ABMainThreadEventProxy.PlayCoroutine(CheckUpdateCoroutine());
                        return;
                    }

                    string parentDir = Path.GetDirectoryName(abUpdateInfoTargetPath);
                    if (!Directory.Exists(parentDir))
                    {
                        Directory.CreateDirectory(parentDir);
                    }

                    File.WriteAllBytes(abUpdateInfoTargetPath, bytes);
                    FinishDownUpdateConfig();
                });
                
            }, null);
        }

        static void FinishDownUpdateConfig()
        {
            string downSvrPath = ABConfig.GetDownUpdateInfoSvrPath();
            var svrInfo = ABCommon.GetABUpdateInfo(downSvrPath);
            // An unreadable server list restarts from CheckUpdate, which clears state and compares
            // the MD5s again.
            if(svrInfo == null)
            {
                Debug.LogError("[ABUpdateMgr]FinishDownUpdateConfig svrInfo is null");
                CheckUpdate(m_resDownUrl,m_svrResInfoMD5);
                return;
            }
            ComprareSvrLocalUpdateInfo(svrInfo);
        }

        static void ComprareSvrLocalUpdateInfo(ABUpdateInfo svrInfo)
        {
            string localUpdateInfoPath = ABConfig.GetDownUpdateInfoPath();
            m_abUpdateInfo = ABCommon.GetABUpdateInfo(localUpdateInfoPath);
            if (m_abUpdateInfo == null)
            {
                m_abUpdateInfo = new ABUpdateInfo();
            }
            // The header fields come from the server, and absInfo is rebuilt below from the server
            // entries, so local entries no longer listed on the server are dropped.
            m_abUpdateInfo.timestamp = svrInfo.timestamp;
            m_abUpdateInfo.platform = svrInfo.platform;
            m_abUpdateInfo.lastWriteTime = svrInfo.lastWriteTime;

            m_updateInfoQueue.Clear();
            List<ABInfo> localList = new List<ABInfo>();
            for (int i = 0; i < svrInfo.absInfo.Count; i++)
            {
                var item = svrInfo.absInfo[i];
                // Entries already in the local list (by ABInfo's equality) and SA entries are kept
                // without downloading. Of the rest, an NMust bundle is downloaded again only when
                // an older copy exists at its save path. Otherwise it is recorded as present and
                // fetched later by DownNMAB, which looks it up in this list. Every other type is
                // queued.
                if (!m_abUpdateInfo.absInfo.Contains(item) && item.assetType != AssetsType.SA)
                {
                    if(item.assetType == AssetsType.NMust)
                    {
                        string savePath = ABConfig.GetDownSavePath(item);
                        if (File.Exists(savePath))
                        {
                            m_updateInfoQueue.Enqueue(item);
                        }
                        else
                        {
                            localList.Add(item);
                        }
                    }
                    else
                    {
                        m_updateInfoQueue.Enqueue(item);
                    }
                }
                else
                {
                    localList.Add(item);
                }
            }

            m_abUpdateInfo.absInfo = localList;
            // The total is the sum of the queued sizes; for example, two bundles of 100 and 250
            // bytes give 350. DownFinish finishes only when the downloaded sum equals this
            // exactly.
            m_downTotalSize = 0;
            foreach (var item in m_updateInfoQueue)
            {
                m_downTotalSize += item.size;
            }

            if (onCheckLocalResFinish != null)
            {
                onCheckLocalResFinish(m_downTotalSize);
            }

            Debug.LogFormat("总共需要更新AssetBundle数量 : {0}",m_updateInfoQueue.Count);

            if (m_updateInfoQueue.Count == 0)
            {
                FinishAll();
            }
            else
            {
                ProcessDown();
            }
        }

        static void ProcessDown()
        {
            // A download is started for every queued entry in this loop without waiting for
            // earlier ones. info is declared inside the loop, so each callback captures its own
            // entry.
            while (m_updateInfoQueue.Count > 0)
            {
                var info = m_updateInfoQueue.Dequeue();
                if (info.assetType == AssetsType.SA)
                {
                    continue;
                }
                string downUrl = GetDownUrl(info.relativePath);
                ABDownload.Down(downUrl, (bytes) =>
                {
                    DownFinish(info, bytes);
                }, null);
            }
        }

        static void DownFinish(ABInfo info, byte[] bytes)
        {
            // A bundle counts toward progress only after its bytes match the listed MD5 and ABSave
            // reports the write as done.
            if (info.md5 == MemoryUtil.GetBytesMD5(bytes))
            {
                string path = ABConfig.GetDownSavePath(info);
                ABSave.Save(path, bytes, () =>
                {
                    ABMainThreadEventProxy.AddEvent(() => {
                        if (info != null)
                        {
                            m_downSize += info.size;
                            m_abUpdateInfo.absInfo.Add(info);
                            // The local list is rewritten after every bundle, so a later check
                            // finds the bundles already saved in it and does not queue them again.
                            SaveABUpdateInfo(m_abUpdateInfo);
                            if (onDownProgress != null)
                            {
                                onDownProgress(m_downSize, m_downTotalSize);
                            }

                            // When each size is counted once, the sum reaches the total only after
                            // the last queued bundle is saved.
                            if (m_downSize == m_downTotalSize)
                            {
                                FinishAll();
                            }
                        }
                    });
                });
            }
            else
            {
                // A failed check puts the entry back and calls ProcessDown, which drains the queue
                // again and restarts the download, with no retry limit.
                m_updateInfoQueue.Enqueue(info);
                ProcessDown();
                Debug.LogErrorFormat("DownFinish md5 verify failed!!!{0}",info.relativePath);
            }
        }

        public static void DownNMAB(string relativePath,Action onComplete)
        {
            try
            {
                // m_abUpdateInfo is loaded from disk when no update check has filled it in this
                // session.
                if (m_abUpdateInfo == null)
                {
                    m_abUpdateInfo = ABCommon.GetABUpdateInfo(ABConfig.GetDownUpdateInfoPath());
                }
                // If no entry has this path, Find returns null and the next line throws. The catch
                // below still calls onComplete, so onComplete marks the end of the attempt, not
                // success.
                ABInfo abInfo = m_abUpdateInfo.absInfo.Find((ABInfo info) => { return info.relativePath == relativePath; });
                string downUrl = GetDownUrl(abInfo.relativePath);
                // Exceptions raised later inside this callback are outside the try. An MD5
                // mismatch retries by calling DownNMAB again.
                ABDownload.Down(downUrl, (bytes) =>
                {
                    string path = ABConfig.GetDownSavePath(abInfo);
                    if(abInfo.md5 == MemoryUtil.GetBytesMD5(bytes))
                    {
                        ABSave.Save(path, bytes, () =>
                        {
                            ABMainThreadEventProxy.AddEvent(() => {
                                if (onComplete != null)
                                {
                                    onComplete();
                                }
                            });
                        });
                    }
                    else
                    {
                        DownNMAB(relativePath, onComplete);
                        Debug.LogErrorFormat("DownNMAB md5 verify failed!!!{0}", relativePath);
                    }
                    
                }, null);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("[ABUpdateMgr]DownNMAB path : {0}, err : {1}", relativePath, e);
                if (onComplete != null)
                {
                    onComplete();
                }
            }
        }

        static void SaveABUpdateInfo(ABUpdateInfo info)
        {
            string path = ABConfig.GetCurPlatformABDownRootPath();
            string abUpdateInfoPath = Path.Combine(path, "ResUpdateInfo.json");

            // Pretty-printed JSON is written to ResUpdateInfo.json under the download root, the
            // same file whose MD5 CheckUpdate compares with the server value.
            string json = JsonUtility.ToJson(info,true);
            string parentDir = Path.GetDirectoryName(abUpdateInfoPath);
            if (!Directory.Exists(parentDir))
            {
                Directory.CreateDirectory(parentDir);
            }
            File.WriteAllText(abUpdateInfoPath, json);
        }

        static void FinishAll()
        {
            Debug.Log("all update ab finished !!!");
            // ABManager.Init runs before onAllFinish is raised; Clear runs after it and resets the
            // counters and queues.
            ABManager.Init();
            if (onAllFinish != null)
            {
                onAllFinish();
            }
            Clear();
        }

        static string GetDownUrl(string relativePath)
        {
            // This is plain concatenation, so resUrl must end with a path separator: base "res/"
            // and "a/b.ab" give "res/a/b.ab".
            string url = m_resDownUrl + relativePath;
            return url;
        }
    }
}
