/*
 * Keeps an index of assets and bundles read from the downloaded update info, and loads bundles and
 * assets from it either synchronously or through coroutines run by ABMainThreadEventProxy. Init
 * fills m_abInfoDic and m_assetInfoDic, and each load then goes from asset path to bundle relative
 * path to bundle, loading dependency bundles first. Opened bundles are cached in m_abLoadedDic,
 * and loaded assets are cached in m_assetLoadedDic, grouped by bundle. Each tag lists the bundles
 * loaded under it, and a bundle's tagCount counts those tags, so UnloadAssetByTag frees a bundle
 * only when no tag holds it. m_abLockList marks bundles whose async file load is running, so they
 * are not opened twice.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;

namespace ZENRIREN.ABHotUpdate
{
    /// <summary>
    /// AB包管理类
    /// 1.ab包资源缓存
    /// 2.提供加载资源的所有方法
    /// </summary>
    [Hotfix]
    [LuaCallCSharp(GenFlag.No)]
    public class ABManager
    {
        /// <summary>
        /// 资源信息字典
        /// </summary>
        private static Dictionary<string, AssetInfo> m_assetInfoDic;
        
        /// <summary>
        /// ab包信息字典
        /// </summary>
        private static Dictionary<string, ABInfo> m_abInfoDic;

        /// <summary>
        /// ab包标签
        /// </summary>
        private static Dictionary<string, List<string>> m_abTagDic;
        
        /// <summary>
        /// ab包加载缓存
        /// </summary>
        private static Dictionary<string, AssetBundleWrap> m_abLoadedDic;
        
        /// <summary>
        /// 资源加载缓存
        /// </summary>
        private static Dictionary<string, Dictionary<string, Object>> m_assetLoadedDic;

        /// <summary>
        /// 加载ab包锁缓存
        /// </summary>
        private static List<string> m_abLockList;

        /// <summary>
        /// 是否初始化完成
        /// </summary>
        public static bool isReady
        {
            get
            {
                return m_isReady;
            }
            // Only Init sets this, and it sets it to true before reading the update info, so the
            // flag is true even when no info was found.
            private set
            {
                m_isReady = value;
            }
        }

        static bool m_isReady = false;

        /// <summary>
        /// 默认 tag
        /// </summary>
        public const string DefaultTag = "default";

        /// <summary>
        /// ab包加载 wrap
        /// </summary>
        [Hotfix]
        class AssetBundleWrap
        {
            /// <summary>
            /// unity ab包资源
            /// </summary>
            public AssetBundle assetBundle;

            /// <summary>
            /// tag 资源索引
            /// </summary>
            public int tagCount;

            /// <summary>
            /// ab相对路径
            /// </summary>
            public string relativePath;

            /// <summary>
            /// tagCount starts at zero; SetABTag raises it once for each distinct tag, and
            /// UnloadAssetByTag lowers it.
            /// </summary>
            public AssetBundleWrap()
            {
                tagCount = 0;
            }
        }

        /// <summary>
        /// Every cache starts empty, so all methods can run before Init, but their lookups then
        /// find nothing and return null or false.
        /// </summary>
        static ABManager()
        {
            m_assetInfoDic = new Dictionary<string, AssetInfo>();
            m_abInfoDic = new Dictionary<string, ABInfo>();
            m_abTagDic = new Dictionary<string, List<string>>();
            m_abLoadedDic = new Dictionary<string, AssetBundleWrap>();
            m_assetLoadedDic = new Dictionary<string, Dictionary<string, Object>>();
            m_abLockList = new List<string>();
        }


        /// <summary>
        /// ab包资源初始化
        /// </summary>
        public static void Init()
        {
            // Loading never checks this flag; a load works only once the dictionaries below have
            // been filled.
            isReady = true;
            string abDownUpdatePath = ABConfig.GetDownUpdateInfoPath();

            // If this returns null, both index dictionaries keep their current contents and
            // nothing new becomes loadable.
            ABUpdateInfo dlc_abUpdateInfo = ABCommon.GetABUpdateInfo(abDownUpdatePath);
            if (dlc_abUpdateInfo != null)
            {
                for (int i = 0; i < dlc_abUpdateInfo.absInfo.Count; i++)
                {
                    ABInfo abInfo = dlc_abUpdateInfo.absInfo[i];
                    // Keyed by the bundle's relative path; a later entry with the same path
                    // replaces an earlier one.
                    m_abInfoDic[abInfo.relativePath] = abInfo;
                    for (int j = 0; j < abInfo.assetsInfo.Length; j++)
                    {
                        AssetInfo assetInfo = abInfo.assetsInfo[j];
                        // Each asset's bundleRelativePath links back to a key of m_abInfoDic; if
                        // an asset path is listed twice, the bundle read last wins.
                        m_assetInfoDic[assetInfo.assetPath] = assetInfo;
                    }
                }
            }
        }

        /// <summary>
        /// 卸载所有ab资源
        /// </summary>
        public static void UnloadAllAsset()
        {
            // Unloads every bundle and its loaded objects, including ones not tracked here;
            // m_abTagDic is cleared too, so later loads count tags afresh.
            AssetBundle.UnloadAllAssetBundles(true);
            
            // The index dictionaries from Init are kept, so assets can be loaded again without
            // calling Init a second time.
            m_assetLoadedDic.Clear();
            m_abLoadedDic.Clear();
            m_abTagDic.Clear();
        }

        /// <summary>
        /// 卸载某个标签的资源
        /// </summary>
        /// <param name="tag"></param>
        public static void UnloadAssetByTag(string tag)
        {
            // An unknown tag, or one already unloaded, makes this a no-op.
            if (!m_abTagDic.ContainsKey(tag))
            {
                return;
            }

            List<string> absList = m_abTagDic[tag];

            // The tag is removed before its bundles are released, so a second call with the same
            // tag returns at once.
            m_abTagDic.Remove(tag);

            for (int i = 0; i < absList.Count; i++)
            {
                string relativePath = absList[i];
                // Bundles that are no longer cached, for example after UnloadAllAsset, are
                // skipped.
                if (m_abLoadedDic.ContainsKey(relativePath))
                {
                    AssetBundleWrap wrap = m_abLoadedDic[relativePath];
                    // Example: a bundle loaded under "default" and "battle" has tagCount 2.
                    // Unloading "battle" drops it to 1 and keeps the bundle; unloading "default"
                    // then drops it to 0 and releases it.
                    wrap.tagCount--;

                    Debug.Log(wrap.relativePath + "卸载 资源剩余引用 : " + wrap.tagCount);

                    if (wrap.tagCount == 0)
                    {
                        //释放ab包资源
                        m_abLoadedDic.Remove(relativePath);
                        m_assetLoadedDic.Remove(relativePath);
                        // Unload(false) frees the bundle but leaves objects already loaded from it
                        // alive; the cached references are dropped above, so the next LoadAsset
                        // opens the bundle again.
                        wrap.assetBundle.Unload(false);
                    }
                }
            }

            Debug.Log("卸载ab资源 tag : " + tag);
        }

        /// <summary>
        /// 是否是Assets/ResourcesAssetBundle目录下的资源
        /// </summary>
        public static bool IsABAsset(string assetPath)
        {
            // Keys are asset paths exactly as written in the update info, so this is false for
            // every path before Init.
            return m_assetInfoDic.ContainsKey(assetPath);
        }

        /// <summary>
        /// 指定资源是否已经被加载
        /// </summary>
        public static bool IsAssetLoaded(string assetPath)
        {
            // This is true only when the asset is cached and the stored object is not null or
            // destroyed, since Unity's == treats destroyed objects as null.
            Object obj = QueryAssetLoaded(assetPath);
            return obj != null;
        }

        /// <summary>
        /// 获取文件夹下所有资源定位
        /// </summary>
        static public List<string> GetDirectoryAllAssets(string path)
        {
            // Only the query is lowercased, and keys are matched by substring anywhere in the
            // path, not only as a prefix; an empty path matches every key.
            path = path.ToLower();
            List<string> keyList = new List<string>(m_assetInfoDic.Keys);
            // Walking backwards lets RemoveAt drop entries without skipping the one that moves
            // into the freed index.
            for (int i = keyList.Count - 1; i >= 0; i--)
            {
                string key = keyList[i];
                if (!key.Contains(path))
                {
                    keyList.RemoveAt(i);
                }
            }
            // The result is a new list, so callers may change it without touching the index.
            return keyList;
        }

        /// <summary>
        /// 资源从属ab包信息
        /// </summary>
        public static ABInfo QueryAssetABInfo(string assetPath)
        {
            // Returns null if the asset is unknown or if its bundle is missing from the bundle
            // index.
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }

            AssetInfo assetInfo = m_assetInfoDic[assetPath];
            string relativePath = assetInfo.bundleRelativePath;
            if (!m_abInfoDic.ContainsKey(relativePath))
            {
                return null;
            }

            return m_abInfoDic[relativePath];
        }

        /// <summary>
        /// 查询资源缓存
        /// </summary>
        private static Object QueryAssetLoaded(string assetPath)
        {
            // The lookup goes asset path → bundle path → that bundle's loaded assets → this asset;
            // a miss at any level returns null.
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }
            
            AssetInfo assetInfo = m_assetInfoDic[assetPath];
            string relativePath = assetInfo.bundleRelativePath;
            if (!m_assetLoadedDic.ContainsKey(relativePath))
            {
                return null;
            }

            Dictionary<string, Object> allAssetDic = m_assetLoadedDic[relativePath];
            if (!allAssetDic.ContainsKey(assetPath))
            {
                return null;
            }

            return allAssetDic[assetPath];
        }

        /// <summary>
        /// 加载ab包中的资源
        /// </summary>
        /// <param name="assetPath"></param>
        /// <returns></returns>
        public static T LoadAsset<T>(string assetPath,string tag = DefaultTag) where T : Object
        {
            // Yields null both when loading fails and when the loaded object is not a T.
            Object o = LoadAsset(assetPath, tag);
            return o as T;
        }

        /// <summary>
        /// 加载ab包中的资源
        /// </summary>
        /// <param name="assetPath"></param>
        /// <returns></returns>
        public static Object LoadAsset(string assetPath,string tag = DefaultTag)
        {
            // A cache hit skips file access; a miss, or a cached object that has been destroyed,
            // loads the asset from the bundle again.
            Object obj = QueryAssetLoaded(assetPath);
            if (obj == null)
            {
                Object o = LoadAssetFromFile(assetPath, tag);
                return o;
            }
            return obj;
        }

        /// <summary>
        /// 加载ab包中的资源
        /// </summary>
        /// <param name="assetPath"></param>
        /// <returns></returns>
        private static Object LoadAssetFromFile(string assetPath, string tag)
        {
            if(!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }

            //根据资源路径 查询ab包路径
            AssetInfo assetInfo = m_assetInfoDic[assetPath];
            string abPath = assetInfo.bundleRelativePath;
            // LoadBundle records the tag on this bundle and its dependencies even if the asset is
            // then not found in it.
            AssetBundleWrap wrap = LoadBundle(abPath, tag);
            if (wrap == null)
            {
                return null;
            }

            // Builds the name the bundle stores, e.g. "ui/a.prefab" becomes
            // "Assets/ResourcesAssetBundle/ui/a.prefab"; the Replace turns Windows separators from
            // Path.Combine into '/'.
            string assetResourceFilePath = Path.Combine("Assets/ResourcesAssetBundle", assetPath).Replace('\\', '/');
            // A name the bundle lacks returns null without calling LoadAsset.
            if (!wrap.assetBundle.Contains(assetResourceFilePath))
            {
                return null;
            }

            //加载资源
            Object obj = wrap.assetBundle.LoadAsset(assetResourceFilePath);
            // Cached under the asset's bundle, so UnloadAssetByTag can drop it together with that
            // bundle.
            SetAssetDic(assetPath, obj);

            return obj;
        }

        /// <summary>
        /// 加载ab包
        /// </summary>
        /// <param name="abPath"></param>
        /// <returns></returns>
        private static AssetBundleWrap LoadBundle(string abPath, string tag)
        {
            // The lowercased path is used for every lookup below, for the recursion and for the
            // lock check.
            abPath = abPath.ToLower();

            if(!m_abInfoDic.ContainsKey(abPath))
            {
                return null;
            }

            string flagPath = abPath;
            // While an async coroutine is opening this bundle, the sync path gives up and returns
            // null, so the sync LoadAsset also yields null.
            if (m_abLockList.Contains(flagPath))
            {
                Debug.LogError("[ABManager]LoadBundle ab is loading async!!! path : " + abPath);
                return null;
            }

            ABInfo abInfo = m_abInfoDic[abPath];
            // Dependencies are loaded recursively, before this bundle and under the same tag.
            // Their results are ignored, so a failed dependency does not stop this bundle from
            // loading.
            if (abInfo.dependentBundles != null && abInfo.dependentBundles.Length > 0)
            {
                for (int i = 0; i < abInfo.dependentBundles.Length; i++)
                {
                    string relativePath = abInfo.dependentBundles[i];
                    string abDependentsPath = relativePath;
                    LoadBundle(abDependentsPath, tag);
                }
            }

            //加载ab包
            AssetBundleWrap abWrap = null;
            // A cached bundle is reused, but it still passes through SetABTag so the new tag holds
            // it.
            if (m_abLoadedDic.ContainsKey(abPath))
            {
                abWrap = m_abLoadedDic[abPath];
            }
            else
            {
                // This can be null; SetABTag ignores a null wrap and the caller sees the failure.
                abWrap = LoadBundleFromFile(abInfo);
            }

            SetABTag(tag, abWrap);

            return abWrap;
        }

        /// <summary>
        /// 加载AB包
        /// </summary>
        /// <param name="abInfo"></param>
        /// <returns></returns>
        private static AssetBundleWrap LoadBundleFromFile(ABInfo abInfo)
        {
            AssetBundle ab = null;

            string relativePath = abInfo.relativePath;
            // SA bundles are read through ABStreamAssets using a path from ABConfig; all other
            // bundles come from the platform's download folder.
            if (abInfo.assetType == AssetsType.SA)
            {
                ab = ABStreamAssets.Load(ABConfig.GetSARelativePath(relativePath));
            }
            else
            {
                string rootpath = ABConfig.GetCurPlatformABDownRootPath();
                string filePath = Path.Combine(rootpath, relativePath);
                // The sync path never downloads, so a missing downloaded file is logged and the
                // load fails.
                if (!File.Exists(filePath))
                {
                    Debug.LogErrorFormat("[ABManager]LoadBundleFromFile 同步加载文件不存在 : {0}", relativePath);
                    return null;
                }
                ab = AssetBundle.LoadFromFile(filePath);
            }

            // A failed open caches nothing, so a later call tries the file again.
            if (ab != null)
            {
                //添加到ab包缓存中
                AssetBundleWrap abWrap = new AssetBundleWrap();
                abWrap.assetBundle = ab;
                abWrap.relativePath = relativePath;

                // Keyed by the bundle's own relative path, the same key that LoadBundle and
                // UnloadAssetByTag look up.
                m_abLoadedDic[relativePath] = abWrap;
                return abWrap;
            }

            return null;
        }

        #region 加载资源 异步
        /// <summary>
        /// 加载ab资源 异步
        /// </summary>
        /// <param name="assetPath">资源文件路径</param>
        /// <param name="onCallback">加载完成回调</param>
        public static Coroutine LoadAssetAsync<T>(string assetPath, Action<T> onCallback, string tag = DefaultTag) where T : Object
        {
            // Adapts Action<T> to the Action<Object> the coroutine expects; the caller receives
            // null when loading fails or the object is not a T.
            void OnAssetCallback(Object obj)
            {
                if (onCallback != null)
                {
                    onCallback(obj as T);
                }
            }
            return ABMainThreadEventProxy.PlayCoroutine(LoadAssetAsyncCoroutine(assetPath, OnAssetCallback, tag));
        }

        /// <summary>
        /// 加载ab资源 异步
        /// </summary>
        /// <param name="assetPath">资源文件路径</param>
        /// <param name="onCallback">加载完成回调</param>
        public static Coroutine LoadAssetAsync(string assetPath, Action<Object> onCallback, string tag = DefaultTag)
        {
            // onCallback may be null; the load still runs and fills the caches.
            return ABMainThreadEventProxy.PlayCoroutine(LoadAssetAsyncCoroutine(assetPath, onCallback, tag));
        }

        /// <summary>
        /// 加载资源 协程
        /// </summary>
        /// <param name="assetPath"></param>
        /// <param name="onCallback"></param>
        /// <returns></returns>
        static IEnumerator LoadAssetAsyncCoroutine(string assetPath, Action<Object> onCallback,string tag)
        {
            if (!m_assetLoadedDic.ContainsKey(assetPath))
            {
                //加载ab
                yield return ABMainThreadEventProxy.PlayCoroutine(LoadAssetFileAsync(assetPath, tag));
            }

            // The callback runs once with whatever the cache holds after the loading step, which
            // is null if any step failed.
            Object obj = QueryAssetLoaded(assetPath);
            if (onCallback != null)
            {
                onCallback(obj);
            }
        }

        /// <summary>
        /// 异步从文件加载资源
        /// </summary>
        /// <param name="assetPath"></param>
        /// <returns></returns>
        static IEnumerator LoadAssetFileAsync(string assetPath,string tag)
        {
            // An unknown asset ends the coroutine without loading anything, so the caller's
            // callback gets null.
            if(!m_assetInfoDic.ContainsKey(assetPath))
            {
                yield break;
            }
           
            //根据资源路径 查询ab包路径
            AssetInfo assetInfo = m_assetInfoDic[assetPath];
            string abPath = assetInfo.bundleRelativePath;
            // Waits for the bundle and all its dependencies; LoadBundleAysnc records the tag.
            yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleAysnc(abPath,tag));

            // If no wrap was cached, opening the bundle failed and there is nothing to load from.
            if (!m_abLoadedDic.ContainsKey(abPath))
            {
                yield break;
            }

            AssetBundleWrap wrap = m_abLoadedDic[abPath];
            string assetResourceFilePath = Path.Combine("Assets/ResourcesAssetBundle", assetPath).Replace('\\', '/');
            AssetBundle ab = wrap.assetBundle;
            // Logs the missing name, then every name in the bundle, to help compare the paths.
            if (!ab.Contains(assetResourceFilePath))
            {
                Debug.LogError(ab.name +  " not find asset :" + assetResourceFilePath);
                string[] name =  ab.GetAllAssetNames();
                for(int i = 0;i < name.Length;i++)
                {
                    Debug.Log(name[i]);
                }
                yield break;
            }

            //加载资源
            AssetBundleRequest assetBundleRequest = ab.LoadAssetAsync(assetResourceFilePath);
            // Yielding the request suspends the coroutine until Unity finishes the load.
            yield return assetBundleRequest;

            // The request's asset may be null, and null is then cached.
            SetAssetDic(assetPath, assetBundleRequest.asset);
        }

        /// <summary>
        /// 更新资源加载缓存
        /// </summary>
        /// <param name="assetPath"></param>
        /// <param name="asset"></param>
        static void SetAssetDic(string assetPath, Object asset)
        {
            // Only indexed assets are cached, because the bundle key comes from their AssetInfo.
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return;
            }

            //根据资源路径 查询ab包路径
            AssetInfo assetInfo = m_assetInfoDic[assetPath];
            string bundleName = assetInfo.bundleRelativePath;
            // Each bundle gets its own inner dictionary, created on first use, so unloading a
            // bundle drops all its assets with a single Remove.
            if (!m_assetLoadedDic.ContainsKey(bundleName))
            {
                m_assetLoadedDic[bundleName] = new Dictionary<string, Object>();
            }

            Dictionary<string, Object> allAsset = m_assetLoadedDic[bundleName];
            allAsset[assetPath] = asset;
        }

        /// <summary>
        /// 加载ab包
        /// </summary>
        /// <param name="abPath"></param>
        /// <returns></returns>
        public static IEnumerator LoadBundleAysnc(string abPath, string tag)
        {
            // A path not in the index ends the coroutine with nothing loaded and no tag recorded.
            if (m_abInfoDic.ContainsKey(abPath))
            {
                ABInfo abInfo = m_abInfoDic[abPath];
                //加载依赖
                if (abInfo.dependentBundles != null && abInfo.dependentBundles.Length > 0)
                {
                    for (int i = 0; i < abInfo.dependentBundles.Length; i++)
                    {
                        string relativePath = abInfo.dependentBundles[i];
                        string abDependentsPath = relativePath;
                        // Dependencies are awaited one at a time, each under the same tag and each
                        // loading its own dependencies first.
                        yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleAysnc(abDependentsPath,tag));
                    }
                }

                // An already-cached bundle is not opened again, but it still gets the tag below.
                if (!m_abLoadedDic.ContainsKey(abPath))
                {
                    yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleFromFileAysnc(abInfo));
                }

                // If the file load failed no entry exists here, so the tag is not recorded and
                // callers see the bundle as absent.
                if (!m_abLoadedDic.ContainsKey(abPath))
                {
                    yield break;
                }
                AssetBundleWrap wrap = m_abLoadedDic[abPath];
                SetABTag(tag, wrap);
            }
        }

        /// <summary>
        /// 加载AB包
        /// </summary>
        /// <param name="abInfo"></param>
        /// <returns></returns>
        static IEnumerator LoadBundleFromFileAysnc(ABInfo abInfo)
        {
            string relativePath = abInfo.relativePath;

            // The lock list makes a second coroutine for the same bundle wait a frame at a time
            // until the first releases the lock, then end; callers read the result from
            // m_abLoadedDic.
            if(m_abLockList.Contains(relativePath))
            {
                while (m_abLockList.Contains(relativePath))
                {
                    yield return null;
                }
                yield break;
            }

            //锁定ab包
            m_abLockList.Add(relativePath);

            AssetBundle ab = null;
            if (abInfo.assetType == AssetsType.SA)
            {
                // The callback stores the opened bundle, and yielding the returned value waits for
                // ABStreamAssets to finish.
                yield return ABStreamAssets.LoadAsync(ABConfig.GetSARelativePath(relativePath), (AssetBundle ass) => { ab = ass; });
            }
            else
            {
                //http 下载好的文件路径
                string http_filePath = Path.Combine(ABConfig.GetCurPlatformABDownRootPath(), abInfo.relativePath);
                // If the downloaded file is missing, the coroutine waits for its download and then
                // opens the same path.
                if(!File.Exists(http_filePath))
                {
                    yield return DownAssetsAB(relativePath);
                }

                // Opens the file asynchronously; assetBundle is read only after the yield, when
                // the request is done.
                AssetBundleCreateRequest createRequest = AssetBundle.LoadFromFileAsync(http_filePath);
                yield return createRequest;
                ab = createRequest.assetBundle;
            }

            // A null bundle is not cached, but the lock is still released afterwards, so any
            // waiting coroutines can end.
            if (ab != null)
            { 
                //添加到ab包缓存中
                AssetBundleWrap abWrap = new AssetBundleWrap();
                abWrap.assetBundle = ab;
                abWrap.relativePath = relativePath;

                m_abLoadedDic[relativePath] = abWrap;
            }
            //解锁ab包
            m_abLockList.Remove(relativePath);
        }

        /// <summary>
        /// 下载资源
        /// </summary>
        static Coroutine DownAssetsAB(string abPath,System.Action omComplete = null)
        {
            // Returns the coroutine handle, so the caller can yield on it to wait for the
            // download.
            return ABMainThreadEventProxy.PlayCoroutine(DownAssetsCoroutine(abPath,omComplete));
        }

        /// <summary>
        /// 下载资源
        /// </summary>
        static IEnumerator DownAssetsCoroutine(string abPath,System.Action omComplete = null)
        {
            // A bundle path missing from the index ends the coroutine at once, and omComplete is
            // not called.
            if (m_abInfoDic.ContainsKey(abPath))
            {
                ABInfo abInfo = m_abInfoDic[abPath];
                // The flag is set by DownNMAB's completion callback, and the loop below checks it
                // once per frame.
                bool isDown = false;
                ABUpdateMgr.DownNMAB(abInfo.relativePath, () =>
                {
                    //下载完成
                    isDown = true;
                });
                while(!isDown)
                {
                    yield return null;
                }

                // omComplete runs only after the download callback has fired.
                if(omComplete != null)
                {
                    omComplete.Invoke();
                }
            }
        }

        /// <summary>
        /// 设置ab包标签缓存
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="wrap"></param>
        private static void SetABTag(string tag, AssetBundleWrap wrap)
        {
            // A null or empty tag is stored as DefaultTag, so such bundles are released by
            // UnloadAssetByTag(DefaultTag).
            if (string.IsNullOrEmpty(tag))
            {
                tag = DefaultTag;
            }

            if (wrap != null)
            {
                if (!m_abTagDic.ContainsKey(tag))
                {
                    m_abTagDic[tag] = new List<string>();
                }
                List<string> tagList = m_abTagDic[tag];
                // A tag counts each bundle once, so loading two assets from bundle X under
                // "default" leaves X with tagCount 1.
                if (tagList.Contains(wrap.relativePath))
                {
                    return;
                }
                tagList.Add(wrap.relativePath);
                // tagCount equals the number of tag lists holding this bundle path, which is what
                // UnloadAssetByTag counts down.
                wrap.tagCount++;

                Debug.Log(wrap.relativePath + " 资源引用 : " + wrap.tagCount);
            }
        }
        #endregion
    }
}
