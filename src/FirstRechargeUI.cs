/*
 * Each time the popup opens, it fills its labels with the first-charge gift counts, read fresh
 * from FirstChargeModel. pay_btn closes it and opens PayUI on its money page, and close_btn only
 * closes it.
 */
using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 首充界面
/// The first-charge gift (FirstChargeModel): what the first purchase brings besides its own goods.
/// pay_btn goes on to the money packs (PayUI).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class FirstRechargeUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        FirstChargeItem item = FirstChargeModel.GetFirstChargeItem();
        transform.ExChild("ticket_lb").ExSetLabel("x" + item.ticketCount);
        // Label 223 takes the VIP time as its argument; the other labels show a count after an x,
        // so a count of 5 reads x5.
        transform.ExChild("vip_lb").ExSetLabel(LanguageModel.GetLabel(223, item.vipTime.ToString()));
        transform.ExChild("seed_lb").ExSetLabel("x" + item.seedCount);
        transform.ExChild("manure_lb").ExSetLabel("x" + item.manureCount);
        transform.ExChild("egg_lb").ExSetLabel("x" + item.eggCount);
    }

    IEnumerator OnClick_pay_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Close();
        // The lambda sets PayUI to its PayMoney type, and the window gets an empty argument list.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PayUI>(WindowDef.PayUI, (ui) => ui.SetUIType(PayUIType.PayMoney), new object[0]);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
