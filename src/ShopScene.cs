/*
 * Shows the server's shop goods of one kind, PAGE_COUNT to a page, with a panel for the selected
 * good. Init attaches the ShopModel handlers for shop info, purchase result and held count, and
 * UnInit detaches them. Open resets kind, page and selection, draws from cached data and asks for
 * fresh shop info. Refresh clamps the page, fills the grid with that page's slice, then redraws
 * the selection panel. Tapping an item makes its gid the selection and requests its held count.
 * buy_btn first checks ShopModel.CanBugGoods before sending the purchase.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 商店场景
/// The shop: the goods the server offers (ShopModel), by kind (food, luck, tool) and in pages.
/// Selecting a good shows its description, price and how many are held; buy_btn buys it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class ShopScene : SceneBase
{
    /// <summary>Goods shown on one page.</summary>
    public const int PAGE_COUNT = 4;

    private ShopKind m_kind = ShopKind.Food;
    /// <summary>
    /// Zero-based here; page_lb shows it one-based, e.g. 0 appears as "1/3".
    /// </summary>
    private int m_page;
    /// <summary>
    /// Open and SetKind reset this to 0. While GetGoodsByGid finds no good for it, the selection
    /// panel and buy button stay hidden.
    /// </summary>
    private int m_selectGid;

    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        // These four names are the nodes later read through GetNode.
        ParserNeedTrans("money_lb", "page_lb", "select_root", "buy_btn");
        m_grid = transform.ExChild("goods_grid").ExAddMisCom<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, m_grid.transform.ExChild("item"));
        m_items = new List<Transform>();

        // Attached in Init rather than Open, so they last for the scene object's life until
        // UnInit.
        ShopModel.OnGetShopInfo += OnGetShopInfo;
        ShopModel.OnBuyShopGoods += OnBuyShopGoods;
        ShopModel.OnGetGoodsCount += OnGetGoodsCount;
    }

    public override void Open()
    {
        base.Open();
        m_kind = ShopKind.Food;
        m_page = 0;
        m_selectGid = 0;
        Refresh();
        // The page is drawn from cached data first; OnGetShopInfo redraws it when the server
        // replies.
        ShopModel.GetShopInfoReq();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        // Back from the background, the stock may have changed.
        if (active)
        {
            ShopModel.GetShopInfoReq();
        }
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        ShopModel.OnGetShopInfo -= OnGetShopInfo;
        ShopModel.OnBuyShopGoods -= OnBuyShopGoods;
        ShopModel.OnGetGoodsCount -= OnGetGoodsCount;
    }

    public override void Refresh()
    {
        base.Refresh();
        GetNode("money_lb").label = CurrencyModel.GetMoney().ToString();

        List<GoodsItem> goods = ShopModel.GetShopGoodsByType(m_kind);
        int pageNum = GetPageNum(goods.Count);
        // This clamp keeps the page in range. With 9 goods pageNum is 3: NextPage from page 2 asks
        // for 3 and gets 2 back, and Prepage from 0 asks for -1 and gets 0.
        m_page = Mathf.Clamp(m_page, 0, pageNum - 1);
        GetNode("page_lb").label = (m_page + 1) + "/" + pageNum;

        int from = m_page * PAGE_COUNT;
        // This is the number of items on the page. With 9 goods, page 2 starts at 8 and holds 1;
        // an empty kind gives 0.
        int count = Mathf.Clamp(goods.Count - from, 0, PAGE_COUNT);
        m_objIns.Instantiate(count, ref m_items);
        for (int i = 0; i < count; i++)
        {
            SetItemValue(m_items[i], goods[from + i]);
        }
        m_grid.Reposition();

        RefreshSelectItem();
    }

    private static int GetPageNum(int count)
    {
        // Ceiling division with a floor of 1. For example, 4 goods give 1 page, 5 give 2, and 0
        // give 1, so the clamp's upper bound pageNum - 1 is never negative.
        return Mathf.Max(1, (count + PAGE_COUNT - 1) / PAGE_COUNT);
    }

    private void SetItemValue(Transform trans, GoodsItem item)
    {
        // The gid is kept on the item's name, for OnClick__p_item.
        trans.ExSetAllParam(item.gid);
        trans.ExChild("icon").ExSetIconLimit(item.gid);
        trans.ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
        trans.ExChild("price_lb").ExSetLabel(item.price.ToString());
        trans.ExChild("sold_out").ExSetActive(!item.bCanBy);
        // Only the item whose gid matches the selection shows its highlight.
        trans.ExChild("select_sp").ExSetActive(item.gid == m_selectGid);
    }

    /// <summary>Shows the selected good: its description, price and the count held.</summary>
    public void RefreshSelectItem()
    {
        GoodsItem item = ShopModel.GetGoodsByGid(m_selectGid);
        GetNode("select_root").active = item != null;
        // The buy button needs a selected good whose bCanBy is true.
        GetNode("buy_btn").active = item != null && item.bCanBy;
        if (item == null)
        {
            return;
        }
        Transform root = GetNode("select_root");
        root.ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
        root.ExChild("des_lb").ExSetLocalLabel(item.shopDesLbid);
        root.ExChild("price_lb").ExSetLabel(item.price.ToString());
        GoodsItem held = PackageModel.GetGoodsItemByGid(item.gid);
        // The held count comes from PackageModel and is 0 when nothing is held. An OnGetGoodsCount
        // reply may overwrite it later.
        root.ExChild("count_lb").ExSetLabel(LanguageModel.GetLabel(1500003, (held == null ? 0 : held.count).ToString()));
    }

    private void OnGetShopInfo(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
            return;
        }
        Refresh();
    }

    private void OnBuyShopGoods(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("buy");
        GoodsItem item = ShopModel.GetGoodsByGid(m_selectGid);
        // Label id 0 is used when the selection is no longer found.
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500002, LanguageModel.GetLabel(item == null ? 0 : item.nameLbid)));
        Refresh();
    }

    private void OnGetGoodsCount(bool succ, string err, Dictionary<int, int> gid2Count)
    {
        int count;
        // Only a reply that contains the current selection changes the label, so one lacking that
        // gid does nothing.
        if (!succ || gid2Count == null || !gid2Count.TryGetValue(m_selectGid, out count))
        {
            return;
        }
        ((Transform)GetNode("select_root")).ExChild("count_lb").ExSetLabel(LanguageModel.GetLabel(1500003, count.ToString()));
    }

    public void Return()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
    }

    public void CloseBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Return();
    }

    public void LotteryBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LotteryScene);
    }

    public void IndoorBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
    }

    public void OutdoorBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
    }

    public void Prepage()
    {
        SetPage(m_page - 1);
    }

    public void NextPage()
    {
        SetPage(m_page + 1);
    }

    public void SetPage(int page)
    {
        // Any number is accepted here; Refresh clamps it to a real page.
        m_page = page;
        Refresh();
    }

    public void SetKind(ShopKind k)
    {
        m_kind = k;
        // A new kind starts on its first page with no good selected.
        m_page = 0;
        m_selectGid = 0;
        Refresh();
    }

    /// <summary>The page a dragged goods panel stopped on.</summary>
    public void OnPageChange_drag_panel(int index)
    {
        SetPage(index);
    }

    private void Buy()
    {
        int count = 0;
        // Code 0 sends the purchase, 1 shows label 1500001, and any other value shows the
        // money-not-enough box.
        switch (ShopModel.CanBugGoods(m_selectGid, ref count))
        {
            case 0:
                // The result arrives through OnBuyShopGoods, which plays the buy sound and
                // redraws.
                ShopModel.BuyGoodsByGid(m_selectGid);
                break;
            case 1:
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500001));
                break;
            default:
                MessageBoxHelper.MBMoneyNotEnough();
                break;
        }
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // The item's name holds the gid that SetItemValue stored.
        m_selectGid = GetParamInt((param["transform"] as Transform).name);
        Refresh();
        // Sent after Refresh, so the server count from OnGetGoodsCount replaces the package count
        // just drawn.
        ShopModel.GetGoodsCountReq(m_selectGid);
        yield break;
    }

    IEnumerator OnClick_buy_btn(Hashtable param)
    {
        // Buy runs only for a selection that ShopModel still knows.
        if (ShopModel.GetGoodsByGid(m_selectGid) != null)
        {
            Buy();
        }
        yield break;
    }

    IEnumerator OnClick_food_btn(Hashtable param)
    {
        SetKind(ShopKind.Food);
        yield break;
    }

    IEnumerator OnClick_luck_btn(Hashtable param)
    {
        SetKind(ShopKind.Luck);
        yield break;
    }

    IEnumerator OnClick_tool_btn(Hashtable param)
    {
        SetKind(ShopKind.Tool);
        yield break;
    }

    IEnumerator OnClick_pre_page_btn(Hashtable param)
    {
        Prepage();
        yield break;
    }

    IEnumerator OnClick_next_page_btn(Hashtable param)
    {
        NextPage();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        CloseBtn();
        yield break;
    }

    IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        LotteryBtn();
        yield break;
    }

    IEnumerator OnClick_indoor_btn(Hashtable param)
    {
        IndoorBtn();
        yield break;
    }

    IEnumerator OnClick_outdoor_btn(Hashtable param)
    {
        OutdoorBtn();
        yield break;
    }
}
