using System;
using UnityEngine;
using CSProto;
using XLua;

/// <summary>
/// 行李/桌面模型
/// The role's luggage (PlayerData.luggage: food, luck, two tools) and the desk beside it
/// (PlayerData.table: two food, two luck, four tools). Goods move between the package and their
/// fixed slots with Swap, which tells the server through SetLuggageGoods / SetTableInfo.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class LuggageDeskModel
{
    /// <summary>
    /// The reply handlers are registered once, the first time any member of this class is touched.
    /// </summary>
    static LuggageDeskModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_SetLuggageGoods_Ret>(SetLuggageGoodsRet);
        NetManager.Instance.AddListener<S2C_Msg_SetTableInfo_Ret>(SetTableInfoRet);
    }

    #region 查询
    /// <summary>
    /// No food is packed in the luggage nor laid on the desk: the role has nothing to take out,
    /// which the scenes show as the "put food" notice.
    /// </summary>
    public static bool IsFoodEmpty()
    {
        if (IsLuggageHaveFood())
        {
            return false;
        }
        return Singleton<PlayerData>.Instance.table.GetVaildGoodsListByType(ItemType.Food).Count == 0;
    }

    /// <summary>
    /// The luggage's food slot holds food, which the role needs to go out travelling.
    /// </summary>
    public static bool IsLuggageHaveFood()
    {
        return Singleton<PlayerData>.Instance.luggage.HaveFood();
    }
    #endregion

    #region 交换
    /// <summary>
    /// Puts one piece of the package goods gid into slot index of the luggage (bLuggage) or of the
    /// desk; what the slot held goes back to the package. Permanent goods are never used up, so
    /// they neither leave the package nor return to it. Nothing happens when the package lacks the
    /// goods, the index is outside the slots or the slot is for another kind of goods. The server
    /// is told the new slot content.
    /// </summary>
    public static void Swap(int gid, int index, bool bLuggage)
    {
        GoodsItem goods = PackageModel.GetGoodsItemByGid(gid);
        if (goods == null || !goods.IsValid())
        {
            Debug.LogError("[LuggageDeskModel]Swap package has no goods " + gid);
            return;
        }

        GoodsItem old = GetSlot(index, bLuggage);
        if (old == null)
        {
            Debug.LogError("[LuggageDeskModel]Swap index out of range " + index);
            return;
        }

        GoodsItem putIn = GoodsItem.Create(gid, 1);
        if (putIn == null)
        {
            return;
        }
        SetSlot(index, bLuggage, putIn);
        GoodsItem now = GetSlot(index, bLuggage);
        if (now == old || now.gid != gid)
        {
            // The slot only takes its own kind of goods and was left as it was.
            Debug.LogError("[LuggageDeskModel]Swap goods " + gid + " does not fit slot " + index);
            return;
        }

        // 从背包取出一个
        if (!goods.permanent)
        {
            goods.count -= 1;
            if (goods.count <= 0)
            {
                Singleton<PlayerData>.Instance.package.Remove(goods);
            }
        }

        // 原来的物品放回背包
        if (old.IsValid() && !old.permanent)
        {
            PackageModel.AddGoodsItem(old.gid, old.count);
        }
        Singleton<PlayerData>.Instance.Save();

        Proto_GoodsWithIndex indexGoods = new Proto_GoodsWithIndex();
        indexGoods.Index = index;
        indexGoods.Gid = gid;
        if (bLuggage)
        {
            C2S_Msg_SetLuggageGoods_Req req = new C2S_Msg_SetLuggageGoods_Req();
            req.indexGoods = indexGoods;
            NetManager.Instance.SendPkg(req);
        }
        else
        {
            C2S_Msg_SetTableInfo_Req req = new C2S_Msg_SetTableInfo_Req();
            req.indexGoods = indexGoods;
            NetManager.Instance.SendPkg(req);
        }
    }

    private static GoodsItem GetSlot(int index, bool bLuggage)
    {
        if (bLuggage)
        {
            return Singleton<PlayerData>.Instance.luggage.GetItemByIndex(index);
        }
        return Singleton<PlayerData>.Instance.table.GetItemByIndex(index);
    }

    private static void SetSlot(int index, bool bLuggage, GoodsItem item)
    {
        if (bLuggage)
        {
            Singleton<PlayerData>.Instance.luggage.SetItemByIndex(index, item);
        }
        else
        {
            Singleton<PlayerData>.Instance.table.SetItemByIndex(index, item);
        }
    }
    #endregion

    #region net
    private static void SetLuggageGoodsRet(int cmd, S2C_Msg_SetLuggageGoods_Ret ret)
    {
        if (!ret.bSucc)
        {
            Debug.LogError("[LuggageDeskModel]SetLuggageGoodsRet 收纳失败" + ret.ErrorMsg);
        }
    }

    private static void SetTableInfoRet(int cmd, S2C_Msg_SetTableInfo_Ret ret)
    {
        if (!ret.bSucc)
        {
            Debug.LogError("[LuggageDeskModel]SetTableInfoRet 设置桌面失败" + ret.ErrorMsg);
        }
    }
    #endregion
}
