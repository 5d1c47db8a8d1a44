/*
 * Keeps the player's plant handbook in the shared PlayerData singleton and serves it to callers.
 * The static constructor subscribes GetPokedexDataOver to the handbook reply. Calling
 * SendGetPlantPokedexData runs that constructor first, so the listener is always registered before
 * the request goes out. A successful reply rebuilds the stored handbook from scratch, turning each
 * plant's per-level status entries into youth and mature flags. OnGetPokeDataOver is then raised
 * for both outcomes. The remaining members read single entries or forward gardener-level queries
 * to GardenerModel.
 */
using System;
using System.Collections.Generic;
using CSProto;

/// <summary>
/// Model 负责获取和管理数据，但这是UI无关的操作
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class PokedexModel
{
    /// <summary>
    /// Raised after every handbook reply, successful or not, with the server's success flag and
    /// error message.
    /// </summary>
    public static event Action<bool, string> OnGetPokeDataOver;
    

    static PokedexModel()
    {
        // Registered once, in the static constructor, which runs before the first use of any
        // static member of this class.
        NetManager.Instance.AddListener<S2C_Msg_GetPlantSHandBook_Ret>(GetPokedexDataOver);
    }

    /// <summary>
    /// 获取植物图鉴
    /// </summary>
    public static void SendGetPlantPokedexData()
    {
        C2S_Msg_GetPlantSHandBook_Req req = new C2S_Msg_GetPlantSHandBook_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 获取花匠等级实际ID
    /// </summary>
    /// <returns></returns>
    public static int GetGardernLevelLbId()
    {
        // Forwards to GardenerModel; nothing is cached here.
        return GardenerModel.GetGarLevelLb();
    }

    /// <summary>
    /// 获取花匠等级
    /// </summary>
    /// <returns></returns>
    public static int GetGarLevel()
    {
        return GardenerModel.GetGarLevel();
    }

    /// <summary>
    /// 获取图鉴所有植物信息
    /// </summary>
    /// <returns></returns>
    public static List<PlantUnlockLevel> GetPokedexItems()
    {
        return Singleton<PlayerData>.Instance.pokedex.GetList();
    }
    
    /// <summary>
    /// 添加升级图鉴数据
    /// </summary>
    /// <param name="t">植物信息</param>
    public static void AddUpGradePokedexItem(PlantItem t)
    {
        if( t == null) { return; }
        // A null item is dropped before it reaches the shared handbook.
        Singleton<PlayerData>.Instance.pokedex.Add(t); //拥有过的植物都会添加到这里
    }

    /// <summary>
    /// 获取植物的目前全等级和状态
    /// </summary>
    /// <param name="kind"></param>
    public static void GetPlantMaxStatus(int kind,ref PlantStatus status,ref PlantLevel level)
    {
        // The result goes back only through the two ref parameters, filled from the stored entry
        // for this kind.
        PlantUnlockLevel data = Singleton<PlayerData>.Instance.pokedex.GetUnlockLevel(kind);
        data.GetMaxStatus(ref status, ref level);
    }

    /// <summary>
    /// 根据kind获取植物图鉴解锁数据
    /// </summary>
    /// <param name="kind"></param>
    /// <returns></returns>
    public static PlantUnlockLevel GetPlantUnlockLevelByKind(int kind)
    {
        return Singleton<PlayerData>.Instance.pokedex.GetUnlockLevel(kind);
    }

    /// <summary>
    /// 当服务器返回植物图鉴数据
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    public static void GetPokedexDataOver(int cmd, S2C_Msg_GetPlantSHandBook_Ret ret)
    {
        if (ret.bSucc)
        {
            // The handbook is cleared only on success, so a failed reply keeps the previous data.
            // A success with a null PlantHbList leaves the handbook empty.
            Singleton<PlayerData>.Instance.pokedex.Clear();
            var plantHabdookItem = ret.PlantHbList;
            if (plantHabdookItem != null)
            {
                for (int i = 0, imax = plantHabdookItem.Count; i < imax; i++)
                {
                    // One handbook entry is built per listed plant, keyed by the kind derived from
                    // its Gid.
                    var kind = PlantItem.GetKindByGid(plantHabdookItem[i].Gid);
                    var item = new PlantUnlockLevel(kind);
                    item.child = true;

                    var status = plantHabdookItem[i].ptList;
                    // Levels map to flag slots: level 0 to slot 0, Normal to slot 1 and Good to
                    // slot 2. Mature also sets youth for that level, so an entry with Lv Good and
                    // Status Mature sets youth[2] and mature[2]. Flags only ever go from false to
                    // true, so duplicate entries change nothing. Levels outside these three set no
                    // flag.
                    for (int j = 0, jmax = status.Count; j < jmax; j++)
                    {
                        if (status[j].Lv == 0)
                        {
                            if (status[j].Status == Proto_PlantStatus.Youth)
                            {
                                item.youth[0] = true;
                            }
                            if (status[j].Status == Proto_PlantStatus.Mature)
                            {
                                item.mature[0] = true;
                                item.youth[0] = true;
                            }
                        }
                        if (status[j].Lv == Proto_PlantLevel.Normal)
                        {
                            if (status[j].Status == Proto_PlantStatus.Youth)
                            {
                                item.youth[1] = true;
                            }
                            if (status[j].Status == Proto_PlantStatus.Mature)
                            {
                                item.mature[1] = true;
                                item.youth[1] = true;
                            }
                        }

                        if (status[j].Lv == Proto_PlantLevel.Good)
                        {
                            if (status[j].Status == Proto_PlantStatus.Youth)
                            {
                                item.youth[2] = true;
                            }
                            if (status[j].Status == Proto_PlantStatus.Mature)
                            {
                                item.mature[2] = true;
                                item.youth[2] = true;
                            }
                        }

                    }

                    Singleton<PlayerData>.Instance.pokedex.Add(item);
                }
            }
        }
        else
        {
            UnityEngine.Debug.Log("获得植物图鉴数据失败");
        }

        // Reached after both the success and the failure branch.
        if (OnGetPokeDataOver != null)
            OnGetPokeDataOver(ret.bSucc, ret.ErrorMsg);
    }
}
