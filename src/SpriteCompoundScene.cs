/*
 * Runs the sprite house scene, where sprites are shown, dragged out of or back into the package,
 * merged, fed, sped up with flowers and reaped. Init looks up the named nodes and subscribes to
 * MsgManager messages, to static SpriteCompoundModel and FlowerBasketModel events and to the drag
 * panel's callbacks; UnInit removes the same set. User actions mostly send a model request (put or
 * recall, reap, feed, speed up), and the matching reply handler then changes the children of
 * m_spRoot, which are found by a name equal to the sprite uid. Shared fields track the selected
 * sprite, the long-pressed sprite, the sprite being dragged and the flower of feeding mode. Update
 * redraws the trainer panel and the selected sprite's banner on throttled frames.
 */
using DG.Tweening;
using ZENRIREN.Fun;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// XLua attributes that make the class available to Lua hotfix patching and to Lua-side calls.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SpriteCompoundScene : SceneBase
{
    /// <summary>
    /// The surprise egg node, shown or hidden by RefreshSurprise according to SpriteModel.
    /// </summary>
    private BetterTransform m_surpriseNode;
    private Transform m_spRoot;
    private Transform m_levelExit;
    /// <summary>
    /// The status banner for the clicked sprite; its title, icon and progress_bar children are
    /// filled by RefreshSpriteState and RefreshSpriteBannerTick.
    /// </summary>
    private Transform m_spriteState;
    /// <summary>
    /// Tab groups under the banner, switched by tab name ("weiyang_btn", "jiasu_btn",
    /// "gain_full_btn" and "normal", "scroll_view_root") as the sprite's state changes.
    /// </summary>
    private TabGroup m_operation;
    private TabGroup m_speedUpStatus;
    /// <summary>
    /// While this node is active the scene is in feeding mode; IsFeedingStatus reads its
    /// activeSelf, and ExitFeedingStatus hides it.
    /// </summary>
    private Transform m_feedingStatus;
    private Transform m_outdoor_notice_root;
    private Transform m_incubator_notice_root;
    /// <summary>
    /// Parent for flowers dropped in feeding mode; the next field is the parent that GainFullSp
    /// receives when a sprite is reaped.
    /// </summary>
    BetterTransform m_flowerSceneFeedRoot;
    BetterTransform m_enegyExpItemRoot;

    /// <summary>
    /// Gid of the flower used in feeding mode, or InvalidateGID when feeding mode is off, in which
    /// case DropFlower2Scene does nothing.
    /// </summary>
    private int m_feedStatusFlowerGid = ItemModel.InvalidateGID;

    /// <summary>
    /// The long-pressed sprite that the take-back button acts on; HideSpTakeBack does not clear it,
    /// so every hide re-enables its Walk state.
    /// </summary>
    private SpriteControl m_selectSp;
    private DragMono m_drag;
    /// <summary>
    /// Set by SpriteDragStart and cleared by SpriteDragEnd; the edge-touch move callbacks only
    /// shift it while it is non-null.
    /// </summary>
    private SpriteControl m_curDragSC;

    UIScrollView m_sv_scroll_view;
    private UIGrid m_grid_scroll_view;
    private ObjInstantian m_objIns_scroll_view;
    /// <summary>
    /// Reused list of flower item transforms that ObjInstantian.Instantiate fills by ref to match
    /// the flower count.
    /// </summary>
    private List<Transform> m_items_scroll_view;

    //临时变量
    int m_clickSpUid = ItemModel.InvalidateGID;
    /// <summary>
    /// Flower picked in the speed-up list and read by the speed_up button; Banner2Sprite resets it
    /// along with the highlighted item below.
    /// </summary>
    int m_flowerGid = ItemModel.InvalidateGID;
    /// <summary>
    /// The currently highlighted flower item, whose mask_bg is shown; compared by reference in
    /// SetItemValue_flower.
    /// </summary>
    Transform m_selecrFlowerTrans;

    /// <summary>
    /// Resolves scene nodes and wires every listener; each subscription made here has a matching
    /// removal in UnInit, and the two lists must be kept in step.
    /// </summary>
    public override void Init()
    {
        base.Init();

        string[] names = { "sprite_compound_root", "sprite_take_back_root", "sprite_btn", "show_num", "dragging_move_screen_root", "surprise_egg", "level_exit", "sprite_state", "sprite_ui", "incubator_notice_root", "outdoor_notice_root", "flower_scene_feed_root", "enegy_exp_item_root"};
        // Registers the node names with the base scene before the GetNode lookups that follow.
        ParserNeedTrans(names);

        m_spRoot = (Transform)GetNode("sprite_compound_root");
        // The sprites' area (an AreaObj the scene's prefab holds) that they stand and walk in.
        GetNode("house_up_area2").GetComponet<AreaObj>().areaType = SpriteAreaType.BigCenter;
        m_drag = GetNode("drag_panel").GetComponet<DragMono>();

        m_surpriseNode = GetNode("surprise_egg");
        m_levelExit = (Transform)GetNode("level_exit");
        m_spriteState = (Transform)GetNode("sprite_state");
        // Both tab groups sit under the sprite_state banner, so the banner's pop animation moves
        // them with it.
        m_operation = m_spriteState.transform.ExChild("operation", true).ExComponet<TabGroup>();
        m_speedUpStatus = m_spriteState.transform.ExChild("speed_up_status", true).ExComponet<TabGroup>();
        m_feedingStatus = GetNode("sprite_ui").transform.ExChild("feeding_status", true);
        m_flowerSceneFeedRoot = GetNode("flower_scene_feed_root");
        m_enegyExpItemRoot = GetNode("enegy_exp_item_root");

        m_incubator_notice_root = transform.ExChild("incubator_notice_root", true);
        m_outdoor_notice_root = transform.ExChild("outdoor_notice_root", true);
        // The flower list for speeding up; the UIGrid is on the scroll view's own transform, and
        // ObjInstantian clones item rows under that grid.
        m_sv_scroll_view = transform.ExChild("scroll_view", true).ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform, null);
        m_items_scroll_view = new List<Transform>();

        //消息
        MsgManager.AddListner(MsgDef.DragStartSprite, SpriteDragStart);
        // Each message handler receives a Hashtable; the keys it reads ("sprite_control", "gid",
        // "lv", "flags", "compound_target") must be set by the sender.
        MsgManager.AddListner(MsgDef.DragEndSprite, SpriteDragEnd);
        MsgManager.AddListner(MsgDef.LongPressSprite, SpriteLongPress);
        MsgManager.AddListner(MsgDef.CompoundSprite, SpriteCompound);
        MsgManager.AddListner(MsgDef.DragShowSprite, DragSpriteOut);
        MsgManager.AddListner(MsgDef.ClickShowSprite, ClickShowSp);
        MsgManager.AddListner(MsgDef.ClickSceneSprite, ClickSceneSprite);

        //监听
        SpriteCompoundModel.OnGetSpriteSceneBaseInfo += GetSpriteSceneBaseInfo;
        // Server reply callbacks; the model events are static, so they outlive this scene unless
        // UnInit removes them.
        SpriteCompoundModel.OnChangeSpriteLocation += ChangeSpriteLocationOver;
        SpriteCompoundModel.OnSpriteCompoundOver += SpriteCompoundOver;
        SpriteCompoundModel.OnSpeedUpSprite += OnSpeedUpSpriteOver;
        SpriteCompoundModel.OnReapSprite += OnReapSpriteOver;
        FlowerBasketModel.OnGetAllPlantFlower += OnGetAllPlantFlowerOver;

        SpriteCompoundModel.OnFeedSprite += OnFeedSprite;

        // Any press or drag on the panel collapses the banner back to its default position.
        m_drag.onPress += OnPressOver;
        m_drag.onDragEvent += OnDragEventOver;
    }

    public override void Open()
    {
        // The results of the two Find calls are discarded; only the lookups are made here.
        base.Open();
        // The house's HUD panels: the sprite package and the menu.
        Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
        Singleton<CMUIManager>.Instance.Find<SpriteMenuUICM>();

        // Refresh asks the server for the sprites and leaves feeding mode; the take-back button
        // and edge-touch zones then start hidden, and the red dots are computed once on open.
        Refresh();
        HideSpTakeBack();
        ShowLeftRightTouch(false);

        RefreshIncubatorNotice();
        RefreshOutdoorNotice();
    }

    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// Mirrors Init; a handler left on a static model event would still point at this scene after
    /// it is torn down and would be called on the next reply.
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();

        SpriteCompoundModel.OnGetSpriteSceneBaseInfo -= GetSpriteSceneBaseInfo;
        SpriteCompoundModel.OnChangeSpriteLocation -= ChangeSpriteLocationOver;
        SpriteCompoundModel.OnSpriteCompoundOver -= SpriteCompoundOver;
        SpriteCompoundModel.OnSpeedUpSprite -= OnSpeedUpSpriteOver;
        FlowerBasketModel.OnGetAllPlantFlower -= OnGetAllPlantFlowerOver;
        SpriteCompoundModel.OnReapSprite -= OnReapSpriteOver;

        SpriteCompoundModel.OnFeedSprite -= OnFeedSprite;


        m_drag.onPress -= OnPressOver;
        m_drag.onDragEvent -= OnDragEventOver;

        MsgManager.RemoveListen(MsgDef.DragStartSprite, SpriteDragStart);
        MsgManager.RemoveListen(MsgDef.DragEndSprite, SpriteDragEnd);
        MsgManager.RemoveListen(MsgDef.LongPressSprite, SpriteLongPress);
        MsgManager.RemoveListen(MsgDef.CompoundSprite, SpriteCompound);
        MsgManager.RemoveListen(MsgDef.DragShowSprite, DragSpriteOut);
        MsgManager.RemoveListen(MsgDef.ClickShowSprite, ClickShowSp);
        MsgManager.RemoveListen(MsgDef.ClickSceneSprite, ClickSceneSprite);
    }

    /// <summary>
    /// The sprites themselves appear later, in GetSpriteSceneBaseInfo, when the scene info request
    /// answers; the surprise egg and feeding mode are updated at once.
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();

        RefreshSp();
        RefreshSurprise();

        ExitFeedingStatus();
    }

    /// <summary>
    /// Both calls throttle themselves by frame count, so they redraw only every 30th and every 10th
    /// frame.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        RefreshShowNum();
        RefreshSpriteBannerTick();

    }

    // 收集图标红点提示
    public void RefreshIncubatorNotice()
    {
        bool show = false;
        for (int i = 0, imax = IncubatorModel.GetIncubatorNum(); i < imax; i++)
        {
            IncubatorItem incubator = Singleton<PlayerData>.Instance.incubatorData[i];
            if (!incubator.IsHaveEgg() && PackageModel.IsHaveEgg())
            {
                show = true;
            }
        }

        m_incubator_notice_root.ExSetActive(show);
    }

    // 温室图标红点提示
    public void RefreshOutdoorNotice()
    {
        bool show = false;

        //种子背包是否为空且在室内
        if (LuggageDeskModel.IsFoodEmpty() && IndoorModel.IsInHome())
        {
            show = true;
        }

        //土地是否有空位
        List<PlantItem> landList = PlantModel.GetPlantList();
        // Free land is counted as fewer than 22 planted items in the list.
        if (PlantModel.HaveSeed() && landList.Count < 22)
        {
            show = true;
        }

        //土地上种子列表是否有种子催熟了
        for (int i = 0, imax = landList.Count; i < imax; i++)
        {
            if (landList[i].status != PlantStatus.Mature)
            {
                long nowtimestamp = TimeUtil.GetLocalCurrentTimeStamp();
                // Timestamps are in milliseconds, and integer division drops the fraction, for
                // example 12,500 ms becomes 12 seconds.
                long dTime = (nowtimestamp - landList[i].lastTimestamp) / 1000;//上次的差一让小数点后去处
                // For a plant that is not mature, the dot is shown when toManureTime minus the
                // elapsed seconds is still positive and manure is owned; for example, toManureTime
                // 60 and 20 s elapsed gives 40, which counts.
                if (landList[i].toManureTime - (int)dTime > 0 && PlantModel.HasManure())
                {
                    show = true;
                }
            }
        }

        //是否玩家可以去接任务5-点击上去
        long nowTs = TimeUtil.GetLocalCurrentTimeStamp();
        long lastTs = Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp;
        long pTime = (nowTs - lastTs) / 1000;//上次的差一让小数点后去处
        // Study time still left: remainTime minus the seconds since lastTimestamp; for example,
        // 300 with 200 s elapsed leaves 100, and any value at or below 0 means it is finished.
        long passtime = Singleton<PlayerData>.Instance.plantStudyData.remainTime - pTime;

        long lastTimestamp = Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp;
        long recodetime = Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime;

        long taskpTime = (nowTs - lastTimestamp) / 1000;//上次的差一让小数点后去处
        // Task countdown left, computed the same way from taskRemainTime and lastTaskTimestamp.
        long realtime = recodetime - taskpTime;

        // True if a processing study has run out, if a plant task is waiting, or if the task
        // countdown has reached zero or below.
        if ((PlantStudyModel.GetPlantStudyState() == PlantStudyState.Processing && passtime <= 0) || (PlantStudyModel.GetHasPlantTask() == true || realtime <= 0))
        {
            show = true;
        }

        m_outdoor_notice_root.ExSetActive(show);
    }

    //惊喜蛋
    public void RefreshSurprise()
    {
        m_surpriseNode.active = SpriteModel.IsUnluckSurprise1();
    }

    //点击精灵或者背包精灵，刷新精灵状态栏UI
    private void ClickSceneSprite(Hashtable param)
    {
        SpriteControl sp = (SpriteControl)param["sprite_control"];
        m_clickSpUid = sp.uid;
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);
        SpriteSceneStatus state = item.stateNow;

        RefreshSpriteState();
        Banner2Sprite();
        //如果收获状态，点击 清除该精灵时间
        if (item.stateNow == SpriteSceneStatus.Full)
        {
            SpriteCompoundModel.ReapSpriteReq(m_clickSpUid);//直接请求收获
        }
    }

    //点击精灵图显示精灵
    public void ClickShowSp(Hashtable param)
    {
        int gid = (int)param["gid"];
        int lv = (int)param["lv"];
        bool isShow = SpriteCompoundModel.CheckShowSp(gid, lv);
        if (isShow)
        {
            SpriteCompoundItem item = SpriteCompoundModel.GetSpriteInPack(gid, lv);
            if (item != null)
            {
                SpriteCompoundModel.ChangeSpriteLocationReq(item.uid, true);
            }
        }
        else
        {
            //弹出提示
            MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            messageBoxUI.Refresh(string.Empty, LanguageModel.GetLabel(3000036), MessageBoxType.MB_Ok, true);
            return;
        }
    }

    /// <summary>
    /// Starts the merge coroutine with the sprite and the merge point taken from the message.
    /// </summary>
    public void SpriteCompound(Hashtable param)
    {
        Vector2 average = (Vector2)param["compound_target"];
        SpriteControl sc = (SpriteControl)param["sprite_control"];

        StartCoroutine(RollLowHighCoroutine(average, sc));
    }

    /// <summary>
    /// Opens the merge success window for the sprite's gid and lv and refreshes the surprise egg
    /// when that window closes; the coroutine ends in its first step.
    /// </summary>
    IEnumerator RollLowHighCoroutine(Vector2 average, SpriteControl sc)
    {
        Transform parent = sc.transform.parent;
        AreaObj go_area = sc.curArea;
        int new_gid = sc.gid;
        int new_lv = sc.lv;
        SpriteCompoundSuccUI spComp = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteCompoundSuccUI, new_gid, new_lv) as SpriteCompoundSuccUI;
        spComp.onCloseEvent += delegate
        {
            //显示惊喜蛋
            RefreshSurprise();
        };
        yield break;
    }

    /// <summary>
    /// Handles the server's merge reply by finding both source sprites among m_spRoot's children by
    /// uid name; the scan covers every child and keeps the last match.
    /// </summary>
    public void SpriteCompoundOver(bool bSuc, string errorMsg, int uid1, int uid2, int nuid, SpriteSceneStatus nowStatus)
    {
        if (bSuc == true)
        {
            SpriteControl sprite1 = null;
            SpriteControl sprite2 = null;
            for (int i = 0, imax = m_spRoot.childCount; i < imax; i++)
            {
                if (m_spRoot.GetChild(i).name == uid1.ToString())
                {
                    sprite1 = m_spRoot.GetChild(i).GetComponent<SpriteControl>();
                }
                if (m_spRoot.GetChild(i).name == uid2.ToString())
                {
                    sprite2 = m_spRoot.GetChild(i).GetComponent<SpriteControl>();
                }
            }

            // If either source is missing from the scene, the merge is only logged and nothing is
            // changed.
            if (sprite1 == null || sprite2 == null)
            {
                Debug.Log("合成的精灵不存在！！");
                return;
            }

            CompoundSprite(sprite1, sprite2, nuid, nowStatus);
        }
        else
        {
            Debug.Log("精灵合成失败！！ " + errorMsg);
        }
    }

    //合成精灵
    public void CompoundSprite(SpriteControl sprite1, SpriteControl sprite2, int uid, SpriteSceneStatus nowStatus)
    {
        //碰撞关闭
        sprite1.GetComponent<BoxCollider2D>().enabled = false;
        sprite2.GetComponent<BoxCollider2D>().enabled = false;
        //移动 旋转 回弹
        Vector2 average = (sprite1.transform.localPosition + sprite2.transform.localPosition) / 2F;
        sprite1.param["compound_target"] = average;

        sprite1.fsm.SetState(SpriteAct.Compound, sprite1.param, true);
        sprite2.param["compound_target"] = average;
        sprite2.fsm.SetState(SpriteAct.Compound, sprite2.param, true);

        // Destroy is deferred to the end of the frame, so the Compound states set just above are
        // entered before both objects go away.
        GameObject.Destroy(sprite1.gameObject);
        GameObject.Destroy(sprite2.gameObject);

        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteInScene(uid);

        // The window is opened with one level below the merged item, for example lv - 1 = 2 when
        // the new sprite is level 3.
        SpriteCompoundSuccUI spComp = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteCompoundSuccUI, item.gid,
                                                                                            item.lv - 1) as SpriteCompoundSuccUI;
        spComp.onCloseEvent += delegate
        {
            // The merged sprite is only created after the success window closes, at the merge
            // point and in the first source sprite's area.
            InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) =>
            {
                go.transform.localPosition = average;

                SpriteControl sc = go.GetComponent<SpriteControl>();
                sc.curArea = sprite1.curArea;

                //显示惊喜蛋
                RefreshSurprise();
            });
        };
    }

    //通过拖拽背包中的精灵放出精灵
    private void DragSpriteOut(Hashtable param)
    {
        string sgid = param["gid"] as string;
        string slv = param["lv"] as string;
        int gid = int.Parse(sgid);
        int lv = int.Parse(slv);


        bool isShow = SpriteCompoundModel.CheckShowSp(gid, lv);
        if (!isShow)
        {
            //弹出提示
            MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            messageBoxUI.Refresh(string.Empty, LanguageModel.GetLabel(3000036), MessageBoxType.MB_Ok, true);
            return;
        }

        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteInPack(gid, lv);
        if (item == null)
        {
            Debug.Log("背包中不存在该精灵！");
            return;
        }

        // The sprite is created in the scene before the server is asked, so in
        // ChangeSpriteLocationOver the put branch finds it by name and returns, and a failed reply
        // destroys it.
        InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) =>
            {
                go.transform.localPosition = Vector3.zero;

                SpriteControl sp = go.GetComponent<SpriteControl>();
                List<AreaObj> can = Singleton<AreaManager>.Instance.GetAreas(sp.areaFlags);
                if (can.Count == 0)
                {
                    Debug.LogError("area obj count = 0");
                    return;
                }

                // Uses the first area matching the sprite's flags rather than a random one; with
                // no matching area the sprite stays at the origin with no area set.
                sp.SetCurArea(can[0]);


                // FollowMouseMove keeps the new sprite under the pointer, and the sent OnDragStart
                // message makes it act as if it were dragged.
                FollowMouseMove dragSp = go.AddComponent<FollowMouseMove>();
                sp.gameObject.SendMessage("OnDragStart");

                // On release, the follower is removed after 0.1 s, the drag is ended and the put
                // request is sent with the uid parsed from the GameObject's name.
                dragSp.releaseAction = delegate ()
                    {
                        GameObject.Destroy(dragSp, 0.1f);
                        sp.gameObject.SendMessage("OnDragEnd");

                        int uid = int.Parse(sp.gameObject.name);
                        SpriteCompoundModel.ChangeSpriteLocationReq(uid, true);
                    };
            });
    }

    //拖拽开始
    public void SpriteDragStart(Hashtable param)
    {
        int flags = (int)param["flags"];
        m_curDragSC = (SpriteControl)param["sprite_control"];
        Singleton<AreaManager>.Instance.HighLightArea(flags);

        ShowLeftRightTouch(true);
    }
    //拖拽结束
    public void SpriteDragEnd(Hashtable param)
    {
        ShowLeftRightTouch(false);
        m_curDragSC = null;
    }

    //长按精灵
    public void SpriteLongPress(Hashtable param)
    {
        m_selectSp = (SpriteControl)param["sprite_control"];

        ShowSpTakeBack();
    }

    /// <summary>
    /// After a successful feed, the sprite registered under uid in spriteDic refreshes its status
    /// and plays its eating end; a uid not in the dictionary is ignored.
    /// </summary>
    private void OnFeedSprite(bool succ, string err, int uid)
    {
        if (succ)
        {
            Dictionary<int, SpriteControl> dic = SpriteCompoundSceneObjCollection.spriteDic;
            if (dic.ContainsKey(uid))
            {
                SpriteControl sc = dic[uid];
                sc.RefreshSpriteStatus();
                sc.EatOver();
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }

    }

    /// <summary>
    /// Redraws the trainer panel only on frames whose count is a multiple of 30.
    /// </summary>
    public void RefreshShowNum()
    {
        if (Time.frameCount % 30 != 0)
            return;

        int level = SpriteCompoundModel.GetTrainerLv();
        int name = SpriteCompoundModel.GetTrainerName();
        int exp = SpriteCompoundModel.GetNowExperience();
        int totalExp = SpriteCompoundModel.GetSumExperience();

        Transform l = m_levelExit.transform.ExChild("gardener_level", true);
        l.ExChild("garden_name_lb", true).ExSetLocalLabel(name);
        l.ExChild("lv", true).ExLabel().text = level.ToString();
        // Progress is a float ratio, for example 45 of 180 experience gives 0.25.
        l.ExChild("progress_bar", true).ExComponet<UIProgressBar>().value = exp * 1.0f / totalExp;

        // Shows how many children m_spRoot has against MaxShowSp.
        l.ExChild("ratio", true).ExSetLocalLabelParam(new String[] { m_spRoot.childCount.ToString(),
                                                              SpriteCompoundModel.MaxShowSp.ToString()});
        l.ExChild("experience", true).ExSetLabel(exp.ToString() + "/" + totalExp.ToString());
    }

    // 显示拖拽区域
    public void ShowLeftRightTouch(bool show)
    {
        BetterTransform bt = GetNode("dragging_move_screen_root");
        bt.active = show;
    }

    //显示回收按钮
    public void ShowSpTakeBack()
    {
        if (m_selectSp == null)
            return;

        BetterTransform bt = GetNode("sprite_take_back_root");
        bt.active = true;
        bt.transform.position = m_selectSp.transform.position;

        m_selectSp.fsm.EnableState(SpriteAct.Walk, false);
        m_selectSp.fsm.SetState(SpriteAct.Dragging, null, false);

        // Pops the button in from 0.65 scale to 1 over 0.25 s with an overshoot ease.
        bt.transform.localScale = new Vector3(0.65f, 0.65f, 1);
        bt.transform.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);

    }
    //隐藏回收按钮
    public void HideSpTakeBack()
    {
        if (m_selectSp != null)
        {
            m_selectSp.fsm.EnableState(SpriteAct.Walk, true);
        }

        BetterTransform bt = GetNode("sprite_take_back_root");
        bt.active = false;

    }

    /// <summary>
    /// Only sends the request; the sprites are built in GetSpriteSceneBaseInfo.
    /// </summary>
    public void RefreshSp()
    {
        //获取场景中的精灵
        SpriteCompoundModel.GetSpriteSceneBaseInfoReq();
    }

    /// <summary>
    /// Creates one scene object for every sprite in the model's scene list, each at a random point
    /// of an area it may use.
    /// </summary>
    public void GetSpriteSceneBaseInfo(bool bSucc, string err)
    {
        if (bSucc)
        {
            List<SpriteCompoundItem> spList = SpriteCompoundModel.GetSpriteList();
            for (int i = 0; i < spList.Count; i++)
            {
                SpriteCompoundItem item = spList[i];
                InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) =>
                    {
                        SpriteControl sc = go.GetComponent<SpriteControl>();
                        InitRandomSpAreaPos(sc);
                    });
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }

        // Runs whether or not the request succeeded, but RefreshShowNum still skips frames whose
        // count is not a multiple of 30.
        RefreshShowNum();
    }

    /// <summary>
    /// Creates one scene sprite at a random area position; a null item is ignored.
    /// </summary>
    public void ShowSprite(SpriteCompoundItem item)
    {
        if (item != null)
        {
            InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) =>
                {
                    SpriteControl sc = go.GetComponent<SpriteControl>();
                    InitRandomSpAreaPos(sc);
                });
        }
    }

    /// <summary>
    /// Applies a put or recall reply: on success the package panel is refreshed first, then the
    /// scene is brought in line with the server.
    /// </summary>
    public void ChangeSpriteLocationOver(bool bSuc, string errorMsg, bool ToPut, int uid)
    {
        if (bSuc == true)
        {
            SpritePackageUICM spack = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
            spack.RefreshSprite();

            if (ToPut)
            {
                GameObject go = null;
                for (int i = 0, imax = m_spRoot.childCount; i < imax; i++)
                {
                    if (m_spRoot.GetChild(i).name == uid.ToString())
                    {
                        go = m_spRoot.GetChild(i).gameObject;
                    }
                }

                // A sprite already in the scene, as one created by DragSpriteOut is, needs no new
                // object.
                if (go != null)
                {
                    return;
                }
                // Otherwise the sprite is created from the model's scene list at a random
                // position; a uid not in that list creates nothing.
                List<SpriteCompoundItem> spList = SpriteCompoundModel.GetSpriteList();
                for (int i = 0, imax = spList.Count; i < imax; i++)
                {
                    if (spList[i].uid == uid)
                    {
                        SpriteCompoundItem item = spList[i];
                        InstSprite(m_spRoot, item.gid, item.lv, item.uid, (sp) =>
                        {
                            SpriteControl sc = sp.GetComponent<SpriteControl>();
                            InitRandomSpAreaPos(sc);
                        });
                        return;
                    }
                }
            }
            else
            {
                // For a recall, the scene sprite with that uid plays its return to the package.
                for (int i = 0, imax = m_spRoot.childCount; i < imax; i++)
                {
                    if (m_spRoot.GetChild(i).name == uid.ToString())
                    {
                        Transform go = m_spRoot.GetChild(i);
                        go.GetComponent<SpriteControl>().TakeBackToPack();
                        return;
                    }
                }
            }
        }
        else
        {
            Debug.Log("收回或放出精灵失败!！" + errorMsg);
            // A failed put removes the sprite that DragSpriteOut had already created; a failed
            // recall leaves the scene unchanged.
            if (ToPut)
            {
                for (int i = 0, imax = m_spRoot.childCount; i < imax; i++)
                {
                    if (m_spRoot.GetChild(i).name == uid.ToString())
                    {
                        Transform go = m_spRoot.GetChild(i);
                        // Detaching first stops the name scans and the child count from seeing the
                        // sprite during the one-second delay before it is destroyed.
                        go.parent = null;
                        GameObject.Destroy(go.gameObject, 1);
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// After a successful speed-up, selects the sprite, redraws its banner and the chosen flower's
    /// count, and plays the eating end on the scene sprite.
    /// </summary>
    public void OnSpeedUpSpriteOver(bool succ, string err, int uid)
    {
        if (succ)
        {
            m_clickSpUid = uid;
            RefreshSpeedUP();
            RefreshSpeedUpSelectFlowerItem();

            Dictionary<int, SpriteControl> dic = SpriteCompoundSceneObjCollection.spriteDic;
            if (dic.ContainsKey(uid))
            {
                SpriteControl sc = dic[uid];
                sc.RefreshSpriteStatus();
                sc.EatOver();
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// After a successful reap, the sprite refreshes and shows the gained experience and energy
    /// items under the energy/exp root; a null energy item counts as 0.
    /// </summary>
    public void OnReapSpriteOver(bool bSucc, string err, int uid, int exp, SpriteEnegyItem item)
    {
        if (bSucc)
        {
            if (SpriteCompoundSceneObjCollection.spriteDic.ContainsKey(uid))
            {
                SpriteControl sc = SpriteCompoundSceneObjCollection.spriteDic[uid];

                sc.RefreshSpriteStatus();
                int itemCount = item == null ? 0 : item.count;
                sc.GainFullSp(exp, itemCount, m_enegyExpItemRoot.transform);
            }
            RefreshSpeedUP();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// Reply to GetAllFlowerReq from the speed-up button; on success the banner and the flower list
    /// are rebuilt.
    /// </summary>
    private void OnGetAllPlantFlowerOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshSpeedUP();
            RefreshSpeedUPItem();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    #region function
    /// <summary>
    /// Puts the sprite in a random area allowed by its flags, falling back to all areas when none
    /// match, and at a random point inside it.
    /// </summary>
    public void InitRandomSpAreaPos(SpriteControl sp)
    {
        List<AreaObj> can = Singleton<AreaManager>.Instance.GetAreas(sp.areaFlags);
        if (can.Count == 0)
        {
            can = Singleton<AreaManager>.Instance.GetAllAreas();
        }

        // The random value is used directly as an index into the area list.
        int inx = RandomUtil.RandomInt(0, can.Count);
        AreaObj area = can[inx];
        sp.curArea = area;

        sp.transform.position = area.RandomPos();
    }

    /// <summary>
    /// Wraps the scene collection's instantiation; the dragged item's scale is set to the drag
    /// panel's scale only when a callback is given, just before that callback runs.
    /// </summary>
    public void InstSprite(Transform parent, int gid, int lv, int uid, Action<GameObject> onComplete = null)
    {
        SpriteCompoundSceneObjCollection.InstSprite(parent, gid, lv, uid, (go) =>
        {
            if (onComplete != null)
            {
                DragDropItem dd = go.GetComponent<DragDropItem>();
                dd.scale = m_drag.transform.localScale;
                onComplete(go);
            }
        });
    }

    public void RefreshSpriteStatus(int uid)
    {
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(uid);
        if (item == null)
        {
            return;
        }
    }
    #endregion

    #region ui event
    //惊喜蛋
    private IEnumerator OnClick_surprise_egg(Hashtable param)
    {
        //弹惊喜蛋窗口
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SurpriseUI, null, SurpriseType.Sprite);

        yield break;
    }

    //蛋
    private IEnumerator OnClick_dan1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("SpriteCompoundScene/Sprite_ClickEgg");
        Transform go_bg = param["transform"] as Transform;
        FunAnimation.FunJelly(go_bg, 0.02f, 10, 1.0f);
        Transform go_bird = go_bg.parent.Find("bird");
        if (DOTween.IsTweening(go_bird))
            yield break;
        FrameConfigAnimationAtlas config = go_bird.GetComponent<FrameConfigAnimationAtlas>();
        config.Play(0); 
        Vector3 originLoc = go_bird.localPosition;
        // Rises 100 units over 0.5 s, then after a 0.5 s delay falls back over 1.5 s, for example
        // y 20 to 120 and back to 20, switching to frame 1 at the end.
        float toLoc = originLoc.y + 100;
        go_bird.DOLocalMoveY(toLoc, 0.5f);
        go_bird.DOLocalMoveY(originLoc.y, 1.5f).SetEase(Ease.Linear).SetDelay(0.5f).OnComplete(delegate ()
        {
            config.Play(1);
        });
    }

    //蛋
    private IEnumerator OnClick_dan2(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("SpriteCompoundScene/Sprite_ClickEgg");

        Transform go_bird = param["transform"] as Transform;
        FunAnimation.FunJelly(go_bird, 0.02f, 10, 1.0f);
        yield break;
    }

    //去室外
    private IEnumerator OnClick_enter_outdoor_scene(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    //去孵化器
    private IEnumerator OnClick_enter_incubator_scene(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    /// <summary>
    /// Only logs the dragged-out object's name.
    /// </summary>
    private IEnumerator OnDragOut_house_up_area2(Hashtable param)
    {
        GameObject go = (GameObject)param["operation"];
        UnityEngine.Debug.LogFormat("Event : OnDragOut_house_up_area2 {0}", go.name);
        yield break;
    }
    private IEnumerator OnDragOver_house_up_area2(Hashtable param)
    {
        Debug.Log("Event : OnDragOver_house_up_area2");
        yield break;
    }

    /// <summary>
    /// Leaving an edge zone stops the scroll and drops the move callback, so the dragged sprite is
    /// no longer shifted.
    /// </summary>
    private IEnumerator OnDragOut_rigth_touch(Hashtable param)
    {
        m_drag.StopMove();
        m_drag.onMoveDelta = null;

        yield break;
    }

    private IEnumerator OnDragOut_left_touch(Hashtable param)
    {
        m_drag.StopMove();
        m_drag.onMoveDelta = null;

        yield break;
    }
    /// <summary>
    /// Entering the right zone scrolls the view and shifts the dragged sprite by the opposite of
    /// each move delta, so it keeps its screen place while the content moves.
    /// </summary>
    private IEnumerator OnDragOver_rigth_touch(Hashtable param)
    {
        m_drag.ToRight();
        m_drag.Steady();
        m_drag.onMoveDelta = (delta) =>
        {
            if (m_curDragSC != null)
            {
                m_curDragSC.transform.localPosition += -(Vector3)delta;
            }
        };

        yield break;
    }

    /// <summary>
    /// Same as the right zone, scrolling left.
    /// </summary>
    private IEnumerator OnDragOver_left_touch(Hashtable param)
    {
        m_drag.ToLeft();
        m_drag.Steady();
        m_drag.onMoveDelta = (delta) =>
        {
            if (m_curDragSC != null)
            {
                m_curDragSC.transform.localPosition += -(Vector3)delta;
            }
        };

        yield break;
    }

    //回收精灵
    private IEnumerator OnClick_tab_back_ok_btn(Hashtable param)
    {
        if (m_selectSp != null)
        {
            int uid = int.Parse(m_selectSp.name);
            SpriteCompoundModel.ChangeSpriteLocationReq(uid, false);
        }

        HideSpTakeBack();

        yield break;
    }

    //取消回收精灵
    private IEnumerator OnPress_tab_back_cancel_btn(Hashtable param)
    {
        HideSpTakeBack();

        yield break;
    }

    //进入选择精灵页面
    private IEnumerator OnClick_sprite_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriterPokedexUI);
        yield break;
    }

    //进入精灵研究所：训练师达到开启实验室页面的级别后
    private IEnumerator OnClick_study_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        if (Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv >= SpriteCompoundModel.GetStudyUnlockLv())
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteStudyUI);
        }
        yield break;
    }

    /// <summary>
    /// Moves the highlight to the tapped flower item and stores its gid, read from "param1", for
    /// the speed-up button.
    /// </summary>
    private IEnumerator OnClick__p__p_flower_item(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;
        string gid = param["param1"] as string;

        if (m_selecrFlowerTrans != null)
        {
            m_selecrFlowerTrans.ExChild("mask_bg", true).ExSetActive(false);
        }

        m_selecrFlowerTrans = trans;
        m_selecrFlowerTrans.ExChild("mask_bg", true).ExSetActive(true);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        m_flowerGid = int.Parse(gid);
        yield break;
    }

    /// <summary>
    /// Scrolls the drag panel at once toward the incubator room side.
    /// </summary>
    public void MoveToIncubatorRoomImi()
    {
        m_drag.ToLeftImi();
    }

    public Transform GetIncubatorRoomTran()
    {
        return transform.ExChild("EnterIncuBatorScene", true);
    }

    /// <summary>
    /// Asks for the flower list, whose reply fills the scroll view, opens the list tab and leaves
    /// feeding mode.
    /// </summary>
    private IEnumerator OnClick_jiasu_btn(Hashtable param)
    {
        FlowerBasketModel.GetAllFlowerReq();
        m_speedUpStatus.SetTab("scroll_view_root");

        ExitFeedingStatus();
        yield break;
    }

    /// <summary>
    /// Closes the flower list tab.
    /// </summary>
    private IEnumerator OnClick_tack_back_btn(Hashtable param)
    {
        m_speedUpStatus.SetTab("normal");
        yield break;
    }

    /// <summary>
    /// Reaps the selected sprite when one is selected.
    /// </summary>
    private IEnumerator OnClick_gain_full_btn(Hashtable param)
    {
        if (m_clickSpUid != ItemModel.InvalidateGID)
        {
            SpriteCompoundModel.ReapSpriteReq(m_clickSpUid);
        }

        yield break;
    }

    /// <summary>
    /// Opens the Lua flower basket and feeds the picked flower to the selected sprite; the window
    /// closes on pick even with no sprite selected, and the result arrives in OnFeedSprite.
    /// </summary>
    private IEnumerator OnClick_weiyang_btn(Hashtable param)
    {
        //打开背包
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        XLuaPopUIBase ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", true) as XLuaPopUIBase;
        ui.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", delegate (Transform trans, int index, int gid)
        {
            ui.Close();

            if (m_clickSpUid == ItemModel.InvalidateGID)
            {
                return;
            }

            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/SpriteEatAndSpeedUp", true);
            SpriteCompoundModel.FeedSpriteReq(m_clickSpUid, gid);
        });


        yield break;
    }

    /// <summary>
    /// Enters feeding mode for a flower that GetFlowerByGid finds: it bounces the panel, collapses
    /// the banner, closes the package and menu panels, then fills the panel.
    /// </summary>
    public void EnterFeedingStatus(int gid)
    {
        PlantFlowerItem flower = FlowerBasketModel.GetFlowerByGid(gid);
        if (flower == null)
            return;

        m_feedingStatus.FunBigBounce(0.25f, 0.9f, 8, true);

        Banner2Normal();

        SpritePackageUICM spackCM = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
        if (spackCM != null)
        {
            spackCM.SetPackageOpen(false);
        }

        SpriteMenuUICM smenu = Singleton<CMUIManager>.Instance.Find<SpriteMenuUICM>();
        if (smenu != null)
        {
            smenu.SetMenuOpen(false);
        }

        RefreshFeedingStatus(gid);
    }
    /// <summary>
    /// Fills the feeding panel from GetFlowerByGidFake; an unknown gid returns early and keeps the
    /// previous gid and panel.
    /// </summary>
    public void RefreshFeedingStatus(int gid)
    {
        PlantFlowerItem flower = FlowerBasketModel.GetFlowerByGidFake(gid);
        if (flower == null)
            return;

        m_feedStatusFlowerGid = gid;

        m_feedingStatus.ExSetActive(true);
        m_feedingStatus.ExChild("icon", true).ExSetIconLimit(gid);
        m_feedingStatus.ExChild("lb", true).ExSetLocalLabel(flower.nameLbid);
        m_feedingStatus.ExChild("count_root", true).ExSetLabel(flower.count.ToString());
        // A count of 0 or less greys the icon with the mask.
        m_feedingStatus.ExChild("mask_bg", true).ExSetActive(flower.count <= 0);
    }

    bool IsFeedingStatus()
    {
        return m_feedingStatus.gameObject.activeSelf;
    }

    /// <summary>
    /// Clearing the gid disables DropFlower2Scene along with hiding the panel.
    /// </summary>
    void ExitFeedingStatus()
    {
        m_feedStatusFlowerGid = ItemModel.InvalidateGID;
        m_feedingStatus.ExSetActive(false);
    }

    private IEnumerator OnClick_exit_feeding_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        ExitFeedingStatus();
        yield break;
    }

    /// <summary>
    /// Swaps the flower used in feeding mode without leaving it.
    /// </summary>
    private IEnumerator OnClick_flower_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        XLuaPopUIBase ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", true) as XLuaPopUIBase;
        ui.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", delegate (Transform trans, int index, int gid)
        {
            RefreshFeedingStatus(gid);

            ui.Close();
        });

        yield break;
    }

    /// <summary>
    /// Speeds up the selected sprite with the chosen flower; label 4000047 is shown when no flower
    /// is chosen and label 4000048 when the flower is unknown or has a count of 0 or less.
    /// </summary>
    private IEnumerator OnClick_speed_up_btn(Hashtable param)
    {
        if (m_clickSpUid != ItemModel.InvalidateGID)
        {
            if (m_flowerGid == ItemModel.InvalidateGID)
            {
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000047));
            }
            else
            {
                PlantFlowerItem flower = FlowerBasketModel.GetFlowerByGidFake(m_flowerGid);
                if (flower == null || flower.count <= 0)
                {
                    MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000048));
                }
                else
                {
                    SpriteCompoundModel.SpeedUpSpriteReq(m_clickSpUid, m_flowerGid);
                    GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/SpriteEatAndSpeedUp", true);
                    Debug.Log("点击确认加速");
                }
            }
        }
        yield break;
    }
    #endregion

    #region ui info
    /// <summary>
    /// Fills the banner title and icon for the selected sprite; if the model no longer has it, for
    /// example after a merge, the selection is cleared and the banner collapses.
    /// </summary>
    private void RefreshSpriteState()
    {
        if (m_clickSpUid == ItemModel.InvalidateGID)
        {
            return;
        }

        //刷新当前状态
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);
        if (item == null)
        {
            m_clickSpUid = ItemModel.InvalidateGID;
            //退出
            Banner2Normal();
            return;
        }

        //等级
        m_spriteState.ExChild("title", true).ExChild("lv", true).ExSetLocalLabelParam(new String[] { item.lv.ToString(), LanguageModel.GetLabel(item.spNameLbid) });
        //icon
        string head = SpriteHelper.GetSpriteHeadPortroit(item.gid, item.lv);
        m_spriteState.ExChild("icon", true).ExChild("tubiao", true).ExSetIconLimit(head);

    }

    //刷新状态时间和标签页
    private void RefreshSpriteBannerTick()
    {
        if (Time.frameCount % 10 != 0)
            return;

        if (m_clickSpUid == ItemModel.InvalidateGID)
        {
            return;
        }

        long lastTimestamp = SpriteCompoundModel.GetLeftTimeByUid(m_clickSpUid);
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);
        if (item == null)
        {
            return;
        }
        // An idle sprite offers feeding and also closes the flower list.
        if (item.stateNow == SpriteSceneStatus.Idle)
        {
            m_speedUpStatus.SetTab("normal");
            m_operation.SetTab("weiyang_btn");
            m_spriteState.ExChild("title", true).ExChild("juneng", true).ExSetLocalLabel(3000045);
            m_spriteState.ExChild("title", true).ExChild("time", true).ExSetActive(false);
            m_spriteState.ExChild("progress_bar", true).ExComponet<UIProgressBar>().value = 0;
        }
        else if (item.stateNow == SpriteSceneStatus.CollectEnergy)
        {
            m_operation.SetTab("jiasu_btn");
            m_spriteState.ExChild("title", true).ExChild("juneng", true).ExSetLocalLabel(3000046);
            m_spriteState.ExChild("title", true).ExChild("time", true).ExSetActive(true);
            // While collecting energy, the remaining milliseconds are shown as time, and progress
            // is the done part, for example a total of 60,000 with 15,000 left gives 0.75. The
            // flower list tab is left as it is.
            int seconds = (int)TimeUtil.Ms2Seconds(lastTimestamp);
            m_spriteState.ExChild("title", true).ExChild("time", true).ExLabel().text = TimeUtil.ParseTimeSecond(seconds);
            m_spriteState.ExChild("progress_bar", true).ExComponet<UIProgressBar>().value = (item.totalTime - lastTimestamp) * 1.0f / item.totalTime;
        }
        else
        {
            m_operation.SetTab("gain_full_btn");
            m_speedUpStatus.SetTab("normal");
            m_spriteState.ExChild("title", true).ExChild("juneng", true).ExSetLocalLabel(3000054);
            m_spriteState.ExChild("title", true).ExChild("time", true).ExSetActive(false);
            m_spriteState.ExChild("progress_bar", true).ExComponet<UIProgressBar>().value = 1;
        }
    }

    /// <summary>
    /// Redraws the banner only when a sprite is selected.
    /// </summary>
    private void RefreshSpeedUP()
    {
        if (m_clickSpUid == ItemModel.InvalidateGID)
        {
            return;
        }

        RefreshSpriteState();
    }

    /// <summary>
    /// Rebuilds the speed-up flower list from the basket; the loop runs over the instantiated rows
    /// and indexes flowerList with the same i, so both counts must match.
    /// </summary>
    private void RefreshSpeedUPItem()
    {
        //获取当前有的秋蓬草
        List<PlantFlowerItem> flowerList = FlowerBasketModel.GetAllPlantFlower(true, true);
        m_objIns_scroll_view.Instantiate(flowerList.Count, ref m_items_scroll_view);

        for (int i = 0, imax = m_items_scroll_view.Count; i < imax; i++)
        {
            Transform trans = m_items_scroll_view[i];
            SetItemValue_flower(trans, i, flowerList[i]);
        }

        // The grid is laid out again before the scroll view is reset, so the reset uses the new
        // content bounds.
        m_grid_scroll_view.Reposition();
        m_sv_scroll_view.ResetPosition();
    }

    /// <summary>
    /// Redraws the highlighted flower row from the index and gid stored in its name by
    /// SetItemValue_flower, so its count shows the amount after spending.
    /// </summary>
    private void RefreshSpeedUpSelectFlowerItem()
    {
        if (m_selecrFlowerTrans == null)
        {
            return;
        }

        int index = GetParamInt(m_selecrFlowerTrans.name, 0);
        int gid = GetParamInt(m_selecrFlowerTrans.name, 1);

        PlantFlowerItem flower = FlowerBasketModel.GetFlowerByGidFake(gid);
        SetItemValue_flower(m_selecrFlowerTrans, index, flower);
    }

    /// <summary>
    /// Stores index and gid in the row's name for later reading and shows the mask only on the
    /// highlighted row.
    /// </summary>
    private void SetItemValue_flower(Transform trans, int index, PlantFlowerItem data)
    {
        trans.ExSetAllParam(index, data.gid);

        trans.ExChild("bg", true).gameObject.SetActive(true);
        trans.ExChild("lb", true).gameObject.SetActive(true);
        trans.ExChild("lb", true).ExSetLocalLabel(data.nameLbid);
        trans.ExChild("count", true).gameObject.SetActive(true);
        trans.ExChild("count", true).ExSetLabel(data.count.ToString());
        trans.ExChild("tubiao", true).gameObject.SetActive(true);

        trans.ExChild("mask_bg", true).ExSetActive(m_selecrFlowerTrans == trans);

        string icon = PlantFlowerHelper.GetPlantFlowerIcon(data.gid);
        trans.ExChild("tubiao", true).ExSetIconLimit(icon);
    }
    #endregion


    #region collide
    /// <summary>
    /// Slides the trainer panel and the sprite banner back to their default positions.
    /// </summary>
    public void Banner2Normal()
    {
        m_levelExit.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        m_spriteState.ExComponet<PopMoveAnimation>().MoveToDefault(false);
    }

    /// <summary>
    /// Pops both panels out for a newly clicked sprite; the flower choice is cleared so the
    /// previous sprite's flower is not carried over, and the list tab is closed.
    /// </summary>
    public void Banner2Sprite()
    {
        m_selecrFlowerTrans = null;
        m_flowerGid = ItemModel.InvalidateGID;

        m_levelExit.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        m_spriteState.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        m_speedUpStatus.SetTab("normal");
    }

    /// <summary>
    /// Only the press down collapses the banner, not the release.
    /// </summary>
    private void OnPressOver(bool press)
    {
        if (press)
        {
            Banner2Normal();
        }
    }

    private void OnDragEventOver()
    {
        Banner2Normal();
    }
    #endregion


    #region 通知红点事件处理
    /// <summary>
    /// Jumps to the outdoor scene from the red dot.
    /// </summary>
    private IEnumerator OnClick_outdoor_notice_root()
    {
        // 跳转到收集界面(先统一跳转到室外)
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    /// <summary>
    /// Jumps to the incubator scene from the red dot.
    /// </summary>
    private IEnumerator OnClick_incubator_notice_root()
    {
        // 跳转到孵化器
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    #endregion

    //拖到精灵背景上
    private IEnumerator OnClick_feeding_full_screen(Hashtable param)
    {
        DropFlower2Scene();
        yield break;
    }

    /// <summary>
    /// Drops one flower of the feeding gid into the scene when the feeding gid is set and its count
    /// is above 0, records it as dropped in the model and redraws the count.
    /// </summary>
    private void DropFlower2Scene()
    {
        if (m_feedStatusFlowerGid == ItemModel.InvalidateGID)
        {
            return;
        }
        PlantFlowerItem f = FlowerBasketModel.GetFlowerByGidFake(m_feedStatusFlowerGid);
        if (f == null || f.count <= 0)
        {
            return;
        }

        // FlowerSceneDestory is passed as the callback for when the flower goes away, and the
        // dropped gid is taken from the returned control.
        FlowerControl fc = SpriteCompoundSceneObjCollection.DropSceneFlower(m_feedStatusFlowerGid, FlowerSceneDestory, m_flowerSceneFeedRoot.transform);
        SpriteCompoundModel.DropRecyclingFlowerSceneItem(fc.gid, true);

        RefreshFeedingStatus(m_feedStatusFlowerGid);
    }

    /// <summary>
    /// Called when a dropped flower goes away: an eaten flower is recorded as eaten, any other is
    /// recorded as returned. The feeding panel is redrawn only if that gid is still the one in use.
    /// </summary>
    private void FlowerSceneDestory(FlowerControl flower)
    {
        if (flower.bEat)
        {
            SpriteCompoundModel.EatFlowerScene(flower.gid);
        }
        else
        {
            SpriteCompoundModel.DropRecyclingFlowerSceneItem(flower.gid, false);
        }

        if (flower.gid == m_feedStatusFlowerGid)
        {
            RefreshFeedingStatus(m_feedStatusFlowerGid);
        }
    }

    /// <summary>
    /// Dragging over an energy item starts its collection.
    /// </summary>
    private IEnumerator OnDragOver_enegy_scene_item(Hashtable param)
    {
        Transform sceneitem = param["transform"] as Transform;
        EnegyControl ec = sceneitem.ExComponet<EnegyControl>();
        ec.BeColleting();
        yield break;
    }

    /// <summary>
    /// Dragging over an experience item starts its collection.
    /// </summary>
    private IEnumerator OnDragOver_exp_scene_item(Hashtable param)
    {
        Transform sceneitem = param["transform"] as Transform;
        ExpControl ec = sceneitem.ExComponet<ExpControl>();
        ec.BeColleting();
        yield break;
    }

}
