/*
 * Wraps the TGSDK ad SDK to play one rewarded ad and report a YouMobRlt to the caller. PlayYomob
 * initialises the SDK if needed, installs the SDK callbacks and shows the ad. The SDK's reward
 * event sends a finish request to the server, and FinishLookAdsRet delivers the final Succ or
 * Failed to the stored callback.
 */
using System;
using UnityEngine;
using CSProto;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class YomobModel
{
	const string AppID = "YOUR_TGSDK_APP_ID";
	const string ChannelID = "10000";
	const string AdsSceneID = "YOUR_ADS_SCENE_ID";

	private static Action<YouMobRlt> m_adsSuccCallback;

	static YomobModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_FinishLookAds_Ret>(FinishLookAdsRet);
    }

    //初始化月幕 SDK
    //yomob 广告初始化
    public static void Init()
	{
        if (Together.TGSDK.IsInit)
        {
            return;
        }
		
		// The finish handler is added after Initialize; once it fires it logs the result and
		// preloads an ad.
		Together.TGSDK.Initialize(AppID, ChannelID);
		Together.TGSDK.SDKInitFinishedCallback += OnSDKInitFinishedCallback;
	}

	//广告初始化完成回调
	protected static void OnSDKInitFinishedCallback(string ret) {
		Debug.Log(ret);
		Together.TGSDK.PreloadAd();
	}

	public static void PlayYomob(Action<YouMobRlt> adsSuccCallback)
	{
        if(Together.TGSDK.IsInit == false)
        {
            Init();
        }

        // These callbacks are assigned, not added, so each call replaces the handlers of the
        // previous call, and they are in place before ShowAd runs.
        Together.TGSDK.PreloadAdSuccessCallback = (string ret) => {
            Debug.Log("广告预加载成功");
        };


        Together.TGSDK.PreloadAdFailedCallback = (string error) => {
            Debug.Log("Ads没有准备好!" + error);
            if (adsSuccCallback != null)
            {
                adsSuccCallback(YouMobRlt.NoReady);
            }
        };


        Together.TGSDK.AdShowSuccessCallback = (string ret) => {
            Debug.Log("广告成功开始播放" + ret);
        };


        Together.TGSDK.AdShowFailedCallback = (string error) => {
            Debug.LogError("广告播放失败" + error);
            if (adsSuccCallback != null)
            {
                adsSuccCallback(YouMobRlt.Failed);
            }
        };


        // Reaching the reward condition does not report success directly; success waits on the
        // server reply to AdsModel.FinishLookAdsReq.
        Together.TGSDK.AdRewardSuccessCallback = (string ret) => {
            AdsModel.FinishLookAdsReq();
            Debug.Log("达成领奖条件" + ret);
        };


        Together.TGSDK.AdRewardFailedCallback = (string ret) => {
            Debug.Log("未达成领奖条件!" + ret);
            if (adsSuccCallback != null)
            {
                adsSuccCallback(YouMobRlt.Skip);
            }
        };

        //广告是不是准备好
        if (Together.TGSDK.CouldShowAd(AdsSceneID))
        {
            Together.TGSDK.ShowAd(AdsSceneID);
        }
        else if (adsSuccCallback != null)
        {
            adsSuccCallback(YouMobRlt.Failed);
        }

        // Kept for FinishLookAdsRet, which needs the callback after the server replies.
        m_adsSuccCallback = adsSuccCallback;
    }


    private static void FinishLookAdsRet(int cmd, S2C_Msg_FinishLookAds_Ret ret)
    {
        if (ret.bSucc)
        {
            if (m_adsSuccCallback != null)
            {
                m_adsSuccCallback(YouMobRlt.Succ);

                // Cleared after use, so a later server reply without a new PlayYomob call reaches
                // no callback.
                m_adsSuccCallback = null;
            }
        }
        else
        {
            if (m_adsSuccCallback != null)
            {
                m_adsSuccCallback(YouMobRlt.Failed);

                m_adsSuccCallback = null;
            }
        }
    }

}
