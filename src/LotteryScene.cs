/*
 * Lottery screen: a draw starts from the draw button or a phone shake, and is refused if the
 * drawing window is already open or LotteryModel.CanDoLottery says no. LotteryModel.GetLottery
 * sends the request, and the result comes back through OnLotteryOver to OnLottery. On success
 * OnLottery opens the drawing window with the prize; on failure it opens a message box. Init
 * subscribes to the shake and lottery events and UnInit removes the same handlers, so each Init
 * needs a matching UnInit. Refresh shows the cost per draw.
 */
using XLua;

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CSProto;

//抽奖界面

[Hotfix]
[LuaCallCSharp]
public class LotteryScene : SceneBase
{
    // 抽奖详情
    [SerializeField]
    private Transform m_lottertDetail = null;

    public override void Init()
	{
		base.Init();

		// If UnInit is skipped before the next Init, the handlers are added twice and one shake
		// starts two draw attempts.
		GlobalMonoSingleton<PhoneShakeOneShake>.Instance.onShakeEvent += ShakeOneShake;
        LotteryModel.OnLotteryOver += OnLottery;
    }

	public override void Open()
	{
        base.Open();
        // The ticket bar: the tickets that draws cost, and paying for more.
        Singleton<CMUIManager>.Instance.Find<TicketUICM>();
        Refresh();
    }

	public override void Close()
	{
		base.Close();

	}

	public override void UnInit()
	{
		base.UnInit();

        GlobalMonoSingleton<PhoneShakeOneShake>.Instance.onShakeEvent -= ShakeOneShake;
        LotteryModel.OnLotteryOver -= OnLottery;
    }

    public override void Refresh()
    {
        base.Refresh();

        // Label 28 is a format string whose {0} receives the cost of one draw.
        var cost_text = string.Format(LanguageModel.GetLabel(28), LotteryModel.lotteryConsume);
        m_lottertDetail.ExChild("consume_des_lb").ExSetLabel(cost_text);
    }

    public void Return()
	{
		GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
    }

    // 抽奖结果
    void OnLottery(bool abSucc, string ErrorMsg, CSProto.LotteryType Type, int Count, int Gid)
    {
        // Gid, Count and the lottery type as an int go to the drawing window; ErrorMsg is not used
        // on either branch.
        if (abSucc)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("LotteryScene/shake_one_shake");
            // 摇奖
            var window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DoingLotteryUI) as DoingLotteryUI;
            window.Refersh(Gid, Count, (int)Type);
        }
        else
        {
            // 抽奖次数不够        
            MessageBoxUI messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            messageBox.Refresh("", LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
        }
    }

    /// <summary>
    /// Returns true only when a request was actually sent, so ShakeOneShake vibrates only for real
    /// draws.
    /// </summary>
    public bool DoLotteryBtn()
    {
        // 抽奖
        if (GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.DoingLotteryUI))
        {
            return false;
        }

        if(!LotteryModel.CanDoLottery())
        {
            MessageBoxUI messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            messageBox.Refresh("", LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
            return false;
        }

        // The result arrives later through OnLotteryOver, so nothing is shown here.
        LotteryModel.GetLottery();
        return true;
    }

    // 摇一摇
    private void ShakeOneShake()
    {
        if (DoLotteryBtn())
        {
            GlobalMonoSingleton<PhoneShakeOneShake>.Instance.PhoneVibrate();
        }
    }

    public void LotteryDetailBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PrizeDetailUI);
    }

    // 遮罩子UI和主UI点击关闭操作
    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        // Each OnClick_ coroutine ignores its param, calls the matching method and ends at once.
        Return();
        yield break;
    }

    IEnumerator OnClick_prize_detail_btn(Hashtable param)
    {
        LotteryDetailBtn();
        yield break;
    }
    IEnumerator OnClick_do_lottery_btn(Hashtable param)
    {
        DoLotteryBtn();
        yield break;
    }

    // 抽奖详情按钮
    public Transform GetPrizeDetailTran()
    {
        // 获取UI预制体
        return transform.ExChild("prize_detail_btn");
    }

    // 摇一摇按钮
    public Transform GetDoLotteryTran()
    {
        // 获取UI预制体
        return transform.ExChild("do_lottery_btn");
    }

}
