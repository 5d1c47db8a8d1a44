/*
 * Runs the ad-points pop-up. On open it subscribes to three AdsModel events, asks the model for
 * fresh ad data and draws the values AdsModel already holds, then draws again when the reply
 * succeeds. The video button asks for confirmation, covers the screen with a mask while the Yomob
 * ad plays, and reports the result in a message box. The exchange and gift buttons open
 * GiftLottoUI on tier 1, 2 or 3, and an exchange reply stores the remaining points and shows the
 * rewards.
 */
using System.Collections;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

public class ADSUI : PopUIBase {
    int BonusPoint;
    bool isFirstToday = false;

    public ADSUI(){}

    /// 窗口初始化
    /// - 可在此添加ScrollView的实现代理
    /// - 添加子ui
    /// - 添加一些该ui特有的信息
    /// - 参数parseTable的key是required
    /// - 如果ui有子节点不想被nguiauotmate把anchors干掉，那么就把子节点放到一个空节点下
    public override void Init() {
        base.Init();

        string[] parseTable = new string[] {};
        ParserNeedTrans(parseTable);
    }

    /// 窗口打开
    public override void Open(object[] param){
        base.Open(param);
        // The handlers are attached before the request below, so a reply that arrives at once is
        // still caught. Close detaches the same three handlers.
        AdsModel.OnFinishLookAdsRet += OnFinishLookAdsRet;
        AdsModel.OnExchangeAdGift += OnExchangeAdGift;
        AdsModel.OnGetAdDataInfoRet += OnGetAdDataInfoRet;
        // Refresh runs at once on whatever AdsModel already holds. OnGetAdDataInfoRet draws again
        // only if the request succeeds.
        AdsModel.GetAdDataInfoReq();
        Refresh();
    }

    /// 窗口关闭
    /// - 添加一些在窗口运行时临时添加或改变的信息的清除
    public override void Close(){
        base.Close();
        // Each += in Open needs its matching -= here. Without it a closed window keeps getting
        // callbacks, and every reopen adds one more handler.
        AdsModel.OnFinishLookAdsRet -= OnFinishLookAdsRet;
        AdsModel.OnExchangeAdGift -= OnExchangeAdGift;
        AdsModel.OnGetAdDataInfoRet -= OnGetAdDataInfoRet;
    }

    /// 窗口彻底卸载
    /// - 删除动态创建的对象
    /// - 取消事件监听
    public override void UnInit(){
        base.UnInit();
    }

    /// 界面刷新
    public override void Refresh() {
        base.Refresh();
        RefreshAdsPoint();
        RefreshPointOfGift();
    }

    void RefreshPointOfGift() {
        // Each exchange button has a child named prise, whose label shows that tier's point price
        // from AdsModel.
        transform.ExChild("exchangeLV1_btn").ExChild("prise").GetComponent<UILabel>().text = AdsModel.GetAdPointOfGiftLV1().ToString();
        transform.ExChild("exchangeLV2_btn").ExChild("prise").GetComponent<UILabel>().text = AdsModel.GetAdPointOfGiftLV2().ToString();
        transform.ExChild("exchangeLV3_btn").ExChild("prise").GetComponent<UILabel>().text = AdsModel.GetAdPointOfGiftLV3().ToString();
    }

    void OnGetAdDataInfoRet(bool succ, string err) {
        if(succ) {
            Refresh();
        }else {
            // On failure the error text goes to MessageBoxHelper.HandleLog, and the window keeps
            // the values it already shows.
            MessageBoxHelper.HandleLog(err);
        }
    }

    /// 刷新积分界面
    void RefreshAdsPoint() {
        int currentPoint = AdsModel.GetAdsPoint();
        int dayAdsPoint = AdsModel.GetDayAdsPoint();

        transform.ExChild("schedule").ExSetLocalLabelParam(dayAdsPoint.ToString());
        transform.ExChild("AdsPoint").GetComponent<UILabel>().text = currentPoint.ToString();
        // The bar fills against a fixed 5000-point scale: 1250 points gives 0.25, and 5000 gives
        // 1.
        transform.ExChild("Slider").GetComponent<UISlider>().value = (float)currentPoint / 5000f;
    }

