using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 幸运草界面
/// The chance of each lot kind in a draw (LotteryModel.GetProbs, one value a LotteryType from
/// ShagnShang on, in percent).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class LotteryProbUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        int[] probs = LotteryModel.GetProbs();
        for (int i = 0; probs != null && i < probs.Length; i++)
        {
            Transform item = transform.ExChild("prob" + (i + 1));
            item.ExChild("type_lb").ExSetLocalLabel(DoingLotteryUI.LOTTERY_TYPE_LB + i + 1);
            item.ExChild("prob_lb").ExSetLabel(probs[i] + "%");
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }
}
