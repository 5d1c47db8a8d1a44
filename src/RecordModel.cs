/*
 * Manages travel-record data: specialties and treasures. The static constructor registers
 * GetSpecialtyRet, and GetSpecialtyReq sends the request. On a successful reply, the specialty
 * list in PlayerData's package is emptied and then refilled item by item through
 * ItemModel.AddItem, after which OnGetSpecialty is raised. GetTrSpDataList turns the stored
 * specialty or treasure list into display items. GetDeatilByIndex reads static config by index
 * instead.
 */
using System;
using System.Collections.Generic;
using CSProto;

/// <summary>
/// Model 负责获取和管理数据，但这是UI无关的操作
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class RecordModel
{
    /// <summary>
    /// Raised after every specialty reply with the success flag and the server's error message.
    /// </summary>
    public static event Action<bool, string> OnGetSpecialty;

    /// <summary>
    /// 神秘宝物最大收集数量
    /// </summary>
    public static int TreasureMaxCount
    {
        // Read from config row 1 on every access; nothing is cached.
        get { return GameConfig.Treasure_Num(1); }
    }

    /// <summary>
    /// 特产最大收集数量
    /// </summary>
    public static int SpecialtyMaxCount
    {
        get { return GameConfig.Specialty_Num(1); }
    }

    static RecordModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetSpecialty_Ret>(GetSpecialtyRet);
    }

    /// <summary>
    /// 获得旅行记录数据请求
    /// </summary>
    public static void GetSpecialtyReq()
    {
        C2S_Msg_GetSpecialty_Req req = new C2S_Msg_GetSpecialty_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 获得特产数据返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    static void GetSpecialtyRet(int cmd, S2C_Msg_GetSpecialty_Ret ret)
    {
        if (ret.bSucc)
        {
            var spList = ret.spList;
            if (spList != null)
            {
                // Cleared only when the reply succeeds and carries a non-null list. Nothing here
                // adds to spList directly; each Gid and Count is handed to ItemModel.AddItem.
                Singleton<PlayerData>.Instance.package.spList.Clear();
                for (int i = 0, imax = spList.Count; i < imax; i++)
                {
                    var item = spList[i];
                    //拥有
                    ItemModel.AddItem(item.Gid, item.Count);
                }
            }
        }
        else
        {
            UnityEngine.Debug.Log("获取特产失败！ " + ret.ErrorMsg);
        }
        if (OnGetSpecialty != null)
            OnGetSpecialty(ret.bSucc, ret.ErrorMsg);
    }


    /// <summary>
    /// 特产或者宝物所有信息
    /// </summary>
    /// <param name="t"></param>
    /// <returns></returns>
    public static List<RecordItem> GetTrSpDataList(RecordType t)
    {
        // A new list is built on each call, so callers can change it without touching PlayerData.
        List<RecordItem> List = new List<RecordItem>();
        {
            // Any type other than Special is read from the treasure list.
            if (t == RecordType.Special)
            {
                for (int i = 0, imax = Singleton<PlayerData>.Instance.package.spList.count; i < imax; i++)
                {
                    var item = Singleton<PlayerData>.Instance.package.spList[i];
                    // Stored indexes are 1-based and are shifted to 0-based, so a stored index of
                    // 1 becomes 0. Specialties are always marked complete.
                    List.Add(new RecordItem()
                    {
                        type = t,
                        gid = item.gid,
                        count = item.count,
                        index = item.index - 1,
                        bComplete = true
                    });
                }
            }
            else
            {
                for (int i = 0, imax = Singleton<PlayerData>.Instance.package.tsList.count; i < imax; i++)
                {
                    var item = Singleton<PlayerData>.Instance.package.tsList[i];
                    // Treasures are the only items whose completion is checked, through
                    // IsComplete.
                    List.Add(new RecordItem()
                    {
                        type = t,
                        gid = item.gid,
                        count = item.count,
                        index = item.index - 1,
                        bComplete = item.IsComplete()
                    });
                }
            }
        }
        return List;
    }

    /// <summary>
    /// 特产或者宝物的详细信息
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static RecordItemDetail GetDeatilByIndex(int index, RecordType type)
    {
        // Filled only from config table 1, looked up by index, not from the player's package. Any
        // type other than Special reads the treasure table.
        RecordItemDetail item = new RecordItemDetail();
        item.type = type;
        if (type == RecordType.Special)
        {
            var config = GameConfig.Specialty(1, index);
            item.index = index;
            item.gid = config.Gid;
            item.nameID = config.NameLbId;
            item.desID = config.DesLbId;
            item.areaID = config.AreaId;
        }
        else
        {
            var config = GameConfig.Treasure(1, index);
            item.index = index;
            item.gid = config.Gid;
            item.nameID = config.NameLbId;
            item.desID = config.DesLbId;
            item.areaID = config.AreaId;
        }
        return item;
    }
}
