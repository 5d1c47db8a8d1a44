/*
 * Runs a sign-in popup with a seven-slot strip of daily rewards, a gift-name label and a bottom
 * panel that shows either the unsigned tab or today's luck results. Open attaches handlers to the
 * two SignModel completion events, asks for sign info and draws at once from local PlayerData.
 * Each successful reply redraws through Refresh, which updates the gift label, the reward strip
 * and the bottom panel in that order. Close detaches the handlers before the base close. Clicking
 * the current slot or its select button sends a sign request only while the state is SignNotOpen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SignUI : PopUIBase
{
    private UIScrollView m_scroll_view;
    private UIGrid m_grid;
    private ObjInstantian m_obj;
    private List<Transform> m_itemList;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans("tabgroup");
        m_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid = m_scroll_view.transform.ExChild("grid").ExComponet<UIGrid>();
        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);
        m_itemList = new List<Transform>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        // Close removes these handlers, so if Open ran twice without a Close each event would call
        // Refresh twice.
        SignModel.GetSignInfoOver += GetSignInfoOver;
        SignModel.SignOver += SignOver;
        SignModel.SendGetSignInfoReq();
        // Draws from the data already held, so the popup is filled before the info reply arrives.
        Refresh();
    }

    void GetSignInfoOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    void SignOver(bool bSuc, string errorMsg, Item item)
    {
        if (bSuc)
        {
            Refresh();
            // A successful sign with no item shows label 303 instead of opening the gain window.
            if (item != null)
            {
                var gainUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GainUI>();
                gainUI.Refresh((int)eGain.Sign, item.gid, item.count);
            }
            else
            {
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(303));
            }
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    public override void Close()
    {
        SignModel.GetSignInfoOver -= GetSignInfoOver;
        SignModel.SignOver -= SignOver;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshGiftLb();
        RefreshScrollView();
        RefreshBottom();
    }

    public void RefreshScrollView()
    {
        // Sets the last day shown, so the strip is days index-6 to index. With signCount 5 and no
        // sign today, index is 9 and days 3 to 9 appear, putting the next day (6) in the fourth
        // slot. If today is signed, index is 8 and the last signed day (5) sits fourth. With
        // signCount 0, index is 4 and is raised to 7, giving days 1 to 7.
        var index = Singleton<PlayerData>.Instance.signData.signCount;

        if (SignModel.IsSignedToday())
            index += 3;
        else
            index += 4;

        if (index < 7)
            index = 7;

        // Asks for seven item transforms in m_itemList, and the loop below fills as many as the
        // list holds.
        m_obj.Instantiate(7, ref m_itemList);

        for (int i = 0; i < m_itemList.Count; ++i)
        {
            SetItemValue(m_itemList[i], index - 7 + i);
        }
        // Relays out the grid and scrolls back to the start after the items change.
        m_grid.Reposition();
        m_scroll_view.ResetPosition();
    }

    void SetItemValue(Transform trans, int index)
    {
        var signCount = Singleton<PlayerData>.Instance.signData.signCount;
        var day_num = GameConfig.SignDayProfit_Num(1);
        // Wraps the zero-based day into the config range 1 to day_num. With day_num 7, index 6
        // gives 0 and becomes 7, and index 7 gives 1.
        var fake_index = (index + 1) % day_num;
        fake_index = fake_index == 0 ? day_num : fake_index;
        var awardtype = GameConfig.SignDayProfit(1, fake_index).AwardType;

        // Award type 2 and the seventh displayed day (index 6) both use the highlighted tab.
        if (awardtype == 2 || index + 1 == 7)
        {
            trans.ExChild("select").ExSetTab(1);
            trans.ExChild("mess").ExChild("bg").ExSetTab(1);
        }
        else
        {
            trans.ExChild("select").ExSetTab(0);
            trans.ExChild("mess").ExChild("bg").ExSetTab(0);
        }

        trans.ExChild("mess").ExChild("lb_1").ExSetLocalLabelParam((index + 1).ToString());

        var ticketCount = GameConfig.SignDayProfit(1, fake_index).TicketCount;
        if (ticketCount > 0)
        {
            trans.ExChild("mess").ExChild("ticket").ExSetActive(true);
            trans.ExChild("mess").ExChild("ticket").ExChild("count").ExSetLocalLabelParam(ticketCount.ToString());
        }
        else
        {
            trans.ExChild("mess").ExChild("ticket").ExSetActive(false);
        }
        
        var moneyCount = GameConfig.SignDayProfit(1, fake_index).MoneyCount;
        if (moneyCount > 0)
        {
            trans.ExChild("mess").ExChild("money").ExSetActive(true);
            trans.ExChild("mess").ExChild("money").ExChild("count").ExSetLocalLabelParam(moneyCount.ToString());
        }
        else
        {
            trans.ExChild("mess").ExChild("money").ExSetActive(false);
        }

        // Relays out the inner grid because the ticket and money children may have been shown or
        // hidden.
        trans.ExChild("mess").ExChild("grid").ExComponet<UIGrid>().Reposition();

        // Days up to signCount get the signed stamp. The tween plays only when the stamp switches
        // from hidden to shown, so later refreshes don't replay it.
        if (index + 1 <= signCount)
        {
            var signed = trans.ExChild("signed");
            if (!signed.ExGetActive())
            {
                signed.ExSetActive(true);
                signed.ExPlayITween(true, null);
            }
        }
        else
        {
            trans.ExChild("signed").ExSetActive(false);
        }

        // Only the slot for day signCount+1 can be unmasked and enabled, and only while today is
        // unsigned. Every other slot stays masked with its boxes off.
        if (index + 1 == signCount + 1)
        {
            if (!SignModel.IsSignedToday())
            {
                trans.ExChild("mask").ExSetActive(false);
                trans.ExChild("select").ExBoxActive(true);
                trans.ExBoxActive(true);
            }
            else
            {
                trans.ExChild("mask").ExSetActive(true);
                trans.ExChild("select").ExBoxActive(false);
                trans.ExBoxActive(false);
            }
        }
        else
        {
            trans.ExChild("mask").ExSetActive(true);
            trans.ExChild("select").ExBoxActive(false);
            trans.ExBoxActive(false);
        }
    }

    public void RefreshGiftLb()
    {
        var gift_lb = transform.ExChild("gift_lb");
        // Shows the name of the signGiftGid item and hides it once hasGainGift is set.
        var gift_goods_item = GoodsItem.Create(Singleton<PlayerData>.Instance.signData.signGiftGid, 1);
        gift_lb.ExSetLocalLabelParam(gift_goods_item.nameLbid);

        if (Singleton<PlayerData>.Instance.signData.hasGainGift)
        {
            gift_lb.ExSetActive(false);
        }
        else
        {
            gift_lb.ExSetActive(true);
        }        
    }

    public void RefreshBottom()
    {
        // Any state other than SignNotOpen or Signed leaves the tab as it was.
        var bottom = transform.ExChild("bottom").ExChild("tab").ExComponet<TabGroup>();

        // 未签到
        if (SignModel.GetSignState() == SignState.SignNotOpen)
        {
            bottom.SetTab(0);
        }
        // 签到了
        else if (SignModel.GetSignState() == SignState.Signed)
        {
            // 刷新幸运符数据
            SignModel.RefreshRandomLuck();

            // 第二组签到
            var second_tran = bottom.SetTab(1);
            // Reads the luck fields after RefreshRandomLuck has updated them.
            second_tran.ExChild("icon").ExSetIcon(SpriteHelper.GetSpriteLvIcon(Singleton<PlayerData>.Instance.signData.luckSpriteGid, 4));
            second_tran.ExChild("luck_color").ExChild("lb").ExSetLocalLabel(Singleton<PlayerData>.Instance.signData.luckColor);
            second_tran.ExChild("luck_num").ExChild("lb").ExSetLabel(Singleton<PlayerData>.Instance.signData.luckNum.ToString());
            second_tran.ExChild("luck_constell").ExChild("lb").ExSetLocalLabel(Singleton<PlayerData>.Instance.signData.luckConstellation);
        }
    }

    /// <summary>
    /// Tags the item with its index and logs data, which must be non-null because ToString is
    /// called on it.
    /// </summary>
    void SetItemValue_scroll_view(Transform trans, int index, object data)
    {
        trans.ExSetAllParam(index);
        Debug.Log(data.ToString());
    }

    /// <summary>
    /// Runs the same sign logic as OnClick_select and also plays the click sound. Both coroutines
    /// finish at once.
    /// </summary>
    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        if (SignModel.GetSignState() == SignState.SignNotOpen)
        {
            SignModel.SendSignReq();
        }
        else
        {
            // Label 305 is shown whenever signing is not open, including after today's sign.
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(305));
        }
        yield break;
    }

    IEnumerator OnClick_select()
    {
        if (SignModel.GetSignState() == SignState.SignNotOpen)
        {
            SignModel.SendSignReq();
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(305));
        }
        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        // Going through Close makes sure the SignModel handlers are detached.
        Close();
        yield break;
    }
}
