using System;
using System.Collections.Generic;
using UnityEngine;
using CSProto;
using XLua;

/// <summary>
/// 花篮模型
/// The flowers gathered in the garden (PlayerData.flowerBasketData). Gathering adds to it
/// (OutdoorModel), plant research and sprite feeding take from it; GetAllFlowerReq reloads it from
/// the server. The "Fake" readers subtract the flowers that lie dropped in the sprite scene
/// (SpriteCompoundData.flowerSceneDic) and are not yet eaten, so the counts shown there are what is
/// still free to use.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class FlowerBasketModel
{
    /// <summary>
    /// 获取所有花朵产生结果
    /// </summary>
    public static event Action<bool, string> OnGetAllPlantFlower;

    /// <summary>
    /// The reply handler is registered once, the first time any member of this class is touched.
    /// </summary>
    static FlowerBasketModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetAllFlower_Ret>(GetAllFlowerRet);
    }

    private static FlowerBasketData basket
    {
        get { return Singleton<PlayerData>.Instance.flowerBasketData; }
    }

    #region net
    /// <summary>
    /// 请求花篮中所有的花
    /// </summary>
    public static void GetAllFlowerReq()
    {
        C2S_Msg_GetAllFlower_Req req = new C2S_Msg_GetAllFlower_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success the basket is rebuilt from the server list (a null list leaves it empty); on
    /// failure it keeps what it held. Listeners are told either way.
    /// </summary>
    private static void GetAllFlowerRet(int cmd, S2C_Msg_GetAllFlower_Ret ret)
    {
        if (ret.bSucc)
        {
            basket.Clear();
            if (ret.GoodsList != null)
            {
                for (int i = 0, imax = ret.GoodsList.Count; i < imax; i++)
                {
                    Proto_GoodsItem goods = ret.GoodsList[i];
                    if (goods.Count > 0)
                    {
                        basket.Add(PlantFlowerItem.Create(goods.Gid, goods.Count));
                    }
                }
            }
            basket.Sort();
        }
        else
        {
            Debug.Log("获取花篮信息失败！" + ret.ErrorMsg);
        }

        if (OnGetAllPlantFlower != null)
        {
            OnGetAllPlantFlower(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region data
    /// <summary>
    /// Adds num flowers of gid (num may be negative). A pile that falls to zero or below leaves the
    /// basket; taking from a gid the basket does not hold does nothing.
    /// </summary>
    public static void AddFlowerCount(int gid, int num)
    {
        if (!ItemModel.IsValidGid(gid) || num == 0)
        {
            return;
        }
        PlantFlowerItem item = basket.Find(gid);
        if (item == null)
        {
            if (num > 0)
            {
                basket.Add(PlantFlowerItem.Create(gid, num));
                basket.Sort();
            }
            return;
        }
        item.AddCount(num);
        if (item.count <= 0)
        {
            basket.Remove(item);
        }
    }

    /// <summary>
    /// Puts the item's flowers into the basket (a null item is ignored). The item itself is not
    /// kept, so the caller may go on using it.
    /// </summary>
    public static void AddPlantFlower(PlantFlowerItem item)
    {
        if (item == null)
        {
            return;
        }
        AddFlowerCount(item.gid, item.count);
    }

    public static void AddPlantFlower(int gid, int count)
    {
        AddFlowerCount(gid, count);
    }

    public static void AddPlantFlowerList(List<PlantFlowerItem> list)
    {
        if (list == null)
        {
            return;
        }
        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            AddPlantFlower(list[i]);
        }
    }

    /// <summary>
    /// Takes the whole pile of gid out of the basket and returns it; null when there is none.
    /// </summary>
    public static PlantFlowerItem RemovePlantFlower(int gid)
    {
        PlantFlowerItem item = basket.Find(gid);
        if (item != null)
        {
            basket.Remove(item);
        }
        return item;
    }

    /// <summary>
    /// Whether the basket holds at least count flowers of gid.
    /// </summary>
    public static bool CanReduceFlower(int gid, int count)
    {
        PlantFlowerItem item = basket.Find(gid);
        return item != null && item.count >= count;
    }

    /// <summary>
    /// The basket's own pile of gid (changing it changes the basket), or null.
    /// </summary>
    public static PlantFlowerItem GetFlowerByGid(int gid)
    {
        return basket.Find(gid);
    }

    /// <summary>
    /// A copy of the pile of gid less the flowers of that gid lying in the sprite scene, or null
    /// when the basket has none of it. The count may come out as zero.
    /// </summary>
    public static PlantFlowerItem GetFlowerByGidFake(int gid)
    {
        PlantFlowerItem item = basket.Find(gid);
        if (item == null)
        {
            return null;
        }
        PlantFlowerItem fake = item.Clone() as PlantFlowerItem;
        fake.count = Mathf.Max(0, item.count - GetSceneFlowerCount(gid));
        return fake;
    }

    /// <summary>
    /// The basket's piles that hold flowers, as the basket's own items.
    /// </summary>
    public static List<PlantFlowerItem> GetFlowerList()
    {
        List<PlantFlowerItem> list = new List<PlantFlowerItem>();
        List<PlantFlowerItem> all = basket.GetList();
        for (int i = 0, imax = all.Count; i < imax; i++)
        {
            if (all[i].count > 0)
            {
                list.Add(all[i]);
            }
        }
        return list;
    }

    /// <summary>
    /// Copies of every pile, so callers may change them freely. bFake subtracts the flowers lying
    /// in the sprite scene (as GetFlowerByGidFake); bIgnoreEmpty leaves out piles with nothing
    /// left.
    /// </summary>
    public static List<PlantFlowerItem> GetAllPlantFlower(bool bFake, bool bIgnoreEmpty)
    {
        List<PlantFlowerItem> list = new List<PlantFlowerItem>();
        List<PlantFlowerItem> all = basket.GetList();
        for (int i = 0, imax = all.Count; i < imax; i++)
        {
            PlantFlowerItem item = all[i].Clone() as PlantFlowerItem;
            if (bFake)
            {
                item.count = Mathf.Max(0, item.count - GetSceneFlowerCount(item.gid));
            }
            if (bIgnoreEmpty && item.count <= 0)
            {
                continue;
            }
            list.Add(item);
        }
        return list;
    }

    private static int GetSceneFlowerCount(int gid)
    {
        Dictionary<int, int> flowerSceneDic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        int count;
        if (flowerSceneDic != null && flowerSceneDic.TryGetValue(gid, out count))
        {
            return count;
        }
        return 0;
    }
    #endregion
}
