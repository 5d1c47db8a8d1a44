/*
 * Lists the purchasable rows of the Pay table under one of two tabs and runs the purchase of a
 * tapped row. Init builds the grid and its item spawner. Open resets to the money tab and calls
 * Refresh, which filters PayModel.GetPayShowList through IsOfUIType and fills one item per row
 * with SetItemValue. A tap reads the row's Pay index back from the item's name and hands it to
 * Pay. PayModel.DoPay reports the outcome to OnPay, which on success calls the static GainPayItem
 * to add the goods and save the player data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 充值界面
/// The things money buys (PayModel's list of the Pay table): the functions (VIP days, auto
/// harvest) or the money packs, as SetUIType chooses; money packs unless told. Tapping one starts
/// its purchase; a paid purchase brings its goods, and the first one the first-charge gift too.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class PayUI : PopUIBase
{
    /// <summary>cfg_Pay.Type: what a row buys.</summary>
    public const int TYPE_VIP = 1;
    public const int TYPE_AUTO_HARVEST = 2;
    public const int TYPE_MONEY = 3;

    /// <summary>
    /// Open sets this back to PayMoney every time, so a reopened window shows the money packs
    /// whichever tab was last chosen.
    /// </summary>
    private PayUIType m_uiType = PayUIType.PayMoney;

    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("pay_grid").ExAddMisCom<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, m_grid.transform.ExChild("item"));
        m_items = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_uiType = PayUIType.PayMoney;
        Refresh();
    }

    public void SetUIType(PayUIType type)
    {
        m_uiType = type;
        Refresh();
    }

    public static bool IsOfUIType(PayUIItem item, PayUIType type)
    {
        // The money tab takes only TYPE_MONEY rows and the function tab takes every other type:
        // type 1 or 2 goes to function, 3 to money, and any other value also lands under function.
        return type == PayUIType.PayMoney ? item.type == TYPE_MONEY : item.type != TYPE_MONEY;
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("function_tab").ExChild("select_sp").ExSetActive(m_uiType == PayUIType.PayFunction);
        transform.ExChild("money_tab").ExChild("select_sp").ExSetActive(m_uiType == PayUIType.PayMoney);

        // FindAll keeps PayModel's order, but i below is a position in this filtered list and not
        // the Pay row index, so SetItemValue stores item.index on the item itself.
        List<PayUIItem> list = PayModel.GetPayShowList().FindAll(item => IsOfUIType(item, m_uiType));
        // The loop reads m_items[i] for every row, so this call must leave at least list.Count
        // items in m_items.
        m_objIns.Instantiate(list.Count, ref m_items);
        for (int i = 0; i < list.Count; i++)
        {
            SetItemValue(m_items[i], list[i]);
        }
        m_grid.Reposition();
    }

    private void SetItemValue(Transform trans, PayUIItem item)
    {
        // The Pay row's index is kept on the item's name, for OnClick__p_item.
        trans.ExSetAllParam(item.index);
        trans.ExChild("title_lb").ExSetLocalLabel(item.titleLb);
        trans.ExChild("intro_lb").ExSetLocalLabel(item.introLb);
        if (item.type == TYPE_MONEY)
        {
            // A money pack fills its intro with three values (base money, bonus money, bonus
            // tickets); the other types fill it with duration and daily profit.
            trans.ExChild("intro_lb").ExSetLocalLabelParam(item.money.ToString(), item.extraMoney.ToString(), item.extraTicket.ToString());
        }
        else
        {
            trans.ExChild("intro_lb").ExSetLocalLabelParam(item.duration.ToString(), item.dayProfit.ToString());
        }
        trans.ExChild("total_lb").ExSetLocalLabel(item.totalLb);
        // Two decimals, e.g. a price of 6 shows as "6.00".
        trans.ExChild("price_lb").ExSetLabel(item.price.ToString("0.00"));
        trans.ExChild("real_price_lb").ExSetLabel(item.realPrice.ToString("0.00"));
        // The discount label is shown only when discountLb is above 0.
        trans.ExChild("discount_lb").ExSetActive(item.discountLb > 0);
        trans.ExChild("discount_lb").ExSetLocalLabel(item.discountLb);
        trans.ExChild("recommand_sp").ExSetActive(item.bRecommand == 1);
    }

    /// <summary>Starts the purchase of the Pay row of that index.</summary>
    public void Pay(int index)
    {
        // The lambda captures index, so OnPay can look the same row up again once payment
        // finishes.
        PayModel.DoPay(index, (succ) => OnPay(index, succ));
    }

    private void OnPay(int index, bool succ)
    {
        // A failed payment shows label 1500006 and returns, with no goods and no save.
        if (!succ)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500006));
            return;
        }
        GainPayItem(PayModel.GetItemByIndex(index));
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500005));
        // The pay result can arrive after the window has closed, so only a shown window redraws.
        if (gameObject.activeSelf)
        {
            Refresh();
        }
    }

    /// <summary>Brings the goods of a paid purchase, and on the first one the first-charge gift.</summary>
    public static void GainPayItem(PayUIItem item)
    {
        // A type outside the three constants adds nothing here, but it still reaches the
        // first-charge check and the save.
        switch (item.type)
        {
            case TYPE_VIP:
                ItemModel.AddItem((int)SmallItemType.Vip, item.duration);
                break;
            case TYPE_AUTO_HARVEST:
                ItemModel.AddItem((int)SmallItemType.VipFreecrop, item.duration);
                break;
            case TYPE_MONEY:
                // Gold is the base money plus the bonus, e.g. 60 + 6 gives 66. Tickets are added
                // as a separate item.
                ItemModel.AddItem((int)SmallItemType.Gold, item.money + item.extraMoney);
                ItemModel.AddItem((int)SmallItemType.Ticktet, item.extraTicket);
                break;
        }
        // The gift is granted only while UserModel reports the first charge as still open.
        if (UserModel.IsHaveFirstCharge())
        {
            PayModel.ConsumeFirstCharge();
            FirstChargeModel.AddFirstCharge();
        }
        // The save comes after every grant, so the goods and the gift are stored together.
        Singleton<PlayerData>.Instance.Save();
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // The item's name holds the Pay row index that SetItemValue stored.
        Pay(GetParamInt((param["transform"] as Transform).name));
        yield break;
    }

    IEnumerator OnClick_function_tab(Hashtable param)
    {
        // SetUIType redraws the list at once, filtered for the new tab.
        SetUIType(PayUIType.PayFunction);
        yield break;
    }

    IEnumerator OnClick_money_tab(Hashtable param)
    {
        SetUIType(PayUIType.PayMoney);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
