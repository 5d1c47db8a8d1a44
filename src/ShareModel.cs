/*
 * Handles sharing and saving images to the photo album. DoShare passes the title, content and URL
 * from share config row (1, 1), together with the image, to the native share layer. A Succ
 * callback sends the server request for share rewards and count, and ShareMsgRet turns the reply
 * into a message. Any other status opens a failure box. Save2LocalPhoto goes through the native
 * album layer, whose result callback opens an OK box with a success or failure label.
 */
using CSProto;

/// <summary>
/// Model 负责获取和管理数据，但这是UI无关的操作
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class ShareModel
{
    static ShareModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_ShareMsg_Ret>(ShareMsgRet);
    }

    /// <summary>
    /// 获取分享配置数据
    /// </summary>
    public static cfg_Share shareData
    {
        // Looked up on each access, so DoShare reads the config three times.
        get { return GameConfig.Share(1, 1); }
    }


    /// <summary>
    /// 请求分享奖励和分享次数
    /// </summary>
    static void ShareMsgReq()
    {
        C2S_Msg_ShareMsg_Req req = new C2S_Msg_ShareMsg_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 分享返回结果
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    static void ShareMsgRet(int cmd, S2C_Msg_ShareMsg_Ret ret)
    {
        if (ret.bSucc)
        {
            // Label 111 is always shown on success; label 143 is added on a new line only when the
            // reply carries an award.
            string content = LanguageModel.GetLabel(111);
            if (ret.bHaveAward)
            {
                content += "\n" + LanguageModel.GetLabel(143);
            }
            MessageBoxHelper.HandleLog(content);
        }
        else
        {
            MessageBoxHelper.HandleErr(ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 开始分享
    /// </summary>
    /// <param name="image">分享图片</param>
    /// <param name="imageUrl">分享图片URL</param>
    public static void DoShare(UnityEngine.Texture2D image, string imageUrl)
    {
        ShareNative.DoShare(shareData.shareTitle, shareData.shareContent, shareData.shareUrl, image, imageUrl, ShareCallback);
    }

    /// <summary>
    /// 分享结果回调
    /// </summary>
    /// <param name="status"></param>
    static void ShareCallback(ShareStatus status)
    {
        // Any status other than Succ, including a cancel, goes down the failure path.
        if (status == ShareStatus.Succ)
        {
            // The server is asked for rewards only after the native layer reports success.
            ShareMsgReq();
        }
        else
        {
            ShareCancle();
        }
    }

    /// <summary>
    /// 分享取消
    /// </summary>
    static void ShareCancle()
    {
        // Opening the failure box is handed to SyncEventHelper.AddEvent instead of being done
        // directly in the callback.
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            var box = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            box.Refresh(LanguageModel.GetLabel(112), "分享失败");
        });
    }

    /// <summary>
    /// 保存到相册
    /// </summary>
    /// <param name="tex"></param>
    public static void Save2LocalPhoto(UnityEngine.Texture2D tex)
    {
        SaveImage2AlbumNative.DoSaveImage(tex, Save2LocalPhotoRlt);
    }

    /// <summary>
    /// 结果回调
    /// </summary>
    /// <param name="status"></param>
    public static void Save2LocalPhotoRlt(SaveImageStatus status)
    {
        // Any status other than Succ shows label 232.
        string content = string.Empty;
        if (status == SaveImageStatus.Succ)
        {
            content = LanguageModel.GetLabel(231);
        }
        else
        {
            content = LanguageModel.GetLabel(232);
        }
        MessageBoxParam param = new MessageBoxParam();
        param.content = content;
        param.type = MessageBoxType.MB_Ok;
        // Opened asynchronously as a message box with a single OK button.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
    }
}
