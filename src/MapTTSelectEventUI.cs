/*
 * Two popups for a map travel log. MapTTSelectEventUI takes a handler as its first Open parameter,
 * calls it with A or B when a button is clicked, then closes. MapTTUI subscribes to MapTTModel
 * results in Init and unsubscribes in UnInit. On Open it requests the travel note and polls again
 * every 60 seconds. Each reply rebuilds the scrolling event list from MapTTModel.GetCurShowEvent
 * and scrolls it to the bottom. When the last event is an unanswered choice, it opens
 * MapTTSelectEventUI, whose answer goes back to MapTTModel.AnswerOptionEventReq.
 */
using System;
using System.Collections;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MapTTSelectEventUI : PopUIBase
{
    /// <summary>
    /// Set from Open and cleared on Close, so a handler given for one opening is not kept for the
    /// next.
    /// </summary>
    public Action<MapTTSelectType> OnSelect;

    public override void Init()
    {
        base.Init();

        var needTrans = new[]
        {
            "select_b",
            "select_a",
        };
        ParserNeedTrans(needTrans);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        // The opener passes the handler as parameter 0; MapTTUI passes a lambda that sends option
        // 1 for A and 2 for B.
        OnSelect = GetParam<Action<MapTTSelectType>>(0, param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        OnSelect = null;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    IEnumerator OnClick_select_b_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The null check lets the window be opened without a handler; the click still closes it.
        if (OnSelect != null)
        {
            OnSelect(MapTTSelectType.B);
        }
        // Close runs after the handler and sets OnSelect to null, so one click calls the handler
        // at most once.
        Close();
        yield break;
    }

    IEnumerator OnClick_select_a_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        if (OnSelect != null)
        {
            OnSelect(MapTTSelectType.A);
        }
        Close();
        yield break;
    }
}


public class MapTTUI : PopUIBase
{
    UIScrollView m_sv_lb_scroll_view;
    UIGrid m_grid_lb_scroll_view;
    ObjInstantian m_objIns_lb_scroll_view;
    /// <summary>
    /// Filled by ObjInstantian.Instantiate in Refresh_lb_scroll_view, with one Transform per shown
    /// event in event-list order.
    /// </summary>
    System.Collections.Generic.List<Transform> m_items_lb_scroll_view;

    public override void Init()
    {
        base.Init();

        var needTrans = new string[] {
        };

        ParserNeedTrans(needTrans);

        m_sv_lb_scroll_view = transform.ExChild("lb_scroll_view").ExComponet<UIScrollView>();
        m_grid_lb_scroll_view = m_sv_lb_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_lb_scroll_view = new ObjInstantian();
        m_objIns_lb_scroll_view.Init(m_grid_lb_scroll_view.transform);
        m_items_lb_scroll_view = new System.Collections.Generic.List<Transform>();

        // Subscribed here and removed in UnInit, not in Open and Close, so these handlers also run
        // while the window is closed but still initialised.
        MapTTModel.OnGetMapTravelNote += OnGetMapTravelNote;
        MapTTModel.OnAnswerOptionEvent += OnAnswerOptionEvent;
        MapTTModel.OnFinishMapTravel += OnFinishMapTravel;
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        MapTTModel.GetMapTravelNoteReq();
        // Stopping first keeps reopening from running two polling loops at once.
        StopCoroutine("RefreshNetTimer");
        StartCoroutine("RefreshNetTimer");
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        MapTTModel.OnGetMapTravelNote -= OnGetMapTravelNote;
        MapTTModel.OnAnswerOptionEvent -= OnAnswerOptionEvent;
        MapTTModel.OnFinishMapTravel -= OnFinishMapTravel;
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshTextList();
        RefreshErHaRunning();
    }

    protected override void Update()
    {
        RefreshPassTime();
    }

    public override void ActiveBackground(bool active)
    {
        if (active)
        {
            // Only the true case re-requests; the reply reaches OnGetMapTravelNote, which rebuilds
            // the list.
            MapTTModel.GetMapTravelNoteReq();
        }
    }

    IEnumerator RefreshNetTimer()
    {
        while (true)
        {
            // The loop has no exit; it ends only when stopped by name, as Open does, or when the
            // game object stops running coroutines.
            yield return new WaitForSeconds(60.0F);
            MapTTModel.GetMapTravelNoteReq();
        }
    }

