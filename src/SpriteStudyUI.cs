/*
 * Drives the sprite research popup: it asks the study and energy models for data, redraws four
 * energy slots, the progress bar and the speed-up controls, and turns button clicks into model
 * requests. Open subscribes handlers to the models' static events and Close removes them, so every
 * redraw arrives through those callbacks after Refresh sends its two requests. While a study is
 * running, Update checks the timers about once a second. When the study time runs out it sends a
 * finish request, and when the task timer runs out it asks for the next energy task. Two flags
 * keep each of these requests from repeating.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// 精灵研究
public class SpriteStudyUI : PopUIBase
{
    private Transform m_computer;
    private Transform m_compount;
    private Transform m_middleItem;
    private Transform m_bottomItem;
    private Transform m_speedUpBtn;
    /// <summary>
    /// Slot roots for the four energy inputs. They are assigned only in RefreshSpriteStudy, so
    /// RefreshEnegys needs that method to have run first.
    /// </summary>
    private Transform enegyTrans1;
    private Transform enegyTrans2;
    private Transform enegyTrans3;
    private Transform enegyTrans4;

    /// <summary>
    /// Set once the finish request has been sent for the running study.
    /// OnStartResearchSpriteEnegyOver clears it, which arms Update's finish check again.
    /// </summary>
    private bool isAccomplish = false;
    /// <summary>
    /// Set once a next-energy-task request has been sent. The speed-up callbacks clear it only when
    /// no task gid list is left.
    /// </summary>
    private bool isSpeedTime = false;

    //时间戳
    private float timeStamp = 0;
    private float timeSpeed;

    public override void Init()
    {
        base.Init();
        // ParserNeedTrans has to receive these names before GetNode is called with the same
        // strings. A name missing from this list would make the matching GetNode lookup fail.
        var needTrans = new string[] 
        { 
            "computer",
            "compound",
            "middleItem",
            "bottomItem",
            "speedUp_btn",
        };
        ParserNeedTrans(needTrans);
        m_computer = (Transform)GetNode("computer");
        m_compount = (Transform)GetNode("compound");
        m_middleItem = (Transform)GetNode("middleItem");
        m_bottomItem = (Transform)GetNode("bottomItem");
        m_speedUpBtn = (Transform)GetNode("speedUp_btn");
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        // Each handler added here has a matching removal in Close. A subscription left behind
        // would keep this window reachable from the static events after it closes.
        SpriteStudyModel.OnGetSpriteResearchInfo += OnGetSpriteResearchInfoOver;
        SpriteStudyModel.OnStartResearchSpriteEnegy += OnStartResearchSpriteEnegyOver;
        SpriteStudyModel.OnSpriteReserchFinish += OnSpriteReserchFinishOver;
        SpriteStudyModel.OnSpeedUpSp += OnSpeedUpSpOver;
        SpriteStudyModel.OnCancelSpeedUpSp += OnCancelSpeedUpSpOver;
        SpriteStudyModel.OnCreateNextRequstSpEnergy += OnCreateNextRequstSpEnergyOver;
        SpriteEnegyModel.OnGetAllSpriteEnegy += OnGetAllSpriteEnegyOver;

        // Refresh only sends requests. The actual redraw happens later, in
        // OnGetSpriteResearchInfoOver, after the subscriptions above are in place.
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        SpriteStudyModel.OnGetSpriteResearchInfo -= OnGetSpriteResearchInfoOver;
        SpriteStudyModel.OnStartResearchSpriteEnegy -= OnStartResearchSpriteEnegyOver;
        SpriteStudyModel.OnSpriteReserchFinish -= OnSpriteReserchFinishOver;
        SpriteStudyModel.OnSpeedUpSp -= OnSpeedUpSpOver;
        SpriteStudyModel.OnCancelSpeedUpSp -= OnCancelSpeedUpSpOver;
        SpriteStudyModel.OnCreateNextRequstSpEnergy -= OnCreateNextRequstSpEnergyOver;
        SpriteEnegyModel.OnGetAllSpriteEnegy -= OnGetAllSpriteEnegyOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        // The research info reply feeds OnGetSpriteResearchInfoOver, which redraws the study state
        // and the slots. The energy reply only reports failures.
        SpriteStudyModel.GetSpriteResearchInfoReq();
        SpriteEnegyModel.GetAllSpriteEnegyReq();
    }

    protected override void Update()
    {
        // A false status is the running-study case, since RefreshSpriteStudy treats true as ready
        // to start. The whole timer loop is skipped while idle.
        if (!SpriteStudyModel.GetSpriteStudyStatus())
        {
            timeStamp += Time.deltaTime;
            if (timeStamp >= 1f)
            {
                if (!isAccomplish)
                {
                    // A negative remaining time means the study has ended. The finish request is
                    // sent once, and the early return skips this frame's label refresh and leaves
                    // timeStamp unreset.
                    if (SpriteStudyModel.GetStudyRemainTime() < 0)
                    {
                        Debug.Log("发送错误请求!");
                        SendFinishSpriteReaserchReq();
                        PlayerData.Instance.spriteStudyDate.lastTimestamp = 0;
                        isAccomplish = true;
                        return;
                    }
                    timeStamp = 0;
                }
                

                // A null gid list means no speed-up task is active. A new task is only requested
                // while none exists and none has been asked for yet.
                if (!isSpeedTime && PlayerData.Instance.spriteStudyDate.taskSpriteEnergyGid == null)
                {
                    if (SpriteStudyModel.GetTaskRemainTime() < 0)
                    {
                        CreateNextRequstSpEnergyReq();
                        PlayerData.Instance.spriteStudyDate.taskLastTimestamp = 0;
                        isSpeedTime = true;
                    }
                    // In this branch the counter restarts even when the task timer has not
                    // expired, so the next check waits another full second.
                    timeStamp = 0;
                }
            }
            // The labels are redrawn every frame, while the requests above are limited to the
            // one-second checks.
            RefreshProgressTime();
            ReferenceSpeedTime();
        }
    }

    private void CreateNextRequstSpEnergyReq()
    {
        SpriteStudyModel.CreateNextRequstSpEnergyReq();
    }

    private void SendFinishSpriteReaserchReq()
    {
        SpriteStudyModel.FinishSpriteReaserchReq();
    }

    

    /// <summary>
    /// 刷新进度和时间
    /// </summary>
    private void RefreshProgressTime()
    {
        // Each call looks the nodes up again by name instead of using the cached fields, which the
        // locals here shadow.
        Transform m_middleItem = base.transform.ExChild("middleItem", true);
        Transform m_schedule = m_middleItem.transform.ExChild("schedule", true);
        m_schedule.gameObject.SetActive(true);
        long remainMillSec = SpriteStudyModel.GetStudyRemainTime();
        long totalMill = PlayerData.Instance.spriteStudyDate.studyTotalTime;

        // The float multiply makes this a float division. For example, a 3,600,000 ms total with
        // 900,000 ms left gives 0.75. A total of 0 gives infinity or NaN instead of throwing.
        float rate = 1 - remainMillSec * 1f / totalMill;
        m_schedule.ExComponet<UIProgressBar>().value = rate;
        // The int cast truncates, so 0.999 shows as "99%". The label only reads 100% once the rate
        // reaches 1.
        m_schedule.ExChild("progressLb", true).ExLabel().text = ((int)(rate * 100)).ToString() + "%";
        int second = (int)TimeUtil.Ms2Seconds(remainMillSec);
        m_schedule.ExChild("timerLb", true).ExLabel().text = TimeUtil.ParseTimeSecond(second);
    }

    /// <summary>
    /// 刷新加速的时间
    /// </summary>
    private void ReferenceSpeedTime()
    {
        // The task timer is converted from milliseconds to whole seconds, then formatted like the
        // study timer.
        int second = (int)TimeUtil.Ms2Seconds(SpriteStudyModel.GetTaskRemainTime());
        m_bottomItem.ExChild("speedTime", true).ExLabel().text = TimeUtil.ParseTimeSecond(second);
    }

    /// <summary>
    /// 获取研究信息的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    public void OnGetSpriteResearchInfoOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // On success both the layout and the slot contents are rebuilt from the model's fresh
            // data.
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// 开始研究的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    public void OnStartResearchSpriteEnegyOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // Clearing the flag lets Update send a finish request for this new study.
            isAccomplish = false;
            // 请求研究进度信息
            SpriteStudyModel.GetSpriteResearchInfoReq();
            // This redraw uses the data already held locally. The info request above brings the
            // new timing, and its reply redraws again.
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// 生成下一个精灵能源的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    public void OnCreateNextRequstSpEnergyOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// 精灵研究完成的回调
    /// </summary>
    /// <param name="postcardItem"></param>
    /// <param name="itemList"></param>
    public void OnSpriteReserchFinishOver(SpritePostcardItem postcardItem, List<Item> itemList)
    {
        // The layout is redrawn before any reward window opens, so the screen underneath already
        // shows the finished state.
        RefreshSpriteStudy();
        RefreshEnegys();

        // 有道具才打开界面
        if (itemList != null && itemList.Count > 0)
        {
            PlantStudyCompleteUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantStudyCompleteUI>();
            ui.RefreshGift(itemList);
            if (postcardItem != null)
            {
                // The postcard detail is chained to the reward window's close event, so the two
                // windows appear one after the other rather than stacked.
                ui.onCloseEvent += () =>
                {
                    PhotoDetailUI photoDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>();
                    photoDetailUI.Refresh(postcardItem);
                };
            }
        }
    }

    /// <summary>
    /// 加速精灵研究的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    public void OnSpeedUpSpOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // The timer flag is cleared only when no task remains. That lets Update start the
            // countdown to the next task request again.
            if (PlayerData.Instance.spriteStudyDate.taskSpriteEnergyGid == null)
            {
                isSpeedTime = false;
            }
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            // Failures here go through HandleLog, while the info, start and next-task callbacks
            // use HandleErr.
            MessageBoxHelper.HandleLog(err);
        }
    }

    /// <summary>
    /// 取消加速精灵研究的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    public void OnCancelSpeedUpSpOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // This uses the same rule as the accept callback. Nothing is shown when the cancel
            // request fails.
            if (PlayerData.Instance.spriteStudyDate.taskSpriteEnergyGid == null)
            {
                isSpeedTime = false;
            }
            RefreshSpriteStudy();
            RefreshEnegys();
        }
    }

    /// <summary>
    /// 刷新精灵研究界面
    /// </summary>
    private void RefreshSpriteStudy()
    {
        // Each cached root holds a child with the same name, so the child, not the root, is what
        // gets toggled below.
        Transform m_computer = this.m_computer.ExChild("computer", true);
        Transform m_compound = this.m_compount.ExChild("compound", true);
        Transform m_middleItem = this.m_middleItem.ExChild("middleItem", true);
        Transform m_bottomItem = this.m_bottomItem.ExChild("bottomItem", true);
        Transform m_speedUpBtn = this.m_speedUpBtn.ExChild("speedUp_btn", true);

        // The button is hidden up front and shown again only in the running branch when a task
        // exists, so it is never left visible from an earlier state.
        m_speedUpBtn.gameObject.SetActive(false);

        TabGroup studyToolsGroup = this.m_bottomItem.ExChild("bottomItem", true).ExChild("studyToolsGroup", true).ExComponet<TabGroup>();

        // These fields are refilled on every redraw, and RefreshEnegys reads them.
        enegyTrans1 = m_compount.ExChild("compound", true).ExChild("energy1", true);
        enegyTrans2 = m_compount.ExChild("compound", true).ExChild("energy2", true);
        enegyTrans3 = m_compount.ExChild("compound", true).ExChild("energy3", true);
        enegyTrans4 = m_compount.ExChild("compound", true).ExChild("energy4", true);

        // Ready state: the slot colliders are enabled so the energy buttons can be clicked, and
        // the tool tab shows the stored tool level.
        if (SpriteStudyModel.GetSpriteStudyStatus())
        {
            //设置准备就绪
            m_middleItem.ExChild("schedule", true).gameObject.SetActive(false);
            m_middleItem.ExChild("start", true).gameObject.SetActive(true);
            m_bottomItem.ExChild("stduying", true).gameObject.SetActive(false);
            m_bottomItem.ExChild("start", true).gameObject.SetActive(true);
            apply(true);

            m_bottomItem.ExChild("start", true).ExChild("studyToolsGroup", true).GetComponent<BoxCollider2D>().enabled = true;
            studyToolsGroup.SetTab((int)PlayerData.Instance.spriteStudyDate.studyToolLv);
        }
        else
        {
            //设置研究中
            apply(false);
            m_middleItem.ExChild("start", true).gameObject.SetActive(false);
            m_middleItem.ExChild("schedule", true).gameObject.SetActive(true);
            m_bottomItem.ExChild("start", true).gameObject.SetActive(false);
            this.m_bottomItem.ExChild("speedTime", true).gameObject.SetActive(true);
            m_bottomItem.ExChild("start", true).gameObject.SetActive(false);
            m_bottomItem.ExChild("stduying", true).gameObject.SetActive(true);
            m_bottomItem.ExChild("stduying", true).ExChild("computerAnimation", true).ExComponet<TabGroup>().SetTab((int)PlayerData.Instance.spriteStudyDate.studyToolLv);
            RefreshStudyTool();
            // With an active task the countdown label gives way to the speed-up button, whose
            // handler reads this same gid list.
            if (PlayerData.Instance.spriteStudyDate.taskSpriteEnergyGid != null)
            {
                this.m_bottomItem.ExChild("speedTime", true).gameObject.SetActive(false);
                m_speedUpBtn.gameObject.SetActive(true);
            }
        }

        // Toggles every BoxCollider2D under the compound child, which decides whether the slot
        // buttons take clicks.
        void apply(bool applyed)
        {
            List<BoxCollider2D> boxes = m_compound.ExAllComponet<BoxCollider2D>();
            for (int i = 0; i < boxes.Count; i++)
            {
                boxes[i].enabled = applyed;
            }
        }
    }

    #region 按钮方法
    /// <summary>
    /// Each click handler has the coroutine shape the window expects, but it ends at its first
    /// step, so all of its work runs right away.
    /// </summary>
    private IEnumerator OnClick_studyexplain_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriteStudyDetailUI);
        yield break;
    }

    //收集
    private IEnumerator OnClick_studycollect_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        // The tab can only be set once the new scene is current, so it is done in the load
        // callback rather than right after LoadScene.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PhotoScene, () =>
        {
            var photoScene = (GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as PhotoScene);
            photoScene.SetTab(PostcardType.Sprite, false);
        });
        yield break;
    }

    //选择工具
    private IEnumerator OnClick_studyToolsGroup(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        StudyToolUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
        ui.RefreshMachine(2);
        // The chosen level is written straight into player data by RefreshStudyTools. The start
        // button's path uses chooseMachine instead.
        ui.chooseToolsOver = RefreshStudyTools;
        yield break;
    }
    //自动填充
    private IEnumerator OnClick_self_motion_study_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        // The model fills the slots, then the slot visuals are redrawn from its data.
        SpriteStudyModel.AutoPut();
        RefreshEnegys();
        yield break;
    }

    /// <summary>
    /// 获取精灵能量的回调
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="err"></param>
    private void OnGetAllSpriteEnegyOver(bool bSucc, string err)
    {
        // Success needs no redraw here. Slot contents come from the study model and are redrawn by
        // the other callbacks.
        if (bSucc)
        {
        }
        else
        {
            Debug.Log("获取能量响应失败!");
        }
    }

    //开始研究
    private IEnumerator OnClick_startstudy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        // 校验是否填入精灵能量
        if (SpriteStudyModel.GetSpriteStudyEnegy(1) == null ||
            SpriteStudyModel.GetSpriteStudyEnegy(2) == null ||
            SpriteStudyModel.GetSpriteStudyEnegy(3) == null ||
            SpriteStudyModel.GetSpriteStudyEnegy(4) == null)
        {
            MessageBoxHelper.HandleLog("你没有填满四个能量哦!");
            yield break;
        }
        // 必须要有设备
        if (PlayerData.Instance.spriteStudyDate.studyToolLv == 0)
        {
            StudyToolUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
            ui.RefreshMachine(2);
            ui.chooseToolsOver = chooseMachine;
            yield break;
        }
        SpriteStudyModel.StartResearchSpriteEnegyReq();
        yield break;
    }

    /// <summary>
    /// Called by the tool picker. The level is stored through the model, and the tool tab is then
    /// redrawn.
    /// </summary>
    public void chooseMachine(int machineLv)
    {
        SpriteStudyModel.SetStudyToolLv(machineLv);
        RefreshStudyTool();
    }

    //返回
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        // The study data is cleared before Close unsubscribes, so the next Open starts empty until
        // the new replies arrive.
        PlayerData.Instance.spriteStudyDate.Clear();
        Close();
        yield break;
    }

    //加速
    private IEnumerator OnClick_speedUp_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        List<Item> itemList = new List<Item>();
        // The list is only non-null when the speed-up button is visible, since RefreshSpriteStudy
        // shows the button only in that case.
        List<int> gidList = PlayerData.Instance.spriteStudyDate.taskSpriteEnergyGid;
        for (int i = 0; i < gidList.Count; i++)
        {
            // Each task gid becomes one displayed item with a count of 1.
            itemList.Add(SpriteEnegyItem.Create(gidList[i], 1));
        }
        StudyTaskUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyTaskUI>();
        // The task window calls back for the check, accept and refuse actions. Accept and refuse
        // lead to the speed-up callbacks above.
        ui.OnCheckTask = verifyStudySpeed;
        ui.OnClickAcceptOver = SpeedUpSp;
        ui.OnClickRefuseOver = CancelSpeedUpSp;
        ui.RefreshGoods(itemList);
        yield break;
    }

    //选择能量
    private IEnumerator OnClick_energy1_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        // The box window is opened by name with the model's minimum-per-flower value. Its item
        // click is then routed to the setter for slot 1.
        SpriteEnegyBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true,
            SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        ui.OnItemClick = SpriteStudyEnergy1;
        yield break;
    }

    //选择能量
    private IEnumerator OnClick_energy2_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        SpriteEnegyBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true,
            SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        ui.OnItemClick = SpriteStudyEnergy2;
        yield break;
    }

    //选择能量
    private IEnumerator OnClick_energy3_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        SpriteEnegyBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true,
                SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        ui.OnItemClick = SpriteStudyEnergy3;
        yield break;
    }

    //选择能量
    private IEnumerator OnClick_energy4_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        SpriteEnegyBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true,
                SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        ui.OnItemClick = SpriteStudyEnergy4;
        yield break;
    }
    #endregion

    /// <summary>
    /// The reply comes back through OnCancelSpeedUpSpOver.
    /// </summary>
    private void CancelSpeedUpSp()
    {
        SpriteStudyModel.CancelSpeedUpSpReq();
    }

    /// <summary>
    /// The reply comes back through OnSpeedUpSpOver.
    /// </summary>
    private void SpeedUpSp()
    {
        SpriteStudyModel.SpeedUpSpReq();
    }


    /// <summary>
    /// The box's index argument is ignored. The slot number is fixed by the method, so each of the
    /// four setters serves one button.
    /// </summary>
    private void SpriteStudyEnergy1(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(1, gid);
        RefreshEnegys();
        // The box is closed by the same name it was opened with.
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy2(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(2, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy3(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(3, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy4(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(4, gid);

        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    /// <summary>
    /// 刷新能量
    /// </summary>
    private void RefreshEnegys()
    {
        SpriteEnegyItem enegyItem1 = SpriteStudyModel.GetSpriteStudyEnegy(1);
        SpriteEnegyItem enegyItem2 = SpriteStudyModel.GetSpriteStudyEnegy(2);
        SpriteEnegyItem enegyItem3 = SpriteStudyModel.GetSpriteStudyEnegy(3);
        SpriteEnegyItem enegyItem4 = SpriteStudyModel.GetSpriteStudyEnegy(4);

        // Tab 0 is the empty-slot look. Tab 1 returns its transform, which gets the energy icon
        // and count.
        if (enegyItem1 == null)
        {
            enegyTrans1.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform enegy1_1 = enegyTrans1.ExComponet<TabGroup>().SetTab(1);
            enegy1_1.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(enegyItem1.gid));
            enegy1_1.ExLabel().text = enegyItem1.count.ToString();
        }

        if (enegyItem2 == null)
        {
            enegyTrans2.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform enegy2_2 = enegyTrans2.ExComponet<TabGroup>().SetTab(1);
            enegy2_2.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(enegyItem2.gid));
            enegy2_2.ExLabel().text = enegyItem2.count.ToString();
        }

        if (enegyItem3 == null)
        {
            enegyTrans3.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform enegy3_3 = enegyTrans3.ExComponet<TabGroup>().SetTab(1);
            enegy3_3.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(enegyItem3.gid));
            enegy3_3.ExLabel().text = enegyItem3.count.ToString();
        }

        if (enegyItem4 == null)
        {
            enegyTrans4.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform enegy4_4 = enegyTrans4.ExComponet<TabGroup>().SetTab(1);
            enegy4_4.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(enegyItem4.gid));
            enegy4_4.ExLabel().text = enegyItem4.count.ToString();
        }
    }

    private void RefreshStudyTools(int studyToolLv)
    {
        // The level is written directly to player data, with no model call, before the redraw.
        PlayerData.Instance.spriteStudyDate.studyToolLv = studyToolLv;
        RefreshStudyTool();
    }

    /// <summary>
    /// 刷新工具
    /// </summary>
    private void RefreshStudyTool()
    {
        Transform m_bottomItem = this.m_bottomItem.ExChild("bottomItem", true);
        TabGroup studyToolsGroup = m_bottomItem.ExChild("studyToolsGroup", true).ExComponet<TabGroup>();
        Transform tabTrans = studyToolsGroup.SetTab(0);
        // Level 0 means no tool and maps to tab 0. Any other level is used as the tab index
        // directly.
        if (PlayerData.Instance.spriteStudyDate.studyToolLv == 0)
        {
            studyToolsGroup.SetTab(0);
        }
        else
        {
            studyToolsGroup.SetTab((int)PlayerData.Instance.spriteStudyDate.studyToolLv);
        }
    }

    /// <summary>
    /// 判定能量是否存在
    /// </summary>
    /// <returns></returns>
    private bool verifyStudySpeed()
    {
        // The task window uses this result to decide whether the player can accept the speed-up.
        return SpriteEnegyModel.speedEnegyVerify();
    }
}
