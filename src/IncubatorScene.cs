/*
 * Runs the incubator screen, where the player puts an egg into one page of a three-page drag panel
 * and hatches it by tapping, by hammer swings and by a repeating timer. Init registers UI nodes,
 * creates object pools and subscribes to IncubatorModel callbacks. Open, Refresh and page changes
 * hide the current page and ask the model for that incubator's info; GetIncubatorInfo then
 * rebuilds the page and starts the timer. ClickEgg applies tap damage in the model and batches it
 * in static counters, which are sent with HitEggReq every RequestInterval seconds, on page change,
 * on reactivation and on close. When CheckGainSprite returns a valid gid, EggExplode,
 * EggExplodeBlack and GainSprite run in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using ZENRIREN.Fun;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class IncubatorScene : SceneBase
{
    /// <summary>
    /// Minimum gap in milliseconds between two accepted egg taps. ClickEgg compares it with the
    /// difference of two local timestamps, and those differences are in milliseconds, since they
    /// are also compared with Seconds2Ms(RequestInterval). A tap 30 ms after the last accepted one
    /// does nothing at all.
    /// </summary>
    public const int ProtectedClickEggTime = 50;
    /// <summary>
    /// Scene that the close button loads. It is static, so it keeps its value when the scene is
    /// reopened. Open leaves it unchanged when arriving from SpriteScene, so coming back from there
    /// keeps the earlier destination.
    /// </summary>
    private static SceneType m_closeToScene;
    /// <summary>
    /// Page currently shown in the drag panel; most model calls in this class pass it as the
    /// incubator index.
    /// </summary>
    private int m_incubatorIndex;
    /// <summary>
    /// Local timestamp of the last tap ClickEgg accepted. It starts at 0, so the first tap's
    /// interval is the whole current timestamp: it passes the 50 ms guard and ComputeEggMode shows
    /// mode 1.
    /// </summary>
    private long m_lastClickEggTimestamp;
    private int m_comboCount;
    /// <summary>
    /// Seconds left until the next natural egg tick. Update counts it down and GetIncubatorInfo
    /// sets it.
    /// </summary>
    private float m_remainTime;
    /// <summary>
    /// Length of one natural tick in seconds, set by CheckEggData from GetTimeRate.
    /// </summary>
    private float m_maxRemainTime;
    /// <summary>
    /// Selected hammer type, or -1 when no hammer is selected (constructor and ExitHammerMode).
    /// </summary>
    private int m_hammerIndex;
    /// <summary>
    /// False from the start of EggExplode until its frame animation completes; during that time
    /// RefreshDownRoot masks the upgrade button.
    /// </summary>
    private bool EggBlaseBool;
    /// <summary>
    /// False from Open until the first successful GetIncubatorInfo. While false, Update does not
    /// run the timer and ClickEgg shows no damage numbers.
    /// </summary>
    private bool spriteSceneData;
    private Transform m_lvLb;
    private Transform m_eggTimeCount;
    private BetterTransform m_eggTimeprogress;
    private BetterTransform m_clickComboRoot;
    private BetterTransform m_eggDamageRoot;
    /// <summary>
    /// Each pool recycles floating items under its root's item_root. Every user returns an item
    /// with Free when its tween or frame animation finishes.
    /// </summary>
    private TransObjPool m_eggDamagePool;
    private BetterTransform m_eggBarrageRoot;
    private TransObjPool m_eggBarragePool;
    private BetterTransform m_hammerRoot;
    private TransObjPool m_hammerDamagePool;
    private BetterTransform m_downRoot;
    private BetterTransform m_titleRoot;
    private BetterTransform m_clickEggEffRoot;
    private TransObjPool m_clickEggEffPool;
    /// <summary>
    /// firstClickTime marks the start of the current batch of taps, and nextClickTime is the latest
    /// tap. Like SendTimestamp and TotalDamage, they are static and keep their values across
    /// instances of the scene.
    /// </summary>
    private static long firstClickTime;
    private static long nextClickTime;
    private static long SendTimestamp;
    private static int ResidualDamage;
    /// <summary>
    /// Damage from taps that has not been sent yet. ClickEgg subtracts each tap's damage, so taps
    /// of 3 and 5 leave -8. That value is what HitEggReq or BreakIncubatorReq receives, and the
    /// sends reset it to 0.
    /// </summary>
    private static int TotalDamage;
    private TabGroup m_tg_mode_tab_root;
    private TabGroup m_tg_incubator_lv_root;
    private Transform m_eggRoot;
    private Transform m_lockEggRoot;
    private Transform m_eggBtn;
    private Transform m_dialogRoot;
    private Transform m_hammerHit;
    private DragMovePagePanelDync m_dmpd_incubator_drag_panel_dync;
    /// <summary>
    /// Seconds between batched HitEggReq sends in ClickEgg. Seconds2Ms turns the 2 into the
    /// threshold compared with SendTimestamp.
    /// </summary>
    [SerializeField] static int RequestInterval = 2;

    /// <summary>
    /// Starts with no hammer selected and with the upgrade button allowed.
    /// </summary>
    public IncubatorScene()
    {
        m_hammerIndex = -1;
        EggBlaseBool = true;
    }

    public override void Init()
    {
        base.Init();
        // Every name later fetched with GetNode in this class is in this list, and ParserNeedTrans
        // receives the list before any GetNode call below.
        string[] paths =
        {
            "egg_explode_black_root", //0
            "lv_lb", //1
            "egg_count_root", //2
            "title_root", //3
            "time_reduce_progress_root", //4
            "click_combo_root",
            "up_root", "down_root", "egg_damage_root", "barrage_root", "hammer_root",
            "click_egg_eff_root"
        };

        ParserNeedTrans(paths);
        m_lvLb = GetNode("lv_lb");
        m_eggTimeCount = GetNode("egg_count_root");
        m_eggTimeprogress = GetNode("time_reduce_progress_root");
        // The progress bar stays empty until GetIncubatorInfo supplies a remaining time.
        m_eggTimeprogress.progressValue = 0;
        m_clickComboRoot = GetNode("click_combo_root");
        m_downRoot = GetNode("down_root");
        m_titleRoot = GetNode("title_root");

        m_eggDamageRoot = GetNode("egg_damage_root");
        m_eggDamagePool = new TransObjPool();
        m_eggDamagePool.Init(m_eggDamageRoot.GetChild("item_root"));

        m_eggBarrageRoot = GetNode("barrage_root");
        m_eggBarragePool = new TransObjPool();
        m_eggBarragePool.Init(m_eggBarrageRoot.GetChild("item_root"));

        m_hammerRoot = GetNode("hammer_root");
        m_hammerDamagePool = new TransObjPool();
        // The hammer damage numbers are pooled from a deeper child,
        // hammer_egg_damage_root/item_root, not straight under hammer_root.
        m_hammerDamagePool.Init(m_hammerRoot.GetChild("hammer_egg_damage_root").GetChild("item_root"));

        m_clickEggEffRoot = GetNode("click_egg_eff_root");
        m_clickEggEffPool = new TransObjPool();
        m_clickEggEffPool.Init(m_clickEggEffRoot.GetChild("item_root"));

        // The drag panel calls back on page change, just before a page change, and when it fills a
        // page item.
        m_dmpd_incubator_drag_panel_dync =
            transform.ExChild("incubator_drag_panel_dync").ExComponet<DragMovePagePanelDync>();
        m_dmpd_incubator_drag_panel_dync.Init();
        m_dmpd_incubator_drag_panel_dync.onPageChangeEvent = OnPageChange_incubator_drag_panel_dync;
        m_dmpd_incubator_drag_panel_dync.onPrePageChangeEvent = OnPrePageChange_incubator_drag_panel_dync;
        m_dmpd_incubator_drag_panel_dync.onSetItemValueCallback = SetItemValueDync_incubator_drag_panel_dync;
        // Every += here is paired with a -= in UnInit. OnSpriteEggBreakNotify is assigned rather
        // than added, so it replaces any other handler, and UnInit sets it to null.
        IncubatorModel.OnGetIncubatorInfo += GetIncubatorInfo;
        IncubatorModel.OnUnLockIncubator += UnLockIncubator;
        IncubatorModel.OnUpgradIncubator += UpgradIncubator;
        IncubatorModel.OnSetIncubatorSprite += SetIncubatorSprite;
        IncubatorModel.OnHitEgg += HitEgg;
        IncubatorModel.OnBreakIncubator += BreakIncubator;
        IncubatorModel.OnUseHammerToEgg += UseHammerToEgg;
        IncubatorModel.OnGetGoodsCount += GetGoodsCount;
        IncubatorModel.OnSpriteEggBreakNotify = SpriteEggBreak;
    }

    #region 基础UI部分

    public override void Open()
    {
        base.Open();
        // A return from SpriteScene does not overwrite m_closeToScene, so closing afterwards still
        // goes to the scene this screen was first entered from.
        SceneType lastSceneType = GlobalMonoSingleton<SceneManager>.Instance.GetLastSceneType();
        if (lastSceneType != SceneType.SpriteScene)
        {
            m_closeToScene = lastSceneType;
        }

        // The timer and damage numbers wait until fresh incubator info arrives, because the
        // remaining time from a previous visit is stale.
        spriteSceneData = false;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        IncubatorModel.OnGetIncubatorInfo -= GetIncubatorInfo;
        IncubatorModel.OnUnLockIncubator -= UnLockIncubator;
        IncubatorModel.OnUpgradIncubator -= UpgradIncubator;
        IncubatorModel.OnSetIncubatorSprite -= SetIncubatorSprite;
        IncubatorModel.OnHitEgg -= HitEgg;
        IncubatorModel.OnBreakIncubator -= BreakIncubator;
        IncubatorModel.OnUseHammerToEgg -= UseHammerToEgg;
        IncubatorModel.OnGetGoodsCount -= GetGoodsCount;
        IncubatorModel.OnSpriteEggBreakNotify = null;
    }

    /// <summary>
    /// Resets the combo, damage and black-flash overlays, hides the current page, requests hammer
    /// counts and incubator info, and then resets the hammer view at the end of the frame.
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        m_clickComboRoot.active = false;
        m_eggDamageRoot.GetChild("item").active = false;
        transform.ExChild("black_animation").ExSetActive(false);
        transform.ExChild("black_animation").ExComponet<UIWidget>().alpha = 0;
        // Runs before m_incubatorIndex is re-read from curPage on the next lines, so the panel is
        // refreshed with the index stored earlier (0 on the first open).
        Refresh_incubator_drag_panel_dync();
        ConcealEgg();
        RefReshHammer();
        m_incubatorIndex = m_dmpd_incubator_drag_panel_dync.curPage;
        // Only sends the request; the page is rebuilt later by GetIncubatorInfo.
        RefreshPage(m_incubatorIndex);
        StartCoroutine(ShowHideHammerViewCoroutine());
    }

    /// <summary>
    /// On becoming active again, pending tap damage is flushed before the page info is requested
    /// again.
    /// </summary>
    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        if (active)
        {
            EggTotalDamage(m_incubatorIndex, TotalDamage);
            RefreshPage(m_incubatorIndex);
        }
    }

    #endregion

    #region request to server

    public void RefreshPage(int page)
    {
        // Sends the request; the answer comes back through GetIncubatorInfo, which
        // IncubatorModel.OnGetIncubatorInfo is subscribed to.
        IncubatorModel.GetIncubatorInfoReq(page);
    }

    #endregion

    #region response from server

    /// <summary>
    /// CheckEggData has to run first, because the remaining time is scaled by the m_maxRemainTime
    /// it sets. For example, if TakeTheDecima returns 0.4 and the period is 5 s, 2 s remain and the
    /// bar shows 0.6. RefreshNowComponet then fetches the new page's nodes, CheckGainSp hatches an
    /// egg that is already finished, and spriteSceneData re-enables the timer.
    /// </summary>
    public void GetIncubatorInfo(bool bSucc, string err, float ClickCount)
    {
        if (bSucc)
        {
            CheckEggData();
            m_remainTime = IncubatorModel.TakeTheDecima(ClickCount) * m_maxRemainTime;
            RefreshEggProgress();
            RefreshNowComponet();
            CheckGainSp();
            ResetCombo();
            spriteSceneData = true;
        }
    }

    /// <summary>
    /// A successful unlock re-requests the page; a failure shows the not-enough-money box.
    /// </summary>
    public void UnLockIncubator(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshPage(m_incubatorIndex);
        }
        else
        {
            UnlockIncuFailed();
        }
    }

    /// <summary>
    /// A successful upgrade plays the sound, shows a notice and re-requests the page through
    /// IncuLvUpSucc.
    /// </summary>
    public void UpgradIncubator(bool bSucc, string err)
    {
        if (bSucc)
        {
            IncuLvUpSucc();
        }
        else
        {
            Debug.Log("升级孵化器返回失败！" + err);
        }
    }

    /// <summary>
    /// A successful egg placement re-requests the page so that the placed egg is shown from fresh
    /// server data.
    /// </summary>
    public void SetIncubatorSprite(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshPage(m_incubatorIndex);
        }
        else
        {
            Debug.Log("放蛋失败" + err);
        }
    }

    public void HitEgg(bool bSucc, string err)
    {
        if (bSucc)
        {
        }
        else
        {
            Debug.Log("点蛋发送伤害失败！需要进行处理" + err);
        }
    }

    public void BreakIncubator(bool bSucc, string err, int index)
    {
        if (bSucc)
        {
        }
        else
        {
            Debug.Log("发送失败需要处理");
        }
    }

    // The server broke an egg (SpriteEggBreak_Notify): the one shown here hatches now, unless the
    // taps here already hatched it.
    public void SpriteEggBreak(int index, int gid)
    {
        if (index == m_incubatorIndex)
        {
            CheckGainSp();
        }
    }

    /// <summary>
    /// After a hammer use succeeds, refreshes the hammer count label and the egg count.
    /// </summary>
    public void UseHammerToEgg(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshHammerCount();
            RefreshEggCount();
        }
        else
        {
            Debug.Log("点击锤子的返回出错，需要处理！！" + err);
        }
    }

    public void GetGoodsCount(bool bSucc, string err, Dictionary<int, int> gidList)
    {
        if (bSucc)
        {
        }
        else
        {
            Debug.Log("锤子背包响应失败" + err);
        }
    }

    #endregion

    #region 锤子界面

    /// <summary>
    /// Waits for the end of the frame, puts every PopMoveAnimation under the hammer root back to
    /// its reset position, and then hides the hammer view without animating.
    /// </summary>
    IEnumerator ShowHideHammerViewCoroutine()
    {
        yield return new WaitForEndOfFrame();
        List<PopMoveAnimation> list = m_hammerRoot.GetAllComponet<PopMoveAnimation>();
        for (int i = 0; i < list.Count; i++)
        {
            list[i].ResetPosition();
        }

        ShowHideHammerView(false, true);
    }

    /// <summary>
    /// While the current incubator holds an egg and fresh info has arrived, counts down one natural
    /// tick. Each elapsed tick reduces the egg in the model, shows a damage number and may hatch
    /// the egg.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (IncubatorModel.IsHaveEgg(m_incubatorIndex) && (spriteSceneData))
        {
            m_remainTime -= Time.deltaTime;
            if (m_remainTime <= 0)
            {
                // Adds the period instead of assigning it, so the overshoot carries over: -0.03 s
                // with a 5 s period becomes 4.97 s.
                m_remainTime += m_maxRemainTime;
                IncubatorModel.EggTimeNaturalReduce(m_incubatorIndex);
                // Called with the defaults, so the natural tick shows critType 0 with the label
                // "-1".
                ShowEggDamage();
                RefreshEggCount();
                // When CheckGainSp starts the explosion, the pending tap damage goes along with
                // the break request.
                if (CheckGainSp())
                {
                    IncubatorModel.BreakIncubatorReq(m_incubatorIndex, TotalDamage);
                }
            }

            RefreshEggProgress();
        }
    }

    /// <summary>
    /// Asks the model whether the current egg is ready. A valid gid plays the explosion and returns
    /// true; otherwise nothing happens and it returns false.
    /// </summary>
    public bool CheckGainSp()
    {
        int gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
        if (Item.IsValidGid(gid))
        {
            EggExplode(gid);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Shows an OK/Cancel box with the unlock price. OK requests the unlock for incuIndex + 1, so
    /// page 0 is sent as 1. The result comes back through UnLockIncubator.
    /// </summary>
    public void UnlockIncu(int incuIndex)
    {
        MessageBoxParam param = new MessageBoxParam();
        param.type = MessageBoxType.MB_OkCancle;
        param.content = LanguageModel.GetLabel(279, IncubatorModel.GetLockIncuPrice().ToString());
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<MessageBoxUI>(WindowDef.MessageBoxUI,
            delegate(MessageBoxUI ui) { ui.onOkEvent = delegate { IncubatorModel.UnLockIncubatorReq(incuIndex + 1); }; },
            param
        );
    }

    void UnlockIncuSucc()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_unlock");
        m_lockEggRoot.ExBoxActive(false);
        m_lockEggRoot.ExChild("lock_root").ExSetActive(false);
        m_lockEggRoot.ExChild("no_egg").ExSetActive(false);
        Transform t = m_lockEggRoot.ExChild("unlock_root");
        t.ExSetActive(true);
        t.ExPlayITween();
        RefreshEgg();
        m_lockEggRoot.ExSetActive(true);
    }

    void UnlockIncuFailed()
    {
        MessageBoxHelper.MBMoneyNotEnough();
    }

    /// <summary>
    /// Called by HammerSelectUI through onSelectHammer. It stores the chosen type before
    /// EnterHammerMode, because ShowHideHammerView uses m_hammerIndex to pick the hammer tab.
    /// </summary>
    public void SelectHammer(int index)
    {
        m_hammerIndex = index;
        EnterHammerMode();
        RefreshHammerCount();
    }

    public void RefreshHammerCount()
    {
        int cnt = IncubatorModel.GetHammerCount(m_hammerIndex);
        m_hammerRoot.GetChild("down_mask").GetChild("count_num_lb").transform.ExSetLocalLabelParam(cnt.ToString());
    }

    /// <summary>
    /// Shows the hammer view and hides the drag panel's previous/next buttons while it is up.
    /// </summary>
    public void EnterHammerMode()
    {
        ShowHideHammerView(true);
        m_dmpd_incubator_drag_panel_dync.HidePreNextBtn();
    }

    /// <summary>
    /// Clears the selection to -1, slides the hammer view away and brings the page buttons back.
    /// </summary>
    public void ExitHammerMode()
    {
        m_hammerIndex = -1;
        ShowHideHammerView(false);
        m_dmpd_incubator_drag_panel_dync.SetBtnActive();
    }

    /// <summary>
    /// Refuses with a notice when the model says the hammer can't be used. Otherwise OnEventHandle
    /// on hammer_click is disabled for the whole swing, and the hit is applied in OnComplete.
    /// </summary>
    public void HammerClick()
    {
        if (!IncubatorModel.CanUseHammer(m_hammerIndex))
        {
            MessageBoxParam param = new MessageBoxParam();
            param.content = LanguageModel.GetLabel(3000027);
            param.type = MessageBoxType.MB_Ok;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI,
                null, param);
            return;
        }

        m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = false;
        OnEventHandle eventHandle = m_hammerRoot.GetChild("hammer_click").GetComponet<OnEventHandle>();
        eventHandle.enabled = false;
        BetterTransform hammerAnimation = m_hammerRoot.GetChild("hammer_animation");
        // Both tweens start on the same call. The second waits 0.5 s while the first rotates back
        // to zero, then swings to 90 degrees in 0.15 s, so the hit lands about 0.65 s after the
        // tap.
        hammerAnimation.transform.DORotate(Vector3.zero, 0.5f);

        hammerAnimation.transform.DORotate(new Vector3(0, 0, 90), 0.15f).SetEase(Ease.OutBack, 2f)
            .SetDelay(0.5f).OnComplete(delegate
            {
                eventHandle.enabled = true;
                HammerHitEgg();
            });
    }

    /// <summary>
    /// The model applies the hammer and writes the damage into hitDamage. The egg then either
    /// hatches or plays the hit effect. Shake and wobble grow with the hammer type: 0 gives 0.5 s
    /// at 20, 1 gives 1 s at 25, and any other value gives 2 s at 30 with 20 wobbles over 2 s.
    /// </summary>
    void HammerHitEgg()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_hammer" + m_hammerIndex);
        int hitDamage = 0;
        IncubatorModel.UseHammer(m_incubatorIndex, m_hammerIndex, ref hitDamage);
        int gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
        if (Item.IsValidGid(gid))
        {
            ExitHammerMode();
            EggExplode(gid);
        }
        else
        {
            ShowEggHammerHit();
        }

        if (m_hammerIndex == 0)
        {
            ShakeScreen(0.5f, 20);
            PlayHammerEggAnimation(0.005f);
        }
        else if (m_hammerIndex == 1)
        {
            ShakeScreen(1f, 25);
            PlayHammerEggAnimation(0.01f);
        }
        else
        {
            ShakeScreen(2f, 30);
            PlayHammerEggAnimation(0.01f, 20, 2);
        }

        RefreshDownRoot();
        ShowHammerDamage(hitDamage);
    }

    void ShowEggHammerHit()
    {
        m_hammerHit.ExPlayITween();
    }

    void PlayHammerEggAnimation(float power = 0.02f, int count = 10, float duration = 1.0f)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click");
        FunAnimation.FunJelly(m_eggBtn.ExChild("have_egg").ExChild("animation"), power, count, duration);
    }

    /// <summary>
    /// Depth follows the pool's getCount, so numbers taken later draw over earlier ones that are
    /// still on screen.
    /// </summary>
    void ShowHammerDamage(int damage)
    {
        Transform t = m_hammerDamagePool.Get();
        t.ExSetLabel(damage.ToString());
        FunAnimation.FunBigBounce(t, 0.25f, 0.7f, 20f);
        t.ExComponet<UIWidget>().depth = m_hammerDamagePool.getCount;
        t.ExPlayITween(true, delegate { m_hammerDamagePool.Free(t); });
    }

    /// <summary>
    /// Showing moves every PopMoveAnimation to its default position and hiding moves it to its
    /// target, with immediate passed through. The notice label is turned back on each time because
    /// HammerClick hides it.
    /// </summary>
    public void ShowHideHammerView(bool bShow, bool immediate = false)
    {
        if (bShow)
        {
            m_hammerRoot.GetChild("hammer").transform.ExSetTab(m_hammerIndex);
        }

        m_hammerRoot.GetChild("hammer_click").active = bShow;
        m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = true;
        List<PopMoveAnimation> list = m_hammerRoot.GetAllComponet<PopMoveAnimation>();

        for (int i = 0; i < list.Count; i++)
        {
            PopMoveAnimation pma = list[i];
            if (bShow)
            {
                pma.MoveToDefault(immediate);
            }
            else
            {
                pma.MoveToTarget(immediate);
            }
        }
    }

    #endregion

    #region 界面上的孵化箱

    /// <summary>
    /// Re-reads every per-page node from the panel's current page, so this must run before
    /// ClickEgg, EggExplode or RefreshEgg act on a page that has just changed. It also hides the
    /// dialog by scaling it to zero and resets the mode tab.
    /// </summary>
    public void RefreshNowComponet()
    {
        Transform root = m_dmpd_incubator_drag_panel_dync.curPageTrans;
        m_lockEggRoot = root.ExChild("lock_egg_root");
        m_eggRoot = root.ExChild("egg_root");
        m_eggBtn = m_eggRoot.ExChild("egg_btn");
        m_dialogRoot = m_eggRoot.ExChild("dialog_root");
        m_dialogRoot.localScale = Vector3.zero;
        m_hammerHit = m_eggBtn.ExChild("have_egg").ExChild("hammer_hit_sp");
        m_tg_mode_tab_root = m_eggRoot.ExChild("mode_tab_root").ExComponet<TabGroup>();
        m_tg_mode_tab_root.SetTab(0);
        m_tg_incubator_lv_root = m_eggRoot.ExChild("incubator_lv_root").ExComponet<TabGroup>();
        RefreshEgg();
        RefreshLvName();
        RefreshEggProgress();
    }

    /// <summary>
    /// The fill is 1 - remain/period: with 2 s left of a 5 s period it shows 0.6 and rises toward 1
    /// as the tick nears. With no egg it stays at 0.
    /// </summary>
    public void RefreshEggProgress()
    {
        if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
        {
            m_eggTimeprogress.progressValue = 0;
        }

        if (IncubatorModel.IsHaveEgg(m_incubatorIndex))
        {
            float progressCount = m_remainTime / m_maxRemainTime;
            m_eggTimeprogress.progressValue = 1 - progressCount;
        }
        else
        {
            m_eggTimeprogress.progressValue = 0f;
        }
    }

    public void RefreshEggCount()
    {
        int count = IncubatorModel.GetEggTimeCount(m_incubatorIndex);
        string countSt = count.ToString();

        m_eggTimeCount.ExSetLabel(countSt);
    }

    /// <summary>
    /// Takes a pooled item, picks the tab matching critType, writes the damage and bounces it in.
    /// The item is freed when its tween ends.
    /// </summary>
    public void ShowEggDamage(int critType = 0, int damage = -1)
    {
        //播放伤害动画
        Debug.Log("播放点蛋动画!");
        Transform trans = m_eggDamagePool.Get();
        // 根据暴击类型取得动画
        Transform animation = trans.ExSetTab(critType);
        // 根据浮动文字
        animation.ExSetLabel(damage.ToString());
        //播放弹动画
        FunAnimation.FunBigBounce(animation, 0.25f, 0.8f, 10f);
        // Doubling the depth leaves a free slot under each item. With getCount 3 the text is at 6,
        // a crit-5 background at 5, and an earlier item's text at 4.
        int depth = (m_eggDamagePool.getCount * 2);
        animation.ExComponet<UIWidget>().depth = depth;
        // 如果是暴击五需要单独设置
        if (critType == 5)
        {
            animation.ExChild("bg").ExComponet<UIWidget>().depth = depth - 1;
        }

        trans.ExPlayITween(true, () => m_eggDamagePool.Free(trans));
    }

    public void ShakeScreen(float time = 0.5f, float power = 10)
    {
        FunAnimation.FunShake(transform, time, power);
    }

    /// <summary>
    /// Picks a random line id between 1 and the configured count for group 1 and pops the bubble.
    /// </summary>
    public void ShowEggDialog()
    {
        int num = GameConfig.IncubatorEggSpeak_Num(1);
        int rand = RandomUtil.RandomIntClo(1, num);
        int speakLbid = GameConfig.IncubatorEggSpeak(1, rand).SpeakLbid;
        m_dialogRoot.ExSetLocalLabel(speakLbid);
        // A running pop is completed and the scale reset to zero, so a new line always grows from
        // nothing.
        if (DOTween.IsTweening(this.m_dialogRoot))
        {
            DOTween.Kill(m_dialogRoot, true);
            m_dialogRoot.localScale = Vector3.zero;
        }

        this.m_dialogRoot.DOScale(1, 0.3f).SetEase(Ease.OutBack);
        // Both tweens start together; the 3 s delay holds the shrink until well after the 0.3 s
        // pop ends.
        this.m_dialogRoot.DOScale(0, 0.3f).SetDelay(3);
    }

    /// <summary>
    /// 刷新鸡蛋显示
    /// </summary>
    public void RefreshEgg()
    {
        // Tab 1 of the page is the locked view and tab 0 the incubator. An unlocked page also sets
        // the level tab, switches between no_egg and have_egg, and sets or clears the egg icon.
        Transform root = m_dmpd_incubator_drag_panel_dync.curPageTrans;
        if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
        {
            root.ExSetTab(1);
            m_lockEggRoot.ExChild("unlock_root").ExSetActive(false);
        }
        else
        {
            root.ExSetTab(0);
            int lv = IncubatorModel.GetLv(m_incubatorIndex);
            SetTab_incubator_lv_root(lv);
            bool isHaveEgg = IncubatorModel.IsHaveEgg(m_incubatorIndex);
            m_eggBtn.ExChild("no_egg").ExSetActive(!isHaveEgg);
            Transform haveEgg = m_eggBtn.ExChild("have_egg");
            haveEgg.ExSetActive(isHaveEgg);
            if (isHaveEgg)
            {
                haveEgg.ExSetIcon(IncubatorModel.GetEgg(m_incubatorIndex).incubatorEggIcon);
            }
            else
            {
                haveEgg.ExSetIconNull();
            }

            //此处是为了防止界面从爆炸的状态回来
            m_eggRoot.ExChild("egg_explode_animation").ExSetActive(false);
            // The black explode overlay is also turned off, so that a page rebuilt mid-explosion
            // doesn't stay dark.
            GetNode("egg_explode_black_root").active = false;
        }

        RefreshDownRoot();
        RefreshEggCount();
        // 刷新名字
        RefreshLvName();
    }

    /// <summary>
    /// The hammer button works only while there is an egg. The upgrade button works only when the
    /// incubator is unlocked, below its maximum level and not exploding.
    /// </summary>
    private void RefreshDownRoot()
    {
        BetterTransform hammerButton = m_downRoot.GetChild("hammer_btn");
        bool isHaveEgg = IncubatorModel.IsHaveEgg(m_incubatorIndex);
        // 有蛋才能派锤子
        hammerButton.GetComponet<BoxCollider2D>().enabled = isHaveEgg;
        hammerButton.GetChild("mask_root").active = !isHaveEgg;
        BetterTransform incubatorUpgradeBtn = m_downRoot.GetChild("lv_up_btn");
        //若正在爆炸或刚爆炸完，不显示升级孵化器的按键
        if (this.EggBlaseBool)
        {
            // isMax is true when the incubator is below its maximum level.
            bool isMax = !IncubatorModel.IsIncuMaxLv(m_incubatorIndex);
            bool isUnlock = IncubatorModel.IsIncuUnlock(m_incubatorIndex);
            // 满级时无法升级
            incubatorUpgradeBtn.GetComponet<BoxCollider2D>().enabled = isMax && isUnlock;
            incubatorUpgradeBtn.GetChild("mask_root").active = !(isMax && isUnlock);
        }
        else
        {
            incubatorUpgradeBtn.GetComponet<BoxCollider2D>().enabled = false;
            incubatorUpgradeBtn.GetChild("mask_root").active = true;
        }
    }

    /// <summary>
    /// Stopping and starting by name restarts the slide, so repeated page changes don't leave two
    /// coroutines moving the same panels.
    /// </summary>
    public void PlayPageChangeAnimation()
    {
        // 先将面板停止,防止快速单击某一个区域导致问题发生
        StopCoroutine("PlayPageChangeAnimationCoroutine");
        StartCoroutine("PlayPageChangeAnimationCoroutine");
    }

    IEnumerator PlayPageChangeAnimationCoroutine()
    {
        BetterTransform up_root = GetNode("up_root");
        BetterTransform down_root = GetNode("down_root");
        PopMoveAnimation up_pma = up_root.GetComponet<PopMoveAnimation>();
        PopMoveAnimation down_pma = down_root.GetComponet<PopMoveAnimation>();
        // Waits for the slower of the two slide-outs before both panels slide back.
        float duration = up_pma.duration > down_pma.duration ? up_pma.duration : down_pma.duration;
        up_pma.MoveToTarget(false, false);
        down_pma.MoveToTarget(false, false);
        yield return new WaitForSeconds(duration);
        up_pma.MoveToDefault();
        down_pma.MoveToDefault();
    }

    /// <summary>
    /// Shows a pooled speech item of the given type with a random line chosen from the info node's
    /// children.
    /// </summary>
    public void ShowEggBarrage(int type = 0)
    {
        Transform trans = m_eggBarragePool.Get();
        Transform info = trans.ExSetTab(type);
        // 随机台词
        info.ExSetTab(RandomUtil.RandomInt(0, info.ExComponet<TabGroup>().transform.childCount));
        // Types below 4 get a random size of 0.8–1.2, a tilt of ±15 degrees and a position inside
        // the barrage root. Higher types appear centred and upright.
        if (type < 4)
        {
            // 随机大小
            float scale = RandomUtil.RandomFloat(0.8f, 1.2f);
            trans.localScale = Vector3.one * scale;
            // 随机角度
            float rotationZ = RandomUtil.RandomFloat(-15, 15);
            trans.localEulerAngles = new Vector3(0, 0, rotationZ);
            // 随机位置
            UIWidget widget = m_eggBarrageRoot.GetComponet<UIWidget>();
            // Half sizes set the range: a 400×200 widget gives x in ±200 and y in ±100.
            float width = widget.width / 2;
            float height = widget.height / 2;
            float x = RandomUtil.RandomFloat(-width, width);
            float y = RandomUtil.RandomFloat(-height, height);
            trans.localPosition = new Vector3(x, y, 0);
        }
        else
        {
            trans.localScale = Vector3.one;
            trans.localEulerAngles = Vector3.zero;
            trans.localPosition = Vector3.zero;
        }

        trans.ExPlayITween(true, () => { m_eggBarragePool.Free(trans); });
    }

    // 连击功能
    public void ClickComboContinue()
    {
        // 先将面板停止,防止快速单击某一个区域导致问题发生
        StopCoroutine("ComboContinueCoroutine");
        StartCoroutine("ComboContinueCoroutine");
    }

    /// <summary>
    /// Every tap restarts this coroutine without resetting m_comboCount, so the count keeps rising.
    /// The combo hides only 2 s after the last tap: taps 0.5 s apart show 1, 2, 3, and the count is
    /// cleared 2 s after the third.
    /// </summary>
    IEnumerator ComboContinueCoroutine()
    {
        m_clickComboRoot.active = true;
        BetterTransform animation = m_clickComboRoot.GetChild("animation");
        animation.transform.ExPlayITween(false);
        animation.alpha = 1.0f;
        //播放数字字体动画
        FunAnimation.FunSmallBigBounce2(m_clickComboRoot.transform.ExChild("num"), 1.35f, 0.2f);
        m_comboCount++;
        RefreshCombo();
        // 延迟等待1s
        yield return new WaitForSeconds(1.0f);
        // 播放动画
        animation.transform.ExPlayITween(true);
        yield return new WaitForSeconds(1.0f);
        ResetCombo();
    }

    /// <summary>
    /// Hides the combo, zeroes the count and puts the fading animation back in place at full alpha.
    /// </summary>
    public void ResetCombo()
    {
        m_clickComboRoot.active = false;
        m_comboCount = 0;
        BetterTransform animation = m_clickComboRoot.GetChild("animation");
        animation.transform.localPosition = Vector3.zero;
        animation.alpha = 1.0f;
    }

    public void RefreshCombo()
    {
        m_clickComboRoot.GetChild("num").transform.ExSetLabel(m_comboCount.ToString());
    }

    /// <summary>
    /// Plays the hatch explosion. The egg button, piano keys and page buttons are disabled and the
    /// upgrade button is masked until the explosion and the black screen finish.
    /// </summary>
    void EggExplode(int gid)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_explode", false);
        EggBlaseBool = false;
        m_eggTimeprogress.progressValue = 0;
        m_dmpd_incubator_drag_panel_dync.HidePreNextBtn();
        m_eggBtn.ExComponet<OnEventHandle>().enabled = false;
        m_eggBtn.ExChild("piano_btn").ExSetActive(false);
        Transform t = m_eggRoot.ExChild("egg_explode_animation");
        t.ExSetActive(true);
        FrameAnimationChildBetter fac = t.ExComponet<FrameAnimationChildBetter>();
        fac.Play();
        // Each animation step shakes the egg button in position, rotation and scale for 0.15 s.
        fac.onStepCallback = delegate
        {
            //震动
            m_eggBtn.DOShakePosition(0.15f, 10f, 10);
            m_eggBtn.DOShakeRotation(0.15f, 5f, 10, 90, true);
            m_eggBtn.DOShakeScale(0.15f, 0.2f, 10);
        };
        // The upgrade button is allowed again before the black screen starts.
        fac.onCompleteCallback = delegate
        {
            //放黑屏
            EggBlaseBool = true;
            EggExplodeBlack(gid);
        };
        // 刷新蛋的升级按键
        RefreshDownRoot();
    }

    /// <summary>
    /// When the black screen tween ends, the page buttons, egg button and piano keys are re-enabled
    /// and the sprite is awarded.
    /// </summary>
    void EggExplodeBlack(int gid)
    {
        Transform t = GetNode("egg_explode_black_root");
        t.ExSetActive(true);
        t.ExPlayITween(true, delegate
        {
            m_dmpd_incubator_drag_panel_dync.SetBtnActive();
            m_eggBtn.ExComponet<OnEventHandle>().enabled = true;
            m_eggBtn.ExChild("piano_btn").ExSetActive(true);
            GainSprite(gid);
        });
    }

    /// <summary>
    /// Rebuilds the now-empty egg view and opens GainSpriteUI with the hatched gid.
    /// </summary>
    void GainSprite(int gid)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_show_sprite");
        RefreshEgg();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GainSpriteUI, gid);
    }

    /// <summary>
    /// 刷新蛋的连击模式
    /// </summary>
    /// <param name="mode"></param>
    public void RefreshEggMode(int mode = 0)
    {
        m_tg_mode_tab_root.SetTab(mode);
    }

    // 根据时间间隔计算连击模式
    void ComputeEggMode(long timeInerval)
    {
        // Shorter gaps between taps give higher modes. ClickEgg only passes gaps of 50 ms or more,
        // so mode 4 covers 50–149 ms. For example, 180 ms gives mode 3, 250 ms gives 2, and 400 ms
        // gives 1.
        int mode = 0;
        if (timeInerval < 150) // 连击 Extreme time
        {
            mode = 4;
        }
        else if (timeInerval < 200) // 连击 Trible time
        {
            mode = 3;
        }
        else if (timeInerval < 300) // 连击 Double time
        {
            mode = 2;
        }
        else // 连击 Single time
        {
            mode = 1;
        }

        ShowMode(mode);
    }

    // 显示模式一段时间
    public void ShowMode(int mode)
    {
        // 先将协程停掉，防止反复调用
        StopCoroutine("ShowModeDelay");
        // The mode is passed by name to the coroutine. Restarting it gives the newest mode a full
        // 3 s before the tab returns to 0.
        StartCoroutine("ShowModeDelay", mode);
    }

    IEnumerator ShowModeDelay(int mode)
    {
        // 显示模式
        RefreshEggMode(mode);
        // 延迟3s
        yield return new WaitForSeconds(3.0f);
        // 复原模式
        RefreshEggMode(0);
    }

    /// <summary>
    /// Locked pages show the locked title and level "00". Unlocked pages show the level padded to
    /// two digits (7 becomes "07") and the incubator's name label.
    /// </summary>
    public void RefreshLvName()
    {
        if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
        {
            m_titleRoot.transform.ExSetTab(0);
            int lockLv = 0;
            m_lvLb.ExSetLocalLabelParam(lockLv.ToString("00"));
        }
        else
        {
            Transform trans = m_titleRoot.transform.ExSetTab(1);
            int lv = IncubatorModel.GetLv(m_incubatorIndex);
            m_lvLb.ExSetLocalLabelParam(lv.ToString("00"));
            int nameid = IncubatorModel.GetIncubatorName(m_incubatorIndex);
            trans.ExSetLocalLabel(nameid);
        }
    }

    /// <summary>
    /// A result of 1 only shows an OK notice. Any other result shows the price with OK/Cancel; on
    /// OK, 0 upgrades through the model and anything else shows the not-enough-money box.
    /// </summary>
    public void IncubatorLvUp()
    {
        if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
        {
            return;
        }

        int can = IncubatorModel.CanUpgradeIncubator(m_incubatorIndex);
        MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance
            .OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
        string content = null;
        if (can == 1)
        {
            content = LanguageModel.GetLabel(3000005);
            ui.Refresh(null, content, MessageBoxType.MB_Ok);
            return;
        }

        content = LanguageModel.GetLabel(3000004, IncubatorModel.GetUpgradePrice(m_incubatorIndex).ToString());
        ui.onOkEvent += delegate
        {
            if (can == 0)
            {
                IncubatorModel.Upgrade(m_incubatorIndex);
            }
            else
            {
                MessageBoxHelper.MBMoneyNotEnough();
            }
        };
        ui.Refresh(null, content, MessageBoxType.MB_OkCancle);
    }

    public void IncuLvUpSucc()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_incu_upgrade");
        MessageBoxParam p = new MessageBoxParam();
        p.content = LanguageModel.GetLabel(3000023);
        p.type = MessageBoxType.MB_Ok;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI,
            null, p);
        RefreshPage(m_incubatorIndex);
    }

    /// <summary>
    /// GetTimeRate is divided by 1000, so 5000 gives a 5 s tick. A locked incubator keeps the
    /// previous period.
    /// </summary>
    private void CheckEggData()
    {
        if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
        {
            return;
        }

        m_maxRemainTime = IncubatorModel.GetTimeRate(m_incubatorIndex) / 1000.0f;
    }

    public void CheckEggSpeak()
    {
        if (IncubatorModel.CheckClickEggSpeak())
        {
            ShowEggDialog();
        }
    }

    /// <summary>
    /// Plays a pooled frame effect at the last touch position and frees it when the effect
    /// completes. The sound and shake depend on critType; types 3, 4 and 5 share one sound and
    /// shake.
    /// </summary>
    void ClickEggEff(int critType)
    {
        Transform trans = m_clickEggEffPool.Get();
        trans.position = UICamera.lastWorldPosition;
        trans.ExSetActive(true);
        FrameAnimationAtlasBetter frameAnim = trans.ExComponet<FrameAnimationAtlasBetter>();
        frameAnim.Play();
        frameAnim.onCompleteCallback = delegate
        {
            trans.ExSetActive(false);
            m_clickEggEffPool.Free(trans);
        };
        if (critType == 0)
        {
            // Picks one of two plain click sounds at random.
            if ((RandomUtil.RandomProbThousand(500)))
            {
                GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_1");
            }
            else
            {
                GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_2");
            }
        }
        else if (critType == 1)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit1");
        }

        if (critType == 2)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit2");
            ShakeScreen(.5f, 10);
        }
        else if (critType == 3)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
            ShakeScreen(1, 20);
        }
        else if (critType == 4)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
            ShakeScreen(1, 20);
        }
        else if (critType == 5)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
            ShakeScreen(1, 20);
            // Crit type 5 also flashes the black overlay that Refresh hid at alpha 0.
            Transform t = transform.ExChild("black_animation");
            t.ExSetActive(true);
            t.ExPlayITween(true);
        }
    }

    /// <summary>
    /// With no egg, a tap opens the package window to place one. With an egg, taps within 50 ms of
    /// the last accepted tap are dropped; otherwise the model applies the damage and the tap is
    /// batched, displayed and checked for hatching.
    /// </summary>
    public void ClickEgg()
    {
        if (IncubatorModel.IsHaveEgg(m_incubatorIndex))
        {
            long localTime = TimeUtil.GetLocalCurrentTimeStamp();
            long curInterval = localTime - m_lastClickEggTimestamp;
            if (curInterval >= ProtectedClickEggTime)
            {
                m_lastClickEggTimestamp = localTime;
                int critType = 0;
                int damage = 0;
                // The model fills in the crit type and damage of this tap.
                IncubatorModel.ClickEgg(m_incubatorIndex, ref critType, ref damage);
                TotalDamage -= damage;
                if (CheckGainSp())
                {
                    IncubatorModel.BreakIncubatorReq(m_incubatorIndex, TotalDamage);
                }

                nextClickTime = TimeUtil.GetLocalCurrentTimeStamp();
                SendTimestamp = nextClickTime - firstClickTime;
                // Sends the batch once RequestInterval has passed since it began. With
                // firstClickTime 10,000 and a tap at 12,100 the gap is 2,100 ≥ 2,000, so the batch
                // is sent and a new one starts at 12,100. Because firstClickTime starts at 0, the
                // first tap sends at once.
                if (SendTimestamp >= TimeUtil.Seconds2Ms(RequestInterval))
                {
                    firstClickTime = nextClickTime;
                    IncubatorModel.HitEggReq(m_incubatorIndex, TotalDamage);
                    SendTimestamp = 0;
                    TotalDamage = 0;
                }

                RefreshEggCount();
                if (spriteSceneData)
                {
                    ShowEggDamage(critType, damage);
                }

                ShowEggBarrage(critType);
                // 播放点击动画
                ClickComboContinue();
                // 播放点击鸡蛋动画
                PlayClickEggAnimation();
                // 检测点击鸡蛋台词
                CheckEggSpeak();
                // 播放点击特效
                ClickEggEff(critType);
                // 计算当前模式
                ComputeEggMode(curInterval);
            }
        }
        else
        {
            // 没有蛋可点击则打开放蛋界面
            PutEgg();
        }
    }

    /// <summary>
    /// Opens the egg tab of the package in select mode. Picking an egg closes the window, puts the
    /// egg in the model and sends the placement request, and the page is refreshed from the reply.
    /// </summary>
    public void PutEgg()
    {
        PackageUI ui = GlobalMonoSingleton<WindowManager>.Instance
            .OpenWindow(WindowDef.PackageUI) as PackageUI;
        ui.SetStyle(PackageStyle.CanSelect);
        ui.SetTab(PackageTabType.Egg);
        ui.onClickEvent =
            delegate(Transform item)
            {
                GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);
                // 点击某个鸡蛋放入当前孵化箱
                int gid = int.Parse(item.name);
                IncubatorModel.PutEggToIncubator(gid, m_incubatorIndex);
                IncubatorModel.SetIncubatorSpriteReq(m_incubatorIndex, gid);
            };
    }

    /// <summary>
    /// A running shake is completed first so that quick taps don't stack their offsets on the
    /// button.
    /// </summary>
    public void PlayClickEggAnimation()
    {
        if (DOTween.IsTweening(m_eggBtn))
        {
            DOTween.Complete(m_eggBtn, true);
        }

        m_eggBtn.DOShakePosition(0.1f, 10);
        m_eggBtn.DOShakeRotation(0.1f, 10);
    }

    /// <summary>
    /// Also re-points m_lockEggRoot and m_eggRoot to the current page before hiding them, and shows
    /// 0 in the count label until the info reply rebuilds the page.
    /// </summary>
    public void ConcealEgg()
    {
        //在上下滑动的过程中隐藏，在滑动结束后需要刷新显示
        Transform root = m_dmpd_incubator_drag_panel_dync.curPageTrans;
        m_lockEggRoot = root.ExChild("lock_egg_root");
        m_eggRoot = root.ExChild("egg_root");
        m_lockEggRoot.ExSetActive(false);
        m_eggRoot.ExSetActive(false);
        m_eggTimeCount.ExChild("count_lb").ExComponet<UILabel>().text = Convert.ToString(0);
    }

    /// <summary>
    /// Each piano key plays its own note and then counts as an ordinary egg tap.
    /// </summary>
    IEnumerator OnClick_piano_9(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/9");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_8(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/8");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_7(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/7");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_6(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/6");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_5(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/5");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_4(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/4");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_3(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/3");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_2(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/2");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_piano_1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/1");
        ClickEgg();
        yield break;
    }

    /// <summary>
    /// Tapping the lock asks to unlock the incubator on the page shown.
    /// </summary>
    IEnumerator OnClick_lock_egg_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        UnlockIncu(m_incubatorIndex);
        yield break;
    }

    IEnumerator OnClick_hammer_click(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        HammerClick();
        yield break;
    }

    IEnumerator OnClick_hammer_close_btn(Hashtable param)
    {
        ExitHammerMode();
        yield break;
    }

    IEnumerator OnClick_help_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.IncubatorPromptUI, null);
        yield break;
    }

    IEnumerator OnClick_hammer_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<HammerSelectUI>(WindowDef.HammerSelectUI,
            delegate(HammerSelectUI ui) { ui.onSelectHammer = SelectHammer; });
        yield break;
    }

    #endregion

    #region 刷新孵化箱滑动界面显示

    /// <summary>
    /// The panel always has three incubator pages and starts on the stored index.
    /// </summary>
    void Refresh_incubator_drag_panel_dync()
    {
        int page_count = 3;
        m_dmpd_incubator_drag_panel_dync.Refresh(page_count, m_incubatorIndex);
    }

    void SetItemValueDync_incubator_drag_panel_dync(Transform trans, int index)
    {
        // A page holds the incubator (tab 0) and its lock (tab 1), the tabs RefreshEgg switches.
        trans.ExChild("egg_root");
        trans.ExChild("lock_egg_root");
    }

    /// <summary>
    /// Asks the model for the counts of the three hammer items; the reply arrives through
    /// GetGoodsCount.
    /// </summary>
    void RefReshHammer()
    {
        List<int> hammerid = new List<int>()
            {
                (int)SmallItemType.Hammer0, (int)SmallItemType.Hammer1, (int)SmallItemType.Hammer2
            };
        IncubatorModel.GetGoodsCountReq(hammerid);
    }

    /// <summary>
    /// Hides the new page, slides the panels, requests its info and then stores the page as current
    /// for the handlers that follow.
    /// </summary>
    public void OnPageChange_incubator_drag_panel_dync(int page)
    {
        ConcealEgg();
        PlayPageChangeAnimation();
        RefreshPage(page);
        m_incubatorIndex = page;
    }

    /// <summary>
    /// Hides every damage label still floating and flushes pending tap damage for the index the
    /// panel passes in.
    /// </summary>
    void OnPrePageChange_incubator_drag_panel_dync(int index)
    {
        List<UILabel> list = m_eggDamageRoot.GetChild("item_root").GetAllComponet<UILabel>();
        Debug.Log(list.Count);
        for (int i = 0; i < list.Count; i++)
        {
            list[i].gameObject.SetActive(false);
        }

        if (TotalDamage != 0)
        {
            EggTotalDamage(index, TotalDamage);
        }
    }

    #endregion

    #region 刷新滑动界面上的鸡蛋

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick__p_item");
        yield break;
    }

    #endregion

    #region 孵化器等级，不利于理解和阅读的标签转换成最恶心的方式

    /// <summary>
    /// Switching is skipped when the tab is already selected.
    /// </summary>
    public void SetTab_mode_tab_root(int index)
    {
        if (m_tg_mode_tab_root.curIndex == index) return;
        m_tg_mode_tab_root.SetTab(index);
    }

    public void SetTab_incubator_lv_root(int index)
    {
        if (m_tg_incubator_lv_root.curIndex == index) return;
        m_tg_incubator_lv_root.SetTab(index);
    }

    #endregion

    #region 界面元素

    IEnumerator OnClick_egg_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click");
        ClickEgg();
        yield break;
    }

    IEnumerator OnClick_sprite_record_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriterPokedexUI, null);
        yield break;
    }

    IEnumerator OnClick_lv_up_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        IncubatorLvUp();
        yield break;
    }

    /// <summary>
    /// Loads the stored return scene, or the last scene when none is stored, and then flushes
    /// pending damage for the current page.
    /// </summary>
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        if (IncubatorScene.m_closeToScene == SceneType.None)
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        }
        else
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(IncubatorScene.m_closeToScene);
        }

        EggTotalDamage(m_incubatorIndex, IncubatorScene.TotalDamage);
        yield break;
    }

    /// <summary>
    /// Sends and clears the pending damage only when it is non-zero. firstClickTime is not changed,
    /// so the next tap's batch timing still counts from the previous batch start.
    /// </summary>
    void EggTotalDamage(int index, int count)
    {
        if (count != 0)
        {
            IncubatorModel.HitEggReq(index, count);
            SendTimestamp = 0;
            TotalDamage = 0;
        }
    }

    /// <summary>
    /// Returns the label transform inside the egg count node under up_root.
    /// </summary>
    public Transform GetEggCountTran()
    {
        return transform.ExChild("up_root").ExChild("egg_count_root").ExLabel().transform;
    }

    public Transform GetProgressBar()
    {
        return transform.ExChild("up_root").ExChild("time_reduce_progress_root");
    }

    public Transform GetLvUpTran()
    {
        return transform.ExChild("down_root").ExChild("lv_up_btn");
    }

    public Transform GetHammerTran()
    {
        return transform.ExChild("down_root").ExChild("hammer_btn");
    }

    /// <summary>
    /// Unlike PutEgg, places the egg only in the model and refreshes the egg view at once, without
    /// a server request.
    /// </summary>
    public void PutEggSingle()
    {
        PackageUI ui = GlobalMonoSingleton<WindowManager>.Instance
            .OpenWindow(WindowDef.PackageUI) as PackageUI;
        ui.SetStyle(PackageStyle.CanSelect);
        ui.SetTab(PackageTabType.Egg);
        ui.onClickEvent =
            delegate(Transform item)
            {
                GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);
                // 点击某个鸡蛋放入当前孵化箱
                int gid = int.Parse(item.name);
                IncubatorModel.PutEggToIncubator(gid, m_incubatorIndex);
                RefreshEgg();
            };
    }

    /// <summary>
    /// Same flow as HammerHitEgg, but uses the model's single-use hammer path and refreshes the egg
    /// count here before checking for a hatch.
    /// </summary>
    void HammerHitEggSingle()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_hammer" + m_hammerIndex);
        int hitDamage = 0;
        IncubatorModel.UseHammerSingle(m_incubatorIndex, m_hammerIndex, ref hitDamage);
        RefreshEggCount();
        int gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
        if (Item.IsValidGid(gid))
        {
            ExitHammerMode();
            EggExplode(gid);
        }
        else
        {
            ShowEggHammerHit();
        }

        if (m_hammerIndex == 0)
        {
            ShakeScreen(0.5f, 20);
            PlayHammerEggAnimation(0.005f);
        }
        else if (m_hammerIndex == 1)
        {
            ShakeScreen(1f, 25);
            PlayHammerEggAnimation(0.01f);
        }
        else
        {
            ShakeScreen(2f, 30);
            PlayHammerEggAnimation(0.01f, 20, 2);
        }

        RefreshDownRoot();
        ShowHammerDamage(hitDamage);
    }

    /// <summary>
    /// Same guard and swing as HammerClick, ending in HammerHitEggSingle.
    /// </summary>
    public void HammerClickSingle()
    {
        if (!IncubatorModel.CanUseHammer(m_hammerIndex))
        {
            MessageBoxParam param = new MessageBoxParam();
            param.content = LanguageModel.GetLabel(3000027);
            param.type = MessageBoxType.MB_Ok;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI,
                null, param);
            return;
        }

        m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = false;
        OnEventHandle eventHandle = m_hammerRoot.GetChild("hammer_click").GetComponet<OnEventHandle>();
        eventHandle.enabled = false;
        BetterTransform hammerAnimation = m_hammerRoot.GetChild("hammer_animation");
        hammerAnimation.transform.DORotate(Vector3.zero, 0.5f);

        hammerAnimation.transform.DORotate(new Vector3(0, 0, 90), 0.15f).SetEase(Ease.OutBack, 2f)
            .SetDelay(0.5f).OnComplete(delegate
            {
                eventHandle.enabled = true;
                HammerHitEggSingle();
            });
    }

    #endregion
}
