/*
 * A popup shown after a rewarded video that reports the points gained and offers another video.
 * Pressing nextVideo closes the window and starts an ad, whose result AdsCallback later shows in a
 * message box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class VideoNoticeUI : PopUIBase
{

	public VideoNoticeUI()
	{
	}

	public override void Init()
	{
        base.Init();
        string[] exceptContainerNames = new string[] 
        { 
            //1.在这里添加不会被解析的控件 容器名字
        };
        ParserNeedTrans(exceptContainerNames);
	}

	public override void Open(params object[] param)
	{
        base.Open(param);

        // Parameter 0 is the points earned: 0 shows label 448, any other value shows label 418
        // with the number, so 30 gives label 418 with "30".
        if (GetParam<int>(0, param) == 0) {
            ExSetLocalLabel(ex("Label"), 448);
        } else {
            ExSetLocalLabel(ex("Label"), 418);
            ExSetLocalLabelParam(ex("Label"), GetParam<int>(0, param).ToString());
        }
        Debug.Log("本次广告获得的积分是" + GetParam<int>(0, param));
        Refresh();
	}

	public override void Close()
	{
        base.Close();
	}

	public override void UnInit()
	{
        base.UnInit();
	}

    public override void Refresh()
    {
        base.Refresh();
    }

    IEnumerator OnClick_nextVideo_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        Close();
        YomobModel.PlayYomob(AdsCallback);
        Debug.Log("Event : OnClick_nextVideo_btn");
        yield break;
    }

    /// <summary>
    /// Runs after this window has closed, so it touches only global services: it closes the mask
    /// and opens an OK message box whose text depends on the result.
    /// </summary>
    void AdsCallback(YouMobRlt rlt){
        MaskUIHelper.Close();
        var confirmData = new MessageBoxParam();
        confirmData.type = MessageBoxType.MB_Ok;
        // A finished ad also refreshes the ads of the current scene when that scene is an
        // OutdoorScene; results not listed here fall to label 295.
        if(rlt == YouMobRlt.Ok){
            confirmData.content = LanguageModel.GetLabel(346);
            OutdoorScene curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene () as OutdoorScene;
            if(curScene != null){
                curScene.RefreshAds();
            }
        }else if (rlt == YouMobRlt.Skip) {
            confirmData.content = LanguageModel.GetLabel(164);
        }else if (rlt == YouMobRlt.NoReady) {
            confirmData.content = LanguageModel.GetLabel(165);
        }else if (rlt == YouMobRlt.NoSupported) {
            confirmData.content = LanguageModel.GetLabel(294);
        }else{
            confirmData.content = LanguageModel.GetLabel(295);
        }
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, confirmData);
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        //关闭界面
        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
