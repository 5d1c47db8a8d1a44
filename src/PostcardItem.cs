/*
 * Defines postcard records that share an instance uid and a postcardType tag. Each subclass stands
 * for one card kind and adds its own theme and friend fields. The abstract base constructor calls
 * SetPostcardType, so each subclass stamps its own tag at construction and no caller sets it by
 * hand. Each subclass offers a static Create that builds an instance and fills its fields; plot
 * cards reuse theme to carry the plot index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public abstract class PostcardItem
{
    /// <summary>
    /// 实例标识
    /// </summary>
    public long uid;
    /// <summary>
    /// 单据类型
    /// </summary>
    public PostcardType postcardType;

    /// <summary>
    /// C# dispatches this virtual call to the subclass override before the subclass constructor
    /// body runs. Overrides must therefore only assign the tag and not read state that subclass
    /// constructors set.
    /// </summary>
    public PostcardItem()
    {
        SetPostcardType();
    }

    protected abstract void SetPostcardType();
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class NormalPostcardItem : PostcardItem
{
    /// <summary>
    /// 主题额度标识
    /// </summary>
    public int theme;
    /// <summary>
    /// 好友类型
    /// </summary>
    public FriendType frdType;
    /// <summary>
    /// 完整图片标识
    /// </summary>
    public List<int> cardLayerList;

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Normal;
    }

    /// <summary>
    /// Always gives cardLayerList a list. Null or no layers yield an empty one; otherwise the
    /// layers are copied in the given order, e.g. Create(7, 2, t, 3, 1) stores [3, 1].
    /// </summary>
    public static NormalPostcardItem Create(long uid, int theme, FriendType frdType, params int[] layers)
    {
        NormalPostcardItem item = new NormalPostcardItem();
        item.uid = uid;
        item.theme = theme;
        item.cardLayerList = new List<int>();
        if (layers != null)
        {
            item.cardLayerList.AddRange(layers);
        }
        item.frdType = frdType;
        return item;
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class AreaPostcardItem : PostcardItem
{
    public int theme;

    /// <summary>
    /// 好友类型
    /// </summary>
    public FriendType frdType;

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Area;
    }

    public static AreaPostcardItem Create(long uid, int theme, FriendType frdType)
    {
        AreaPostcardItem item = new AreaPostcardItem();
        item.uid = uid;
        item.theme = theme;
        item.frdType = frdType;

        return item;
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class PlotPostcardItem : PostcardItem
{
    public int theme;
    
    /// <summary>
    /// 好友类型
    /// </summary>
    public FriendType friendType;

    /// <summary>
    /// Runs after the base constructor has already set postcardType to Plot. Create then replaces
    /// this None default with the friend type it is given.
    /// </summary>
    public PlotPostcardItem()
    {
        friendType = FriendType.None;
    }

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Plot;
    }

    /// <summary>
    /// Stores plotIdx in theme, so theme on a plot card carries the plot index passed here.
    /// </summary>
    public static PlotPostcardItem Create(long uid, FriendType type, int plotIdx)
    {
        PlotPostcardItem plotItem = new PlotPostcardItem();
        plotItem.uid = uid;
        plotItem.friendType = type;
        plotItem.theme = plotIdx;
        return plotItem;
    }
}
    
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class PlantPostcardItem : PostcardItem
{
    public int theme;

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Plant;
    }

    public static PlantPostcardItem Create(long uid, int theme)
    {
        PlantPostcardItem item = new PlantPostcardItem();
        item.uid = uid;
        item.theme = theme;

        return item;
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SpritePostcardItem : PostcardItem
{
    /// <summary>
    /// 跟header id
    /// </summary>
    public int theme;
    
    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Sprite;
    }

    public static SpritePostcardItem Create(long uid, int theme)
    {
        SpritePostcardItem item = new SpritePostcardItem();
        item.uid = uid;
        item.theme = theme;
        
        return item;
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class MapTTPostcardItem : PostcardItem
{
    /// <summary>
    /// A key only this card kind carries; Create sets it together with theme and friend type.
    /// </summary>
    public MapTTType mapType;
    
    public int theme;

    /// <summary>
    /// 好友类型
    /// </summary>
    public FriendType friendType;
    
    protected override void SetPostcardType()
    {
        postcardType = PostcardType.MapTT;
    }

    public static MapTTPostcardItem Create(long uid, MapTTType mapType, int theme, FriendType frdType)
    {
        MapTTPostcardItem item = new MapTTPostcardItem();
        item.uid = uid;
        item.mapType = mapType;
        item.theme = theme;
        item.friendType = frdType;

        return item;
    }
}
