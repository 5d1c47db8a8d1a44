/*
 * Sends player feedback to the server and passes the server's success flag and error message to
 * subscribers of OnFeedback. The response listener is registered when the type is first used.
 */
using System;
using UnityEngine;
using XLua;

using CSProto;

[Hotfix]
[LuaCallCSharp]
public class FeedbackModel
{
    /// <summary>
    /// Maximum character counts for the title, content and contact fields. FeedbackReq does not use
    /// them.
    /// </summary>
    public const int ThemeMaxChar = 10;       // 标题的最多输入字符数
    public const int ContentMaxChar = 150;    // 内容的最多输入字符数
    public const int ContactMaxChar = 20;     // 联系方式的最多输入字符数

    public static event Action<bool, string> OnFeedback;

    static FeedbackModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Feedback_Ret>(FeedbackRet);
    }

    public FeedbackModel()
    {
    }

    // 请求转发反馈信息(标题，内容，联系类型，联系信息)
    public static void FeedbackReq(string title, string content, string contactType, string contact)
    {
        C2S_Msg_Feedback_Req req = new C2S_Msg_Feedback_Req();
        req.title = title;
        req.content = content;
        req.contactType = contactType;
        req.contact = contact;

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// Does nothing but forward the result. The cmd value is ignored.
    /// </summary>
    private static void FeedbackRet(int cmd, S2C_Msg_Feedback_Ret ret)
    {
        if(OnFeedback != null)
        {
            OnFeedback(ret.bSucc, ret.ErrorMsg);
        }
    }
}