    void OnGetMapTravelNote(bool succ, string err)
    {
        // On success the list is rebuilt; on failure the error text goes to
        // MessageBoxHelper.HandleLog instead.
        if (succ)
        {
            RefreshTextList();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnAnswerOptionEvent(bool succ, string err)
    {
        if (succ)
        {
            RefreshTextList();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnFinishMapTravel(bool succ, string err)
    {
        if (succ)
        {
            // A finished travel closes this window; the prize flow is started separately by
            // OnClick_end_travel_btn.
            Close();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void RefreshPassTime()
    {
        // The label is rebuilt only on every 30th frame by Time.frameCount, which is about twice a
        // second at 60 fps.
        if (Time.frameCount % 30 == 0)
        {
            var ms = MapTTModel.PassTime();
            var str = TimeUtil.ParseTimeMS(ms);
            GetNode("total_time_root").label = str;
        }
    }

    void RefreshTextList()
    {
        Refresh_lb_scroll_view();

        // Each rebuild starts its own ScrollToBottom, so several may be pending within one frame.
        StartCoroutine(ScrollToBottom());
    }

    IEnumerator ScrollToBottom()
    {
        // uitable不马上刷新position，得等一桢
        yield return new WaitForEndOfFrame();

        // 算出底部和顶部
        var b = m_sv_lb_scroll_view.bounds;
        var clip = m_sv_lb_scroll_view.panel.finalClipRegion;
        // In NGUI, finalClipRegion holds the centre in x,y and the size in z,w. With a 400 by 600
        // clip area, hx is 200 and hy is 300, so left is bounds min x plus 200.
        var hx = clip.z * 0.5f;
        var hy = clip.w * 0.5f;
        var left = b.min.x + hx;
        var right = b.max.x - hx;
        var bottom = b.min.y + hy;
        var top = b.max.y - hy;

        // With soft clipping, each edge is moved outwards by the softness on its axis.
        if (m_sv_lb_scroll_view.panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= m_sv_lb_scroll_view.panel.clipSoftness.x;
            right += m_sv_lb_scroll_view.panel.clipSoftness.x;
            bottom -= m_sv_lb_scroll_view.panel.clipSoftness.y;
            top += m_sv_lb_scroll_view.panel.clipSoftness.y;
        }

        // 设置到新位置
        var yPos = top + bottom;
        m_sv_lb_scroll_view.SpringMoreFocusBottom();
    }

    void RefreshErHaRunning()
    {
        UIPanel panel = transform.ExChild("erha_running_anim").ExChild("panel").ExComponet<UIPanel>();
        Renderer render = transform.ExChild("erha_running_anim").ExChild("erha_running").ExComponet<Renderer>();
        // Gives the animation renderer the panel's sorting order so it draws in the same layer as
        // that panel.
        render.sortingOrder = panel.sortingOrder;
    }

    IEnumerator OnClick_select_b(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Option 1 is A and option 2 is B, the same mapping the popup's handler uses.
        MapTTModel.AnswerOptionEventReq(2);
        yield break;
    }

    IEnumerator OnClick_select_a(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        MapTTModel.AnswerOptionEventReq(1);
        yield break;
    }

    IEnumerator OnClick_end_travel_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var itemList = MapTTModel.GetAllPrizeList();
        // The prize window lists every prize from the model. When it closes, a postcard is shown
        // in PhotoDetailUI only if the model returns one.
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTPrizeUI>(itemList, true);
        ui.onCloseEvent += () =>
        {
            var item = MapTTModel.GetPostcard();
            if (item != null)
            {
                var photoUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>();
                photoUI.Refresh(item);
            }
        };
        yield break;
    }

    void Refresh_lb_scroll_view()
    {
        // It stays -1 unless GetCurShowEvent sets a delay in milliseconds. If it is set, Refresh
        // is invoked after that delay in seconds, and CancelInvoke first keeps only one such call
        // pending.
        long timer = -1;
        var data = MapTTModel.GetCurShowEvent(ref timer);
        if (timer != -1)
        {
            // 确保充值后最后对话会马上显示
            this.CancelInvoke("Refresh");
            this.Invoke("Refresh", TimeUtil.Ms2Seconds(timer));
        }
        // Instantiate makes the item list match data.Count, which the loop relies on when it reads
        // data[i] for each item.
        m_objIns_lb_scroll_view.Instantiate(data.Count, ref m_items_lb_scroll_view);
        Transform t0 = null;
        for (int i = 0, imax = m_items_lb_scroll_view.Count; i < imax; ++i)
        {
            Transform t = m_items_lb_scroll_view[i];
            SetItemValue_lb_scroll_view(t, i, data[i]);
            if (i == 0)
            {
                t0 = t;
            }
            else
            {
                // Each item after the first is aligned to the one before it with 20 as the offset.
                // For example, item 2 aligns to item 1 and item 3 to item 2.
                t.ExBlockAline(t0, 20.0F);
                t0 = t;
            }
        }
        // Pulls the view back inside its content bounds after the list size has changed.
        m_sv_lb_scroll_view.RestrictWithinBounds(false);

        // A choice that waits for its answer is also asked in its own window (A is 1, B is 2).
        if (data.Count > 0 && data[data.Count - 1].evtType == MapTTEventType.Select && data[data.Count - 1].IsSelectNone())
        {
            // This runs on every rebuild, including the 60 second poll and each answer reply, for
            // as long as the last Select stays unanswered.
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTSelectEventUI>((Action<MapTTSelectType>)(select => MapTTModel.AnswerOptionEventReq(select == MapTTSelectType.A ? 1 : 2)));
        }
    }

    void SetItemValue_lb_scroll_view(Transform trans, int index, MapTTEventItem data)
    {
        trans.ExSetAllParam(index, data.evtType.ToString());
        var actors = string.Empty;
        var prize = string.Empty;
        // The actors and prize strings are built from the event's prize list and used as label
        // arguments below.
        MapTTModel.GetPrizeListLb(data.prizeList, ref actors, ref prize);
        var timeStr = "[" + TimeUtil.ParseTimeTimestamp(data.targetTimestamp) + "]";
        var item = trans.ExChild("evt_type").ExSetTab((int)data.evtType);
        if (data.evtType == MapTTEventType.Start || data.evtType == MapTTEventType.End || data.evtType == MapTTEventType.Text || data.evtType == MapTTEventType.Prize)
        {
            // These four types show a single text from lbid[0], prefixed with the bracketed time.
            var ctx = LanguageModel.GetLabel(data.lbid[0], RoleModel.GetName(), actors, prize);
            item.ExChild("normal_lb").ExSetLabel(timeStr + ctx);
            if (data.evtType == MapTTEventType.End)
            {
                // 结束旅行，需要对齐尺寸
                item.ExChild("end_travel_btn").ExComponet<BlockAline>().Refresh();
            }
        }
        else if (data.evtType == MapTTEventType.Select)
        {
            // or选择单独布局，因为这里文字变化较大，故单独处理
            var head = item.ExChild("head");
            var aBtn = trans.ExChild("select_a");
            var bBtn = trans.ExChild("select_b");
            var end = item.ExChild("end");
            // A Select event uses five label ids: 0 is the header, 1 and 2 are the texts for A and
            // B, and 3 or 4 is the result shown for A or B.
            var ctx1 = timeStr + LanguageModel.GetLabel(data.lbid[0], RoleModel.GetName());
            head.ExSetLabel(ctx1);
            var ctx2 = LanguageModel.GetLabel(data.lbid[1], RoleModel.GetName());
            var ctx3 = LanguageModel.GetLabel(data.lbid[2], RoleModel.GetName());
            string ctx4 = string.Empty;
            // Both stay 0 while unanswered. Choosing A gives the A tab 1 and the B tab 2; choosing
            // B gives the reverse.
            int abIndex = 0;
            int baIndex = 0;
            if (data.IsSelectA())
            {
                abIndex = 1;
                baIndex = 2;
                ctx4 = LanguageModel.GetLabel(data.lbid[3], RoleModel.GetName(), actors, prize);
            }
            else if (data.IsSelectB())
            {
                abIndex = 2;
                baIndex = 1;
                ctx4 = LanguageModel.GetLabel(data.lbid[4], RoleModel.GetName(), actors, prize);
            }
            // The buttons are active only while unanswered, and the end text only once an answer
            // exists.
            aBtn.ExBoxActive(data.IsSelectNone());
            var aTab = aBtn.ExChild("tab").ExSetTab(abIndex);
            aTab.ExSetLabel(ctx2);
            aTab.ExAllContentResizeBgRefresh();
            bBtn.ExBoxActive(data.IsSelectNone());
            var bTab = bBtn.ExChild("tab").ExSetTab(baIndex);
            bTab.ExSetLabel(ctx3);
            bTab.ExContentResizeBgRefresh();
            end.ExSetActive(!data.IsSelectNone());
            if (!data.IsSelectNone())
            {
                end.ExSetLabel(ctx4);
            }
            // Alignment is refreshed last because the label texts above change the sizes of these
            // nodes.
            aBtn.ExBlockAlineRefresh();
            bBtn.ExBlockAlineRefresh();
            end.ExBlockAlineRefresh();
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
}
