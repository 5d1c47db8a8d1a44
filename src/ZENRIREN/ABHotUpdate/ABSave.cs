/*
 * Queues file writes from any caller and performs them in order on one background thread started
 * on first use of the class. Save adds an entry under m_lock. The worker loop takes one entry per
 * pass, creates the target directory if needed, writes the bytes and then runs the entry's
 * callback on that worker thread. Clear discards writes that have not started yet.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace ZENRIREN.ABHotUpdate
{
    [LuaCallCSharp]
    [Hotfix]
    public class ABSave
    {
        private static Thread m_thread;
        private static bool m_running;

        /// <summary>
        /// The queue and lock are created before the thread starts, so SaveProcess never sees them
        /// unset.
        /// </summary>
        static ABSave()
        {
            m_lock = new object();
            m_saveQueue = new Queue<SaveInfo>();
            m_thread = new Thread(SaveProcess);
            m_running = true;
            m_thread.Start();
        }

        public static void Clear()
        {
            // Only pending entries are dropped; a write the worker has already dequeued still
            // completes and calls its callback.
            lock (m_lock)
            {
                m_saveQueue.Clear();
            }
        }

        public static void Save(string path,byte[] bytes,Action onCmplete)
        {
            SaveInfo info = new SaveInfo();
            info.path = path;
            info.bytes = bytes;
            info.onComplete = onCmplete;
            lock (m_lock)
            {
                m_saveQueue.Enqueue(info);
            }
        }

        static object m_lock;
        static Queue<SaveInfo> m_saveQueue;

        [Hotfix]
        private class SaveInfo
        {
            public string path;
            public byte[] bytes;
            public Action onComplete;
        }

        static void SaveProcess()
        {
            while (m_running)
            {
                try
                {
                    SaveInfo info = null;
                    lock (m_lock)
                    {
                        // Only the dequeue holds the lock, so callers of Save never wait on disk
                        // I/O.
                        if (m_saveQueue.Count > 0)
                        {
                            info = m_saveQueue.Dequeue();
                        }
                    }

                    if (info != null)
                    {
                        string dir = Path.GetDirectoryName(info.path);
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        File.WriteAllBytes(info.path, info.bytes);

                        if (info.onComplete != null)
                        {
                            // The callback runs on the worker thread, not on the thread that
                            // called Save.
                            info.onComplete();
                        }
                    }

                    // One write per pass plus this pause means 50 queued files take at least 500
                    // ms.
                    Thread.Sleep(10);
                }
                catch(Exception e)
                {
                    // A failed write's entry is already dequeued, so it is lost without its
                    // callback, and the loop moves on.
                    if(e is ThreadAbortException)
                    {
                        Debug.Log("[ABSave]存储线程正常关闭");
                    }
                    else
                    {
                        Debug.LogError(e);
                    }
                }
            }
        }
    }
}
