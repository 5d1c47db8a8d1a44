using XLua;

/// <summary>
/// 抽签引导: the lottery. From the garden the guide points at the lottery
/// (OutdoorScene.GetLotteryTran), then at the prize list (LotteryScene.GetPrizeDetailTran) and at
/// the draw button (GetDoLotteryTran).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideLottery : GuideBase
{
    public GuideLottery()
    {
        AddStep(SceneType.OutdoorScene, () => CurScene<OutdoorScene>().GetLotteryTran());
        AddStep(SceneType.LotteryScene, () => CurScene<LotteryScene>().GetPrizeDetailTran());
        AddStep(SceneType.LotteryScene, () => CurScene<LotteryScene>().GetDoLotteryTran());
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideLottery;
    }
}
