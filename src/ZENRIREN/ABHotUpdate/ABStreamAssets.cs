/*
 * Loads AssetBundles from StreamingAssets through StreamingAssetsLoader, either synchronously or
 * as a coroutine, and unwraps the WWW it returns. Both paths give null when the loader returns no
 * WWW; the async form still calls onComplete with that null.
 */
using UnityEngine;
using System;
using XLua;

namespace ZENRIREN.ABHotUpdate
{
    [LuaCallCSharp]
    [Hotfix]
    public class ABStreamAssets
    {
        public static AssetBundle Load(string path)
        {
            WWW owner = StreamingAssetsLoader.Load(path);
            if (owner != null)
            {
                return owner.assetBundle;
            }
            return null;
        }

        public static Coroutine LoadAsync(string path, System.Action<AssetBundle> onComplete)
        {
            return StreamingAssetsLoader.LoadAsync(path, (WWW owner) => {
                AssetBundle ab = null;
                if(owner != null)
                {
                    ab = owner.assetBundle;
                }
                if(onComplete != null)
                {
                    onComplete(ab);
                }
            });
        }
    }
}
