/*
 * Sends role-creation and guide-completion requests to the server and handles their replies. Each
 * reply updates PlayerData on success, then raises a static event with the success flag and error
 * message. The static constructor registers both reply handlers with NetManager before any request
 * is sent. Two helpers move the first food item into luggage and ask guideData whether a guide may
 * start.
 */
using CSProto;
using System;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class GuideModel
{
    public static event Action<bool, string> OnCreateRole;
    public static event Action<bool, string, GuideType> OnGuideFinish;

    static GuideModel()
    {
        // Registering here means the handlers exist as soon as the class is first touched, before
        // any request leaves.
        NetManager.Instance.AddListener<S2C_Msg_CreateNewRole_Ret>(CreateRoleRet);
        NetManager.Instance.AddListener<S2C_Msg_GuideFinish_Ret>(GuideFinishRet);
    }

    public static void CreateRoleReq(string name, bool bMan)
    {
        C2S_Msg_CreateNewRole_Req req = new C2S_Msg_CreateNewRole_Req
        {
            Name = name,
            bMan = bMan
        };
        NetManager.Instance.SendPkg(req);
    }

    private static void CreateRoleRet(int cmd, S2C_Msg_CreateNewRole_Ret ret)
    {
        // The role id is stored only on success, but the event below fires either way.
        if (ret.bSucc)
        {
            PlayerData.Instance.role.roleId = ret.RoleId;
        }
        if (OnCreateRole != null)
        {
            OnCreateRole(ret.bSucc, ret.ErrorMsg);
        }
    }

    #region guide 
    /// <summary>
    /// add val - guideid
    /// </summary>
    public static void GuideFinishReq(GuideType type, int gid = 0)
    {
        // GuideNull is dropped locally and never sent.
        if (type == GuideType.GuideNull)
            return;

        C2S_Msg_GuideFinish_Req req = new C2S_Msg_GuideFinish_Req
        {
            Type = (CSProto.GuideType)type,
            Gid = gid
        };
        NetManager.Instance.SendPkg(req);
    }

    private static void GuideFinishRet(int cmd, S2C_Msg_GuideFinish_Ret ret)
    {
        if (ret.bSucc)
        {
            // The guide is marked over and notify data replayed before the event, so listeners see
            // the updated state.
            PlayerData.Instance.guideData.SetGuideOver((GuideType)ret.Type);
            if (ret.NotifyData != null)
            {
                for (int i = 0; i < ret.NotifyData.Count; i++)
                {
                    S2CDataStructSW.ToTimeLineEvent(ret.NotifyData[i]);
                }
            }
        }

        if (OnGuideFinish != null)
        {
            OnGuideFinish(ret.bSucc, ret.ErrorMsg, (GuideType)ret.Type);
        }
    }

    #endregion
    public static void PutPackToLuggage()
    {
        // Needs at least one food entry; an empty list throws here.
        int gid = PlayerData.Instance.package.foodList[0].gid;
        LuggageDeskModel.Swap(gid, 0, true);
    }
    #region 

    public static bool CheckCanGuide(GuideType type)
    {
        return PlayerData.Instance.guideData.CheckCanGuide(type);
    }
    #endregion 
}
