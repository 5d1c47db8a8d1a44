/*
 * Loads icon textures from Texture/Icon/, trying a .png, then a .jpg, then the default icon, and
 * derives item icon paths from item ids. Each loaded texture whose icon name appears in
 * IconPerfrct's table is recorded in m_texSizeDic with its configured size, which GetTexSize later
 * returns. The static constructor subscribes to SceneChangeStart, so this size cache is emptied on
 * every scene change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class IconManager
{
    public const string ICON_PATH = "Texture/Icon/";
    public const string DEFAULT_ICON = "Default/icon_defualt.png";
    public const string LOADING_ICON = "Default/Loading_icon.png";

    /// <summary>
    /// Keyed by texture instance. Textures with no configured size are absent and read as
    /// Vector2.zero.
    /// </summary>
    static Dictionary<Texture, Vector2> m_texSizeDic = new Dictionary<Texture, Vector2>();

    static IconManager()
    {
        MsgManager.AddListner(MsgDef.SceneChangeStart, SceneChangeStart);
    }

    private static void SceneChangeStart(Hashtable param)
    {
        m_texSizeDic.Clear();
    }

    /// <summary>
    /// 加载指定名字的资源
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static Texture LoadIcon(string name)
    {
        Texture get_texture = null;

        string path = ICON_PATH + name;
        string path_png = path + ".png";
        get_texture = ResourcesMgr.LoadAsset<Texture>(path_png);
        if (get_texture == null)
        {
            string path_jpg = path + ".jpg";
            get_texture = ResourcesMgr.LoadAsset<Texture>(path_jpg);
            if (get_texture == null)
            {
                // This fallback still goes through SetTexPrefect with the requested name, so a
                // configured size attaches to the default texture.
                get_texture = ResourcesMgr.LoadAsset<Texture>(ICON_PATH + DEFAULT_ICON);
                Debug.LogErrorFormat("[IconManager]LoadIcon {0} path is not found!",path);
            }
        }

        SetTexPrefect(name, get_texture);

        return get_texture;
    }

    public static Texture LoadIconAsync(string name, Action<Texture> callback)
    {
        string path = ICON_PATH + name;
        string path_png = path + ".png";
        // The loading placeholder is returned at once. The callback later receives the png, else
        // the jpg, else the default icon.
        ResourcesMgr.LoadAssetAsync<Texture>(path_png, (Texture png) =>
        {
            if (png != null)
            {
                SetTexPrefect(name, png);

                if (callback != null)
                {
                    callback(png);
                }

            }
            else
            {
                string path_jpg = path + ".jpg";
                ResourcesMgr.LoadAssetAsync<Texture>(path_jpg, (Texture jpg) =>
                {
                    if (jpg != null)
                    {
                        SetTexPrefect(name, jpg);

                        if (callback != null)
                        {
                            callback(jpg);
                        }
                    }
                    else if (callback != null)
                    {
                        // The default icon is loaded only when a callback will receive it, and it
                        // gets no size entry.
                        var texture = ResourcesMgr.LoadAsset<Texture>(ICON_PATH + DEFAULT_ICON);
                        callback(texture);
                    }
                });
            }
        });

        var defaultTex = ResourcesMgr.LoadAsset<Texture>(ICON_PATH + LOADING_ICON);

        return defaultTex;
    }

    static void SetTexPrefect(string name, Texture texture)
    {
        Dictionary<string, Vector2> map = IconPerfrct.GetDictionary();
        if (map.ContainsKey(name))
        {
            // Indexer assignment overwrites any earlier size for the same texture instead of
            // throwing.
            m_texSizeDic[texture] = map[name];
        }
    }
    /// <summary>
    /// 加载指定id的资源
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static Texture LoadIcon(int gid)
    {
        // Invalid ids return null without calling the loaders.
        if (!ItemModel.IsValidGid(gid))
            return null;

        return LoadIcon(GetItemIconName(gid));
    }

    public static Texture LoadIconAsync(int gid, Action<Texture> callback)
    {
        if (!ItemModel.IsValidGid(gid))
            return null;

        return LoadIconAsync(GetItemIconName(gid), callback);
    }

    /// <summary>
    /// 获取物品的图标名字
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static string GetItemIconName(int gid)
    {
        var type = ItemModel.GetTypeByGid(gid);

        if (type == ItemType.SMALLITEM)
        {
            // Small items use the SmallItemType value equal to the gid, inside the SmallItem
            // folder.
            var smallType = (SmallItemType)gid;
            return "SmallItem/" + smallType.ToString() + "_" + gid;
        }

        // Other types use the type name as both folder and prefix: a type named T with gid 1001
        // gives T/T_1001, loaded as Texture/Icon/T/T_1001.png.
        var typeStr = type.ToString();
        return typeStr + "/" + typeStr + "_" + gid;
    }


    public static Vector2 GetTexSize(Texture tex)
    {
        if (tex == null)
        {
            return Vector2.zero;
        }

        if (m_texSizeDic.ContainsKey(tex))
        {
            Vector2 size = m_texSizeDic[tex];
            return size;
        }
        return Vector2.zero;
    }


}
