/*
 * Lists the mystery shop's offers and buys one on tap. Open subscribes to the model's info and
 * purchase callbacks, asks for the shop info and draws at once from the list the model already
 * holds; each reply redraws it, and Close drops both subscriptions. Each row's node name carries
 * its list index, and a tap sends that index to BuyGoods, which asks the model whether the
 * purchase may go ahead before sending it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 神秘商店界面
/// The mystery shop's offers (MysteryShopModel): each with its money and ticket price and count;
/// tapping an offer buys it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class MysteryShopUI : PopUIBase
{
    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("goods_grid").ExAddMisCom<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, m_grid.transform.ExChild("item"));
        m_items = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        MysteryShopModel.OnGetMysteryShopInfo += OnGetMysteryShopInfo;
        MysteryShopModel.OnBuyMysteryShopGoods += OnBuyMysteryShopGoods;
        MysteryShopModel.GetMysteryShopInfoReq();
        Refresh();
    }

    public override void Close()
    {
        MysteryShopModel.OnGetMysteryShopInfo -= OnGetMysteryShopInfo;
        MysteryShopModel.OnBuyMysteryShopGoods -= OnBuyMysteryShopGoods;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        List<MysteryShopItem> goods = MysteryShopModel.GetGoodsList();
        // The loop below indexes m_items with the same i as goods, so this call must leave at
        // least goods.Count rows in m_items.
        m_objIns.Instantiate(goods.Count, ref m_items);
        for (int i = 0; i < goods.Count; i++)
        {
            SetItemValue(m_items[i], i, goods[i]);
        }
        m_grid.Reposition();
    }

    private void SetItemValue(Transform trans, int index, MysteryShopItem item)
    {
        // The index in the list is kept on the item's name, for OnClick__p_item.
        trans.ExSetAllParam(index);
        trans.ExChild("icon").ExSetIconLimit(item.gid);
        trans.ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
        trans.ExChild("count_lb").ExSetLabel("x" + item.count);
        trans.ExChild("price_lb").ExSetLabel(item.price.ToString());
        trans.ExChild("ticket_lb").ExSetLabel(item.priceTicket.ToString());
        trans.ExChild("sold_out").ExSetActive(item.bSoldOut);
    }

    private void OnGetMysteryShopInfo(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
        }
        // Redraws even when the request failed, so the list shows whatever the model still holds.
        Refresh();
    }

    private void OnBuyMysteryShopGoods(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
            // A failed purchase shows the error and leaves the list as it was drawn, with no buy
            // sound.
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("buy");
        Refresh();
    }

    public void BuyGoods(int index)
    {
        // The check's result picks the outcome: 0 sends the purchase, 2 opens the not-enough-money
        // box, and 1 or any other value shows its own language label.
        switch (MysteryShopModel.CanBugGoodsByIndex(index))
        {
            case 0:
                MysteryShopModel.BugGoodsByIndex(index);
                break;
            case 1:
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500001));
                break;
            case 2:
                MessageBoxHelper.MBMoneyNotEnough();
                break;
            default:
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500004));
                break;
        }
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // A row named "3_p_item" has the event name "_p_item", so every row's tap lands in this
        // one method; the index is read back from the tapped node's name.
        BuyGoods(GetParamInt((param["transform"] as Transform).name));
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
