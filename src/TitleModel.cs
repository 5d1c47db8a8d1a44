/*
 * Keeps the player's title list and current title in PlayerData in step with the server.
 * SendGetAllTitle and SendChangeCurrentTitle send requests, and the replies arrive in
 * GetAllTitleRet and SelectCurrentTitleRet, which update PlayerData and then raise the matching
 * event with the success flag and error message. SelectTitle instead changes the current title
 * locally from the cached list and saves.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class TitleModel
{
    public static event Action<bool, string> OnGetAllTitleOver;
    public static event Action<bool, string> OnSelectCurrentTitleOver;

    static TitleModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetAllTitle_Ret>(GetAllTitleRet);
        NetManager.Instance.AddListener<S2C_Msg_ChangeCurrentTiltle_Ret>(SelectCurrentTitleRet);
    }


    //称号个数
    public static int TitleMaxCount
    {

        get
        {
            return GameConfig.Title_Num(1);
        }
    }

    //向服务器发送请求 称号列表
    public static void SendGetAllTitle()
    {
        C2S_Msg_GetAllTitle_Req req = new C2S_Msg_GetAllTitle_Req();


        NetManager.Instance.SendPkg(req);
    }

    //向服务器请求 当前称号
    public static void SendChangeCurrentTitle(int gid)
    {
        C2S_Msg_ChangeCurrentTiltle_Req req = new C2S_Msg_ChangeCurrentTiltle_Req();
        req.TitleGid = gid;

        NetManager.Instance.SendPkg(req);
    }

    public static List<TitleItem> GetTitleItemList()
    {
        return PlayerData.Instance.title.GetList();
    }

    //获取 当前称号
    public static TitleItem GetCurTitle()
    {
        return PlayerData.Instance.title.currentTitle;
    }

    /// <summary>
    /// Returns the first item whose gid matches, or null when none does, for example before the
    /// list has been received.
    /// </summary>
    public static TitleItem GetTitleByGid(int gid)
    {
        List<TitleItem> titleLst = GetTitleItemList();

        for (int i = 0, length = titleLst.Count; i < length; i++)
        {
            if (titleLst[i].gid == gid)
            {
                return titleLst[i];
            }
        }

        return null;
    }

    public static void SelectTitle(int gid)
    {
        // A gid missing from the list sets the current title to null, and no request goes to the
        // server.
        PlayerData.Instance.title.currentTitle = GetTitleByGid(gid);
        PlayerData.Instance.Save();
    }

    //被动接收 称号列表
    public static void GetAllTitleRet(int cmd, S2C_Msg_GetAllTitle_Ret ret)
    {
        if (ret.bSucc)
        {
            // The list is cleared only on success and then rebuilt from the reply, so a failed
            // reply leaves the old list and a null TitleList leaves it empty.
            PlayerData.Instance.title.Clear();
            List<int> titles = ret.TitleList;
            if (titles != null)
            {
                for (int i = 0, length = titles.Count; i < length; i++)
                {
                    PlayerData.Instance.title.Add(TitleItem.Create(titles[i]));
                }
            }

        }

        if (OnGetAllTitleOver != null)
        {
            OnGetAllTitleOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    //被动接收 称号变更
    public static void SelectCurrentTitleRet(int cmd, S2C_Msg_ChangeCurrentTiltle_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("变更当前称号成功！ ");

            // The current title becomes a new item built from the returned gid rather than the
            // entry held in the list.
            PlayerData.Instance.title.currentTitle = TitleItem.Create(ret.CurrentTiltleGid);
        }
        else
        {
            Debug.Log("变更当前称号失败！ " + ret.ErrorMsg);
        }

        if (OnSelectCurrentTitleOver != null)
        {
            OnSelectCurrentTitleOver(ret.bSucc, ret.ErrorMsg);
        }
    }

}
