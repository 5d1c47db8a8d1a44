/*
 * Reads and updates the player's role data held in PlayerData. The static constructor registers
 * RenameRoleRet. The local nickname is replaced with the server's NewName only on success, and
 * RenameRoleOver is raised for both outcomes. Rename only cleans a candidate name on the client
 * and sends nothing. The rest answer status questions from role.roleStatus or manage the
 * decoration tip count.
 */
using System;
using UnityEngine;
using CSProto;

/// <summary>
/// Model 负责获取和管理数据，但这是UI无关的操作
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class RoleModel
{
    /// <summary>
    /// 改名结果
    /// </summary>
    public static event Action<bool, string> RenameRoleOver;

    static RoleModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_RenameRole_Ret>(RenameRoleRet);
    }

    /// <summary>
    /// 改名返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    public static void RenameRoleRet(int cmd, S2C_Msg_RenameRole_Ret ret)
    {
        if (ret.bSucc)
        {
            // The local nickname changes only after the server confirms it.
            Singleton<PlayerData>.Instance.role.nickName = ret.NewName;
            UnityEngine.Debug.Log("改名成功！！！");
        }
        else
        {
            UnityEngine.Debug.Log("改名失败！！！");
        }

        if (RenameRoleOver != null)
            RenameRoleOver(ret.bSucc, ret.ErrorMsg);
    }

    /// <summary>
    /// 获取主角状态
    /// </summary>
    /// <returns></returns>
    public static RoleStatus GetRoleStatus()
    {
        return Singleton<PlayerData>.Instance.role.roleStatus;
    }

    /// <summary>
    /// 获取名字
    /// </summary>
    /// <returns></returns>
    public static string GetName()
    {
        return Singleton<PlayerData>.Instance.role.nickName;
    }

    /// <summary>
    /// 是否已经有主角
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveRole()
    {
        // Only -1 means no role; any other id, including 0, counts as having one.
        return Singleton<PlayerData>.Instance.role.roleId != -1;
    }

    /// <summary>
    /// 修改名字
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static string Rename(string name)
    {
        // Shield words are filtered first, then the ends are trimmed, then spaces, newlines,
        // carriage returns and tabs inside the name are removed. For example, if CheckSW leaves "
        // a b\t" unchanged, the result is "ab".
        name = ShieldWord.CheckSW(name).Trim();
        name = name.Replace(" ", System.String.Empty);
        name = name.Replace("\n", System.String.Empty);
        name = name.Replace("\r", System.String.Empty);
        name = name.Replace("\t", System.String.Empty);
        return name;
    }

    /// <summary>
    /// 获取除背景外，最大装饰数量
    /// </summary>
    /// <returns></returns>
    public static int GetTipCount()
    {
        int count = Singleton<PlayerData>.Instance.role.tipCount;
        // A stored count of 0 is treated as unset and answered with RandomTipCount().
        if(count == 0)
        {
            return Singleton<PlayerData>.Instance.role.RandomTipCount();
        }
        return count;
    }

    public static void SetTipCount(int count)
    {
        Singleton<PlayerData>.Instance.role.tipCount = count;
    }

    /// <summary>
    /// 是否在屋里
    /// </summary>
    /// <returns></returns>
    public static bool IsInHome()
    {
        // The role counts as at home for every status except Dream and MapTravel.
        return Singleton<PlayerData>.Instance.role.roleStatus != RoleStatus.Dream && Singleton<PlayerData>.Instance.role.roleStatus != RoleStatus.MapTravel;

    }

    /// <summary>
    /// 是否在旅行状态中
    /// </summary>
    /// <returns></returns>
    public static bool IsRoleMapTTStatus()
    {
        return Singleton<PlayerData>.Instance.role.roleStatus == RoleStatus.MapTravel;
    }
}
