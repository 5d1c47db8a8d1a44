using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 广告礼盒界面
/// A gift box that ad points buy (ADSUI's giftLV/exchangeLV buttons): what the box of level lv may
/// hold (cfg AdGiftBox) and its price in points. exchange_btn sends the exchange
/// (AdsModel.ExchangeAdGiftBoxReq), whose answer ADSUI shows; with too few points the
/// watch-another-video window opens instead.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GiftLottoUI : PopUIBase
{
    /// <summary>The box level, 1 to 3.</summary>
    public int lv = 1;

    private cfg_AdGiftBox m_cfg;

    public override void Open(params object[] param)
    {
        base.Open(param);
        PlayPopAnimation(transform.ExChild("root"));
    }

    /// <summary>Reads the box of that level.</summary>
    public void FromLVRefreshGift(int level)
    {
        m_cfg = GameConfig.AdGiftBox(1, level);
    }

    public static int GetPrice(int level)
    {
        switch (level)
        {
            case 1:
                return AdsModel.GetAdPointOfGiftLV1();
            case 2:
                return AdsModel.GetAdPointOfGiftLV2();
            default:
                return AdsModel.GetAdPointOfGiftLV3();
        }
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("title_lb").ExSetLocalLabel(1500020 + lv);
        transform.ExChild("price_lb").ExSetLabel(GetPrice(lv).ToString());
        transform.ExChild("point_lb").ExSetLabel(AdsModel.GetAdsPoint().ToString());
        if (m_cfg == null)
        {
            return;
        }
        transform.ExChild("ticket_lb").ExSetLabel(Range(m_cfg.TicketCount));
        transform.ExChild("manure_lb").ExSetLabel(Range(m_cfg.ManuneCount));
        transform.ExChild("hammer_lb").ExSetLabel(Range(m_cfg.HarmmerCount));
        transform.ExChild("seed_lb").ExSetLabel(Range(m_cfg.SeedCount));
        transform.ExChild("egg_lb").ExSetLabel(m_cfg.SpriteEggProp + "%");
    }

    /// <summary>A count range [min;max] as "min-max" (one value as itself).</summary>
    private static string Range(int[] counts)
    {
        if (counts == null || counts.Length == 0)
        {
            return "0";
        }
        return counts.Length == 1 || counts[0] == counts[counts.Length - 1] ? counts[0].ToString() : counts[0] + "-" + counts[counts.Length - 1];
    }

    IEnumerator OnClick_exchange_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        if (AdsModel.GetAdsPoint() < GetPrice(lv))
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.ADSExchangeFailUI);
            yield break;
        }
        AdsModel.ExchangeAdGiftBoxReq(lv);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