    void OnFinishLookAdsRet(bool succ, string err, int GainPoint) {
        if(succ) {
            // Only the point display is redrawn here; the gift prices stay as they are. The points
            // gained are passed on to VideoNoticeUI.
            RefreshAdsPoint();
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<VideoNoticeUI>(WindowDef.VideoNoticeUI, null, GainPoint);
        } else {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnExchangeAdGift(bool succ, string err, List<Proto_GoodsItem> goods, int LeftAdPoint, int ticket) {
        if(succ) { // 领取成功
            // The remaining total from the reply is written into PlayerData's ads data before
            // Refresh runs.
            Singleton<PlayerData>.Instance.adsData.adsPoint = LeftAdPoint;
            // 刷新界面
            Refresh();
            // 打开奖励界面
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.ADSGiftsUI, goods, ticket);
        } else {
            // The error string is not shown here. ADSExchangeFailUI receives succ, which is false
            // on this path.
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.ADSExchangeFailUI, succ);
        }
    }

    /// 点击高级奖励按钮
    IEnumerator OnClick_exchangeLV3_btn(Hashtable param) {
        // The tier reaches GiftLottoUI twice, through FromLVRefreshGift and through the lv field.
        // Refresh is called only after both are set.
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(3);
        giftui.lv = 3;
        giftui.Refresh();

        Debug.Log("Event : OnClick_exchangeLV3_btn");
        yield break;
    }

    /// 点击中级奖励按钮
    IEnumerator OnClick_exchangeLV2_btn(Hashtable param) {
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(2);
        giftui.lv = 2;
        giftui.Refresh();

        Debug.Log("Event : OnClick_exchangeLV2_btn");
        yield break;
    }

    /// 点击简单奖励按钮
    IEnumerator OnClick_exchangeLV1_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(1);
        giftui.lv = 1;
        giftui.Refresh();

        Debug.Log("Event : OnClick_exchangeLV1_btn");
        yield break;
    }

    /// 点击高级驿站奖励按钮
    IEnumerator OnClick_giftLV3_btn(Hashtable param) {
        // The gift buttons open the same GiftLottoUI, with the same tier steps as the matching
        // exchange buttons.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(3);
        giftui.lv = 3;
        giftui.Refresh();
        Debug.Log("Event : OnClick_giftLV3_btn");
        yield break;
    }

    /// 点击中级驿站奖励按钮
    IEnumerator OnClick_giftLV2_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(2);
        giftui.lv = 2;
        giftui.Refresh();

        Debug.Log("Event : OnClick_giftLV2_btn");
        yield break;
    }

    /// 点击普通驿站奖励按钮
    IEnumerator OnClick_giftLV1_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GiftLottoUI giftui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        giftui.FromLVRefreshGift(1);
        giftui.lv = 1;
        giftui.Refresh();
        Debug.Log("Event : OnClick_giftLV1_btn");
        yield break;
    }

    /// 点击广告界面按钮
    IEnumerator OnClick_adsVideo_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        MessageBoxUI mbui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
        // The ad starts only from onOkEvent, so Cancel opens no mask and starts no ad.
        mbui.Refresh(string.Empty, LanguageModel.GetLabel(163), MessageBoxType.MB_OkCancle, true);
        mbui.onOkEvent = () => {
            // The mask opens before the ad starts, and AdsCallback closes it first, whatever the
            // result.
            MaskUIHelper.Open();

            YomobModel.PlayYomob((rlt) => {
                AdsCallback(rlt);
            });

        };

        Debug.Log("Event : OnClick_adsVideo_btn");
        yield break;
    }

    void AdsCallback(YouMobRlt rlt) {
        MaskUIHelper.Close();
        MessageBoxParam msgbox = new MessageBoxParam();
        msgbox.type = MessageBoxType.MB_Ok;
        // Each YouMobRlt picks a label id: Success 346, Skip 164, NoReady 165, NoSupported 294,
        // and any other value 295. Only Success also acts on the scene.
        if(rlt == YouMobRlt.Success) {
            msgbox.content = LanguageModel.GetLabel(346);
            // The as-cast gives null for any scene that is not an OutdoorScene, and then the ads
            // refresh is skipped.
            OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
            if(scene != null)
                scene.RefreshAds();
        }else if(rlt == YouMobRlt.Skip) {
            msgbox.content = LanguageModel.GetLabel(164);
        }else if(rlt == YouMobRlt.NoReady) {
            msgbox.content = LanguageModel.GetLabel(165);
        }else if(rlt == YouMobRlt.NoSupported) {
            msgbox.content = LanguageModel.GetLabel(294);
        }else {
            msgbox.content = LanguageModel.GetLabel(295);
        }
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, msgbox);
    }

    /// 点击关闭按钮
    IEnumerator OnClick_close_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Close also detaches the AdsModel handlers that Open attached.
        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
