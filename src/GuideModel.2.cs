/*
 * Sends role-creation and guide-completion requests through MessageRouter and reports each outcome
 * through the static OnCreateRole and OnGuideFinish events. Each event passes a success flag and a
 * result-code name. Each request registers success, failure and timeout handlers for its command
 * before sending, and every handler first unregisters that command with Off. The class also sends
 * each item ID of the current pack to storage, one message per item, and checks whether a guide
 * type is absent from the player's GuideArr.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using obnetix;

public class GuideModel
{
    /// <summary>
    /// The string is "OK" on success, the ResCode name from a failure reply, and empty on timeout
    /// or when the reply object is null.
    /// </summary>
    public static event Action<bool, string> OnCreateRole;

    /// <summary>
    /// 创建角色请求
    /// </summary>
    public static void CreateRoleReq(string roleName,bool boy)
    {
        // 测试版本不走外延,本地模拟回发创角请求
        if (ConstContent.IsTestVersion)
        {
            // In the test version the success handler runs directly with an OK reply, so
            // subscribers get (true, "OK") before this method returns and nothing is sent.
            NotifySuccessHandler(MessageHeader.CMD_CREATE_ROLE,
                new SC_CreateRole { RetCode = (int)ResCode.OK});

            return;
        }

        // Handlers are registered before Send so they are in place when the reply for this command
        // comes back.
        MessageRouter.On(MessageHeader.CMD_CREATE_ROLE, NotifySuccessHandler, NotifyFailedHandler, NotifyTimeoutHandler);
        CS_CreateRole cs = new CS_CreateRole() { RoleName = roleName,Sex=boy};
        MessageRouter.Send(MessageHeader.CMD_CREATE_ROLE, cs);
    }

    static void NotifySuccessHandler(uint cmd, Google.Protobuf.IMessage obj)
    {
        MessageRouter.Off(MessageHeader.CMD_CREATE_ROLE);
        // A direct cast throws InvalidCastException if a different message type arrives, while
        // null passes through to the check below.
        SC_CreateRole ret = (SC_CreateRole)obj;
        if (ret != null)
        {
            if (ret.RetCode == (int)ResCode.OK)
            {
                if (OnCreateRole != null)
                {
                    OnCreateRole(true, ResCode.OK.ToString());
                }
                return;
            }
        }

        // Reached for a null reply or any RetCode other than OK; unlike the failure handler, the
        // code name is not passed on here.
        if (OnCreateRole != null)
        {
            OnCreateRole(false, string.Empty);
        }
    }

    static void NotifyFailedHandler(uint cmd, Google.Protobuf.IMessage obj)
    {
        MessageRouter.Off(MessageHeader.CMD_CREATE_ROLE);

        SC_CreateRole ret = (SC_CreateRole)obj;
        if (ret != null)
        {
            // Enum.ToString gives the member name, or the number's digits when RetCode matches no
            // ResCode member.
            string code = ((ResCode)ret.RetCode).ToString();

            if (OnCreateRole != null)
            {
                OnCreateRole(false, code);
            }

            return;
        }

        if (OnCreateRole != null)
        {
            OnCreateRole(false, string.Empty);
        }
    }

    static void NotifyTimeoutHandler(uint cmd)
    {
        MessageRouter.Off(MessageHeader.CMD_CREATE_ROLE);
        if (OnCreateRole != null)
        {
            OnCreateRole(false, string.Empty);
        }
    }

    /// <summary>
    /// The third argument comes from the reply; with no reply data it falls back to
    /// MainSence_Open_Grumbling_, numerically 0.
    /// </summary>
    public static event Action<bool, string, GuideType> OnGuideFinish;
    /// <summary>
    /// 引导结束
    /// </summary>
    public static void GuideFinishReq(GuideType guideType, int step =0)
    {
        MessageRouter.On(MessageHeader.CMD_GUIDE_FINSIH, NotifyGiveGuideSuccessHandler, NotifyGiveGuideFailedHandler, NotifyGiveGuideTimeoutHandler);

        CS_GuideFinish cs = new CS_GuideFinish{ GuideType =(int)guideType,Step=step};
        MessageRouter.Send(MessageHeader.CMD_GUIDE_FINSIH, cs);
    }

    static void NotifyGiveGuideSuccessHandler(uint cmd, Google.Protobuf.IMessage obj)
    {
        MessageRouter.Off(MessageHeader.CMD_GUIDE_FINSIH);
        SC_GuideFinish ret = (SC_GuideFinish)obj;
        if (ret != null)
        {
            if (ret.RetCode == (int)ResCode.OK)
            {
                if (OnGuideFinish != null)
                {
                    OnGuideFinish(true, ResCode.OK.ToString(), (GuideType)ret.GuideType);
                }
                return;
            }
        }

        if (OnGuideFinish != null)
        {
            // The guide type from the reply is used when one exists, even when RetCode is not OK.
            OnGuideFinish(false, string.Empty, ret != null ? (GuideType)ret.GuideType : GuideType.MainSence_Open_Grumbling_);
        }
    }

    static void NotifyGiveGuideFailedHandler(uint cmd, Google.Protobuf.IMessage obj)
    {
        MessageRouter.Off(MessageHeader.CMD_GUIDE_FINSIH);

        SC_GuideFinish ret = (SC_GuideFinish)obj;
        if (ret != null)
        {
            string code = ((ResCode)ret.RetCode).ToString();

            if (OnGuideFinish != null)
            {
                OnGuideFinish(false, code, (GuideType)ret.GuideType);
            }

            return;
        }

        if (OnGuideFinish != null)
        {
            OnGuideFinish(false, string.Empty, GuideType.MainSence_Open_Grumbling_);
        }
    }

    static void NotifyGiveGuideTimeoutHandler(uint cmd)
    {
        MessageRouter.Off(MessageHeader.CMD_GUIDE_FINSIH);
        if (OnGuideFinish != null)
        {
            OnGuideFinish(false, string.Empty,GuideType.MainSence_Open_Grumbling_);
        }
    }

    /// <summary>
    /// 上一场的货物放入仓库
    /// </summary>
    public static void PutPackToLuggage()
    {
        if (PlayerManager.main == null)
        {
            return;
        }

        if(PlayerManager.main.CurPackList==null)
        {
            return;
        }

        // An empty pack sends nothing.
        if (PlayerManager.main.CurPackList.Count>0)
        {
            // 拷贝ID列表，不操作原列表
            List<int> cpList = new List<int>();
            for (int i = 0; i < PlayerManager.main.CurPackList.Count; i++)
            {
                cpList.Add(PlayerManager.main.CurPackList[i].ID);
            }

            for(int i=0;i<cpList.Count;i++)
            {
                CS_UpdatePack cs = new CS_UpdatePack() { Type = CS_UpdatePack.Types.Type.PutIn, ItemId = cpList[i] };
                // One PutIn message is sent per collected ID, so a pack of 3 items sends 3
                // messages in list order.
                MessageRouter.SendImmediate(MessageHeader.CMD_UPDATE_PACK, cs, false);
            }
        }
    }

    public static bool CheckCanGuide(GuideType guideType)
    {
        if(PlayerManager.main==null)
        {
            return false;
        }

        // A linear scan of GuideArr: a match means the guide was already recorded, so it returns
        // false; an empty list allows every guide. Entries are compared by number, so an entry of
        // 0 blocks both members that share 0.
        for(int i=0;i< PlayerManager.main.GuideArr.Count;++i)
        {
            if(guideType== (GuideType)PlayerManager.main.GuideArr[i])
            {
                return false;
            }
        }

        return true;
    }
}
