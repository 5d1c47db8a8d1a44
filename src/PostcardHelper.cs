/*
 * Builds a GameObject for a postcard, picking a builder by postcardType and handing the result to
 * onComplete. Normal, Area and MapTT cards load a prefab through ResourcesMgr, clone it, and set
 * up its friend component. Plot, Plant and Sprite cards are new objects with a UITexture whose
 * icon loads afterwards. A null item, an unknown type, a subclass mismatch or a failed prefab load
 * all end without calling onComplete.
 */
using DG.Tweening;
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class PostcardHelper
{
    #region 资源加载路径
    public const string RolePath = "Postcard/Role/";
    #endregion

    /// <summary>
    /// Width 1000 and height 700.
    /// </summary>
    public static readonly Vector2 Size = new Vector2(1000, 700);

    /// <summary>
    /// Depth given to the UITexture of icon-based postcards once their icon has loaded.
    /// </summary>
    private const int DefaultDepth = 1000;
    public static void GetPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        if (item == null)
        {
            // Returns silently here; onComplete is never invoked.
            return;
        }
        // Each branch expects the item to be the matching PostcardItem subclass, which the builder
        // checks with an as cast.
        if (item.postcardType == PostcardType.Normal)
        {
            GetNormalPostcardObj(item, onComplete);
        }
        else if (item.postcardType == PostcardType.Area)
        {
            GetAreaPostcardObj(item, onComplete);
        }
        else if (item.postcardType == PostcardType.Plot)
        {
            GetPlotPostcardObj(item, onComplete);
        }
        else if (item.postcardType == PostcardType.Plant)
        {
            GetPlantPostcardObj(item, onComplete);
        }
        else if (item.postcardType == PostcardType.Sprite)
        {
            GetSpritePostcardObj(item, onComplete);
        }
        else if (item.postcardType == PostcardType.MapTT)
        {
            GetMapTTPostcardObj(item, onComplete);
        }
        else
        {
            Debug.LogErrorFormat("[PostcardHelper]GetPostcardObj postcard type is invalidate : {0}", item.postcardType);
        }
    }

    private static void GetNormalPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        NormalPostcardItem postcard = item as NormalPostcardItem;
        // The as cast yields null when postcardType and the item's actual class disagree, so the
        // mismatch is logged and no object is built.
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetNormalPostcardObj postcard is null");
            return;
        }
        string path = GetNormalPostcardPrefabPath(postcard.theme);

        // The callback runs when loading finishes, so onComplete is called later and only if the
        // prefab exists.
        ResourcesMgr.LoadAssetAsync<GameObject>(path, go =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetNormalPostcardObj : {0} is null", path);
                return;
            }
            GameObject obj = UnityEngine.Object.Instantiate(go);
            // Copying the prefab name drops the "(Clone)" suffix that Instantiate adds.
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            PostcardConfig config = obj.GetComponent<PostcardConfig>();
            config.SetFriend(postcard.frdType);

            //调整图层顺序
            for (int i = 0; i < postcard.cardLayerList.Count; i++)
            {
                // Layer i of cardLayerList drives the child of scale_root named i+1, and the loop
                // stops at the first missing child, so extra entries are ignored. For example,
                // with theme 3 and list [2, 0, 5], child "1" loads Postcard/Normal/3/2, child "2"
                // is cleared, and child "3" loads Postcard/Normal/3/5.
                Transform trans = obj.transform.ExChild("scale_root").Find((i + 1).ToString());
                if (trans == null)
                {
                    break;
                }
                int layerIndex = postcard.cardLayerList[i];
                // Layer value 0 means the layer is left empty rather than loading an icon.
                if (layerIndex == 0)
                {
                    trans.ExSetIconNull();
                }
                else
                {
                    string layerIconPath = GetNormalPostcardIconPath(postcard.theme, layerIndex);
                    trans.ExSetIconPrefectAsync(layerIconPath);
                }
            }
            if (onComplete != null)
            {
                onComplete(obj);
            }
        });
    }

    private static void GetAreaPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        AreaPostcardItem postcard = item as AreaPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetAreaPostcardObj postcard is null");
            return;
        }
        string path = GetAreaPostcardPrefabPath(postcard.theme);

        ResourcesMgr.LoadAssetAsync<GameObject>(path, go =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetAreaPostcardObj : {0} is null", path);
                return;
            }
            GameObject obj = UnityEngine.Object.Instantiate(go);
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            PostcardConfig config = obj.GetComponent<PostcardConfig>();
            config.SetFriend(postcard.frdType);

            if (onComplete != null)
            {
                onComplete(obj);
            }
        });
    }

    private static void GetPlotPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        PlotPostcardItem postcard = item as PlotPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetPlotPostcardObj postcard is null");
            return;
        }
        // Named from the friend type and theme, e.g. plot_postcard_X_4 where X is the FriendType
        // name.
        GameObject obj = new GameObject(string.Format("plot_postcard_{0}_{1}", postcard.friendType.ToString(), postcard.theme));
        string path = GetPlotPostcardIconPath(postcard.friendType, postcard.theme);

        UITexture tex = obj.AddComponent<UITexture>();
        // The icon loads asynchronously. The depth is applied only in its callback, and only if
        // the UITexture still exists by then; Unity's overloaded null check reports destroyed
        // components as null.
        obj.transform.ExSetIconPrefectAsync(path, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });
        // Called at once, before the icon has arrived, so the receiver gets an object whose
        // texture is still loading.
        if (onComplete != null)
        {
            onComplete(obj);
        }
    }

    public static void GetPlantPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        PlantPostcardItem postcard = item as PlantPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetPlantPostcardObj postcard is null");
            return;
        }
        // Same pattern as the plot postcard, keyed only by theme.
        GameObject obj = new GameObject(string.Format("plant_postcard_{0}", postcard.theme));
        string path = GetPlantPostcardIconPath(postcard.theme);

        UITexture tex = obj.AddComponent<UITexture>();
        obj.transform.ExSetIconPrefectAsync(path, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });
        if (onComplete != null)
        {
            onComplete(obj);
        }
    }
    public static void GetSpritePostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        SpritePostcardItem postcard = item as SpritePostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetSpritePostcardObj postcard is null");
            return;
        }
        // Same pattern as the plot postcard, keyed only by theme.
        GameObject obj = new GameObject(string.Format("sprite_postcard_{0}", postcard.theme));
        string path = GetSpritePostcardIconPath(postcard.theme);

        UITexture tex = obj.AddComponent<UITexture>();
        obj.transform.ExSetIconPrefectAsync(path, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });
        if (onComplete != null)
        {
            onComplete(obj);
        }
    }

    public static void GetMapTTPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        MapTTPostcardItem postcard = item as MapTTPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetMapTTPostcardObj postcard is null");
            return;
        }
        // The path depends on both the map type and the theme.
        string path = GetMapTTPostcardPrefabPath(postcard.mapType, postcard.theme);
        ResourcesMgr.LoadAssetAsync<GameObject>(path, go =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetMapTTPostcardObj : {0} is null", path);
                return;
            }

            GameObject obj = UnityEngine.Object.Instantiate(go);
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            // Uses MapTTPostcard instead of PostcardConfig, and takes friendType rather than
            // frdType.
            MapTTPostcard config = obj.GetComponent<MapTTPostcard>();
            config.SetFriend(postcard.friendType);

            if (onComplete != null)
            {
                onComplete(obj);
            }
        });
    }

    public static string GetNormalPostcardPrefabPath(int theme)
    {
        // For example, theme 5 gives Prefab/Postcard/Normal/postcard_5.prefab.
        return string.Format("Prefab/Postcard/Normal/postcard_{0}.prefab", theme);
    }

    public static string GetNormalPostcardIconPath(int theme, int layer)
    {
        return string.Format("Postcard/Normal/{0}/{1}", theme, layer);
    }

    public static string GetAreaPostcardPrefabPath(int theme)
    {
        return string.Format("Prefab/Postcard/Area/postcard_area_{0}.prefab", theme);
    }

    public static string GetMapTTPostcardPrefabPath(MapTTType mapType, int theme)
    {
        // The map type number appears twice. For example, map type 2 with theme 7 gives
        // Prefab/Postcard/MapTT/2/maptt_2_7.prefab.
        return string.Format("Prefab/Postcard/MapTT/{0}/maptt_{0}_{1}.prefab", (int)mapType, theme);
    }
    
    public static string GetPlotPostcardIconPath(FriendType type, int plotIdx)
    {
        // FriendType.ToString gives the enum member name, or the number when the value has no
        // name.
        return string.Format("Postcard/Plot/{0}/{1}", type.ToString(), plotIdx.ToString());
    }

    public static string GetPlantPostcardIconPath(int theme)
    {
        return string.Format("Postcard/Plant/{0}", theme.ToString());
    }

    public static string GetSpritePostcardIconPath(int theme)
    {
        return string.Format("Postcard/Sprite/{0}", theme.ToString());
    }
}
