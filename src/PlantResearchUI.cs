/*
 * Runs the plant study pop-up in Unity. The player fills four flower slots through the Lua
 * FlowerBasketUI window, starts a study, and the panel shows a countdown, a machine animation and
 * a side-task timer. Open subscribes seven PlantStudyModel result events and Close removes them.
 * The success handlers redraw the panel, fully or in part, from PlayerData.Instance.plantStudyData
 * and PlantStudyModel queries. While a study is processing, Update polls once per second, redraws
 * the timers and sends the completion and next-task requests at zero, with bStudyComplete and
 * bTaskReady keeping each request from repeating on later ticks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantResearchUI : PopUIBase
{
    // 四个按钮
    private Transform flower1Tran;
    private Transform flower2Tran;
    private Transform flower3Tran;
    private Transform flower4Tran;
    // bottle
    private UIProgressBar bottleProgress;
    // piple
    private UIProgressBar pipleProgress;
    // 底部容器
    private TabGroup researchTab;
    // 已研究完成
    private bool bStudyComplete = false;
    // 任务时间结束
    public bool bTaskReady = false;

    /// <summary>
    /// Seconds collected from Time.deltaTime in Update. When the total reaches 1.0, the
    /// once-per-second work runs and the total is set back to 0. For example, frames of 0.4, 0.4
    /// and 0.3 trigger the work on the third frame at 1.1, and the extra 0.1 is dropped rather than
    /// carried over.
    /// </summary>
    private float timeStamp = 0;

    public override void Init()
    {
        base.Init();

        // The slot names must be registered with ParserNeedTrans before GetNode can return their
        // transforms below.
        string[] names = new string[] { "flower1", "flower2", "flower3", "flower4"};
        ParserNeedTrans(names);

        flower1Tran = GetNode("flower1");
        flower2Tran = GetNode("flower2");
        flower3Tran = GetNode("flower3");
        flower4Tran = GetNode("flower4");

        bottleProgress = transform.ExChild("bottle", true).ExComponet<UIProgressBar>();
        pipleProgress = transform.ExChild("piple", true).ExComponet<UIProgressBar>();

        researchTab = transform.ExChild("reserch_tab", true).ExComponet<TabGroup>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        PlayOpenMusic();

        // Clearing both flags on every open lets a reopened window poll and send the completion
        // and next-task requests again, even if they were left set when it last closed.
        bStudyComplete = false;
        bTaskReady = false;

        PlantStudyModel.OnGetPlantStudyInFoOver += GetPlantStudyInFoOver;
        PlantStudyModel.OnStartPlantStudyOver += StartPlantStudyOver;
        // Open and Close must keep the same pairs so that no handler stays attached after the
        // window closes.
        PlantStudyModel.OnPlantStudyCompleteOver += PlantStudyCompleteOver;
        PlantStudyModel.OnAcceptTaskOver += AcceptTaskOver;
        PlantStudyModel.OnRefuseTaskOver += RefuseTaskOver;
        PlantStudyModel.OnGetNextTaskOver += GetNextTaskOver;
        PlantStudyModel.OnCompletePlantStudyNotify += CompletePlantStudyNotify;

        // Asks for fresh study info and the flower basket. The Refresh below draws whatever is
        // cached now, and GetPlantStudyInFoOver redraws when the study reply arrives.
        PlantStudyModel.GetPlantStudyInfoReq();
        FlowerBasketModel.GetAllFlowerReq();

        Refresh();
    }

    public override void Close()
    {

        PlantStudyModel.OnGetPlantStudyInFoOver -= GetPlantStudyInFoOver;
        PlantStudyModel.OnStartPlantStudyOver -= StartPlantStudyOver;
        PlantStudyModel.OnPlantStudyCompleteOver -= PlantStudyCompleteOver;
        PlantStudyModel.OnAcceptTaskOver -= AcceptTaskOver;
        PlantStudyModel.OnRefuseTaskOver -= RefuseTaskOver;
        PlantStudyModel.OnGetNextTaskOver -= GetNextTaskOver;
        PlantStudyModel.OnCompletePlantStudyNotify -= CompletePlantStudyNotify;

        // The handlers are removed before the cached study data is cleared, so this window's
        // handlers no longer run against the emptied data. Open requests the data again.
        PlayerData.Instance.plantStudyData.Clear();

        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        // Redraws every part of the panel from the current model state. The order does not matter
        // because each part reads the model on its own.
        base.Refresh();
        RefreshFlowers();
        RefreshBottlePiple();
        RefreshResearchTab();
        RefreshMachineState();
        RefreshTask();
    }

    // 拿任务消息返回
    public void GetPlantStudyInFoOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 开始植物采集研究返回
    public void StartPlantStudyOver(bool bSuc, string errorMsg)
    {
        // After a successful start, the panel is redrawn, the basket is requested again and
        // bStudyComplete is reset. Resetting the flag lets Update send the completion request for
        // this new study.
        if (bSuc)
        {
            Refresh();
            FlowerBasketModel.GetAllFlowerReq();
            bStudyComplete = false;
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 完成植物采集研究返回
    public void PlantStudyCompleteOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 接受研究任务
    public void AcceptTaskOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // Clearing bTaskReady lets Update resume the task countdown and request the next task
            // once it runs out. Accepting redraws the whole panel.
            bTaskReady = false;
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 拒绝研究任务
    public void RefuseTaskOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // Refusing also clears bTaskReady but only redraws the task area, since the slots,
            // bars and machine are unchanged by this reply.
            bTaskReady = false;
            RefreshTask();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 获取新任务
    public void GetNextTaskOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // bTaskReady stays set here, so Update keeps skipping the task countdown until an
            // accept or refuse result clears the flag.
            RefreshTask();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    // 植物采集研究完成回调
    public void CompletePlantStudyNotify(List<Item> itemList, PlantPostcardItem plantPostcard)
    {
        // The panel is redrawn first. With items, the reward window opens, and any postcard is
        // shown only from that window's close event, which puts the postcard after the rewards.
        // With no items, the postcard opens at once. With neither, a log message is shown.
        Refresh();
        if (itemList != null && itemList.Count > 0)
        {
            PlantStudyCompleteUI studyCompleteUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantStudyCompleteUI>();
            studyCompleteUI.RefreshGift(itemList);

            if(plantPostcard != null)
            {
                studyCompleteUI.onCloseEvent += () =>
                {
                    PhotoDetailUI photoDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>();
                    photoDetailUI.Refresh(plantPostcard);
                };
            }
        }
        else
        {
            if (plantPostcard != null)
            {
                PhotoDetailUI photoDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>();
                photoDetailUI.Refresh(plantPostcard);
            }
            else
            {
                MessageBoxHelper.HandleLog("你啥都没获得！");
            }
        }
    }

    // 刷新四个瓶子
    private void RefreshFlowers()
    {

        // While a study is processing, the slot colliders are off, so clicks on the slots cannot
        // reopen the basket mid-study.
        if (PlantStudyModel.GetPlantStudyState() == PlantStudyState.Processing)
        {
            flower1Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower2Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower3Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower4Tran.ExComponet<BoxCollider2D>().enabled = false;
        }
        else
        {
            flower1Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower2Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower3Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower4Tran.ExComponet<BoxCollider2D>().enabled = true;
        }

        PlantFlowerItem flowerItem;
        // GetPlantStudyFlowers takes slot numbers 1 to 4, matching the numbers passed to
        // SetFlowerValue. Null means the slot is empty.
        flowerItem = PlantStudyModel.GetPlantStudyFlowers(1);
        if (flowerItem == null)
        {
            flower1Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform tran = flower1Tran.ExComponet<TabGroup>().SetTab(1);
            tran.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(flowerItem.gid));
            tran.ExLabel().text = flowerItem.count.ToString();
        }

        flowerItem = PlantStudyModel.GetPlantStudyFlowers(2);
        if (flowerItem == null)
        {
            flower2Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform tran = flower2Tran.ExComponet<TabGroup>().SetTab(1);
            tran.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(flowerItem.gid));
            tran.ExLabel().text = flowerItem.count.ToString();
        }

        flowerItem = PlantStudyModel.GetPlantStudyFlowers(3);
        if (flowerItem == null)
        {
            flower3Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform tran = flower3Tran.ExComponet<TabGroup>().SetTab(1);
            tran.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(flowerItem.gid));
            tran.ExLabel().text = flowerItem.count.ToString();
        }

        flowerItem = PlantStudyModel.GetPlantStudyFlowers(4);
        if (flowerItem == null)
        {
            flower4Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform tran = flower4Tran.ExComponet<TabGroup>().SetTab(1);
            tran.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(flowerItem.gid));
            tran.ExLabel().text = flowerItem.count.ToString();
        }
    }

    // 刷新bottle piple
    private void RefreshBottlePiple()
    {
        // Outside processing, both bars rest at 0.5. During processing, they show remaining time
        // over total time and drain from 1 toward 0. For example, 30000 ms left of 120000 gives
        // 0.25.
        if(PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            bottleProgress.value = 0.5f;
            pipleProgress.value = 0.5f;
        }
        else
        {
            long remainMs = PlantStudyModel.GetStudyRemainTime();
            bottleProgress.value = (float)(remainMs * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime);
            pipleProgress.value = (float)(remainMs * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime);
        }
    }

    // 刷新底部区域界面
    private void RefreshResearchTab()
    {
        if(PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            researchTab.SetTab(0);
        }
        else
        {
            // Tab 1 is the processing view. RefreshProgressTimer fills it right away, and Update
            // then refreshes it each second.
            Transform tran = researchTab.SetTab(1);
            RefreshProgressTimer();
        }
    }

    // 刷新研究进度条
    public void RefreshProgressTimer()
    {
        // Shows elapsed progress, the reverse of the bottle bars. With 30000 ms left of 120000,
        // progress is 1 - 0.25 = 0.75, the label reads 75%, and the timer is formatted from the
        // remaining time in seconds. The int cast truncates, so 0.999 shows 99%.
        Transform progessTran = researchTab.transform.ExChild("processing", true);
        long remainMs = PlantStudyModel.GetStudyRemainTime();
        float progress = 1.0f - (float)(remainMs * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime);
        progessTran.ExComponet<UIProgressBar>().value = progress;
        progessTran.ExChild("progress", true).ExLabel().text = ((int)(progress * 100)).ToString() + "%";

        int time = (int)TimeUtil.Ms2Seconds(PlantStudyModel.GetStudyRemainTime());
        progessTran.ExChild("timer", true).ExSetLabel(TimeUtil.ParseTimeSecond(time));
    }

    protected override void Update()
    {
        // Only a processing study is polled. Once bStudyComplete is set, polling stops until a new
        // study starts or the window reopens.
        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
            return;

        if (bStudyComplete)
            return;

        timeStamp += Time.deltaTime;
        if(timeStamp >= 1.0f)
        {
            // At zero, the cached remainTime is set to 0 and bStudyComplete is set before the
            // request. This makes the completion request go out once instead of every second while
            // the reply is pending.
            if(PlantStudyModel.GetStudyRemainTime() <= 0)
            {
                PlayerData.Instance.plantStudyData.remainTime = 0;
                bStudyComplete = true;
                PlantStudyModel.PlantStudyCompleteReq();
            }

            // Redrawing after the zero check means the final tick still draws the bars and timer
            // one last time.
            RefreshBottlePiple();
            RefreshProgressTimer();

            // The task countdown only runs when no task is held and none has been asked for. At
            // zero, it requests the next task and sets bTaskReady, so the request is sent once.
            if (!PlantStudyModel.GetHasPlantTask() && !bTaskReady)
            {
                if (PlantStudyModel.GetTaskRemainTime() <= 0)
                {
                    PlayerData.Instance.plantStudyData.taskRemainTime = 0;
                    bTaskReady = true;
                    PlantStudyModel.GetNextTaskReq();
                }
                RefreshTaskTimer();
            }

            timeStamp = 0;
        }
    }

    // 刷新机械臂状态
    private void RefreshMachineState()
    {
        // Maps the study state to RefreshMachine's processing flag, so the machine only animates
        // during a study.
        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            RefreshMachine(false);
        }
        else
        {
            RefreshMachine(true);
        }
    }

    private void RefreshMachine(bool bProcessing)
    {
        // The machine tab index equals machineLv: 0 shows no machine, and levels 1 to 4 select
        // their own tab. Each level's moving parts run only while processing, by turning tweens on
        // or off for levels 1, 3 and 4, or by showing or hiding the animation child for level 2.
        Transform machineTran = transform.ExChild("bottom", true).ExChild("machine", true);
        TabGroup tab = machineTran.ExComponet<TabGroup>();
        if (PlayerData.Instance.plantStudyData.machineLv == 0)
        {
            tab.SetTab(0);
        }
        else
        {
            int machineLv = PlayerData.Instance.plantStudyData.machineLv;
            Transform machineItemTran = tab.SetTab(machineLv);

            if(machineLv == 1)
            {
                TweenPosition tweenPos = machineItemTran.ExChild("animation", true).ExComponet<TweenPosition>();
                if (bProcessing)
                {
                    tweenPos.enabled = true;
                }
                else
                {
                    tweenPos.enabled = false;
                }
            }

            if(machineLv == 2)
            {
                Transform tranAnim = machineItemTran.ExChild("animation", true);
                if (bProcessing)
                {
                    tranAnim.ExSetActive(true);
                }
                else
                {
                    tranAnim.ExSetActive(false);
                }
            }

            if(machineLv == 3)
            {
                TweenRotation tranRota = machineItemTran.ExChild("1", true).ExComponet<TweenRotation>();
                TweenAlpha tweenAlpha = machineItemTran.ExChild("2", true).ExComponet<TweenAlpha>();
                TweenPosition tweenPos = machineItemTran.ExChild("2", true).ExComponet<TweenPosition>();
                TweenRotation tweenRota = machineItemTran.ExChild("3", true).ExComponet<TweenRotation>();
                if (bProcessing)
                {
                    tranRota.enabled = true;
                    tweenAlpha.enabled = true;
                    tweenPos.enabled = true;
                    tweenRota.enabled = true;
                }
                else
                {
                    tranRota.enabled = false;
                    tweenAlpha.enabled = false;
                    tweenPos.enabled = false;
                    tweenRota.enabled = false;
                }
            }

            if(machineLv == 4)
            {
                TweenPosition tweenPos1 = machineItemTran.ExChild("1", true).ExComponet<TweenPosition>();
                TweenRotation tweenRota = machineItemTran.ExChild("2", true).ExComponet<TweenRotation>();
                TweenPosition tweenPos2 = machineItemTran.ExChild("3", true).ExComponet<TweenPosition>();
                if (bProcessing)
                {
                    tweenPos1.enabled = true;
                    tweenRota.enabled = true;
                    tweenPos2.enabled = true;
                }
                else
                {
                    tweenPos1.enabled = false;
                    tweenRota.enabled = false;
                    tweenPos2.enabled = false;
                }
            }
        }
        // This runs for every level, including 0. The collider is off during processing so the
        // machine cannot be picked mid-study, and it is back on when chooseMachine redraws the
        // machine with false.
        machineTran.ExComponet<BoxCollider2D>().enabled = !bProcessing;
    }

    // 刷新任务倒计时时间
    private void RefreshTaskTimer()
    {
        // Updates only the countdown text. Whether the timer is visible is decided by RefreshTask.
        Transform timerTran = transform.ExChild("bottom", true).ExChild("task_timer", true);
        int time = (int)TimeUtil.Ms2Seconds(PlantStudyModel.GetTaskRemainTime());
        timerTran.ExSetLocalLabelParam(TimeUtil.ParseTimeSecond(time));
    }

    // 刷新任务
    private void RefreshTask()
    {
        Transform timerTran = transform.ExChild("bottom", true).ExChild("task_timer", true);
        Transform taskBtn = transform.ExChild("bottom", true).ExChild("task_btn", true);

        // Outside processing, the timer and the button are both hidden. With a task held, only the
        // button shows. Otherwise, only the countdown shows, with its current remaining time.
        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            timerTran.ExSetActive(false);
            taskBtn.ExSetActive(false);
        }
        else
        {
            if (PlantStudyModel.GetHasPlantTask())
            {
                timerTran.ExSetActive(false);
                taskBtn.ExSetActive(true);
            }
            else
            {
                timerTran.ExSetActive(true);
                int time = (int)TimeUtil.Ms2Seconds(PlantStudyModel.GetTaskRemainTime());
                timerTran.ExSetLocalLabelParam(TimeUtil.ParseTimeSecond(time));
                taskBtn.ExSetActive(false);
            }
        }
    }

    /// <summary>
    /// The OnClick_ methods run as coroutines, and each ends with yield break. Closing goes through
    /// Close, so the events are removed and the cached data cleared.
    /// </summary>
    private IEnumerator OnClick_close_btn()
    {
        Close();
        yield break;
    }

    private IEnumerator OnClick_flower1()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // 装填花朵
        XLuaPopUIBase flowerBasketUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", new object[] { true, PlantStudyModel.MinPerFlower }) as XLuaPopUIBase;
        flowerBasketUI.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", Flower1SelectOver);
        flowerBasketUI.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        yield break;
    }

    private void Flower1SelectOver(Transform tran, int index, int gid)
    {
        // Stores the chosen gid in slot 1, closes the basket window by name and redraws only the
        // slots. The rest of the panel does not depend on slot contents.
        PlantStudyModel.SetFlowerValue(1, gid);
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    private IEnumerator OnClick_flower2()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // 装填花朵
        XLuaPopUIBase flowerBasketUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", new object[] { true }) as XLuaPopUIBase;
        flowerBasketUI.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", Flower2SelectOver);
        flowerBasketUI.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        yield break;
    }

    private void Flower2SelectOver(Transform tran, int index, int gid)
    {
        // Stores the pick in slot 2, then closes the basket and redraws the slots.
        PlantStudyModel.SetFlowerValue(2, gid);
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    private IEnumerator OnClick_flower3()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // 装填花朵
        XLuaPopUIBase flowerBasketUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", new object[] { true }) as XLuaPopUIBase;
        flowerBasketUI.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", Flower3SelectOver);
        flowerBasketUI.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        yield break;
    }

    private void Flower3SelectOver(Transform tran, int index, int gid)
    {
        // Stores the pick in slot 3, then closes the basket and redraws the slots.
        PlantStudyModel.SetFlowerValue(3, gid);
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    private IEnumerator OnClick_flower4()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // 装填花朵
        XLuaPopUIBase flowerBasketUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", new object[] { true }) as XLuaPopUIBase;
        flowerBasketUI.ExcuteLuaAction<Action<Transform, int, int>>("SetItemClickCallback", Flower4SelectOver);
        flowerBasketUI.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        yield break;
    }

    private void Flower4SelectOver(Transform tran, int index, int gid)
    {
        // Stores the pick in slot 4, then closes the basket and redraws the slots.
        PlantStudyModel.SetFlowerValue(4, gid);
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    private IEnumerator OnClick_start_research_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // All four slots must be filled before starting. If any slot is empty, a message is shown
        // and nothing is sent.
        if (PlantStudyModel.GetPlantStudyFlowers(1) == null || 
            PlantStudyModel.GetPlantStudyFlowers(2) == null||
            PlantStudyModel.GetPlantStudyFlowers(3) == null||
            PlantStudyModel.GetPlantStudyFlowers(4) == null)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000042));
            yield break;
        }

        // With no machine chosen yet, the tool picker opens instead. Its pick only stores the
        // machine through chooseMachine, so the player presses start again to send the study
        // request.
        if (PlayerData.Instance.plantStudyData.machineLv == 0)
        {
            StudyToolUI studyToolUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
            studyToolUI.RefreshMachine(1);
            studyToolUI.chooseToolsOver = chooseMachine;
        }
        else
        {
            PlantStudyModel.StartPlantStudyReq();
        }
        yield break;
    }

    private IEnumerator OnClick_autoput_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // AutoPut fills the slots through the model, and only the slot area is redrawn afterward.
        PlantStudyModel.AutoPut();
        RefreshFlowers();
        yield break;
    }

    private IEnumerator OnClick_illu_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("PlantStudyDetailUI", new object[0]);
        yield break;
    }

    private IEnumerator OnClick_collection_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Loads the photo scene, and the load callback switches that scene to its plant postcard
        // tab. The cast expects the current scene at that point to be a PhotoScene.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PhotoScene, () =>
        {
            PhotoScene photoScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as PhotoScene;
            photoScene.SetTab(PostcardType.Plant);
        });
        yield break;
    }

    private IEnumerator OnClick_machine()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Opens the same tool picker that a start with no machine opens, and wires the same
        // chooseMachine callback.
        StudyToolUI studyToolUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
        studyToolUI.RefreshMachine(1);
        studyToolUI.chooseToolsOver = chooseMachine;
        yield break;
    }

    /// <summary>
    /// Callback for StudyToolUI. It stores the chosen level and redraws the machine in its idle
    /// state, with its collider enabled.
    /// </summary>
    public void chooseMachine(int machineLv)
    {
        PlantStudyModel.SetMachine(machineLv);
        RefreshMachine(false);
    }

    private IEnumerator OnClick_refuse_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // On success, RefuseTaskOver clears bTaskReady and redraws the task area.
        PlantStudyModel.RefusePlantStudyTaskReq();
        yield break;
    }

    private IEnumerator OnClick_accept_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Every required good is checked against the basket before sending. The first good that
        // cannot be reduced shows a message and stops without a request. An empty goods list sends
        // the request directly.
        List<Item> list = PlayerData.Instance.plantStudyData.taskGoods;
        for(int i = 0, len = list.Count; i < len; i++)
        {
            if (!FlowerBasketModel.CanReduceFlower(list[i].gid, list[i].count))
            {
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000044));
                yield break;
            }
        }
        PlantStudyModel.AcceptPlantStudyTaskReq();
        yield break;
    }

    private IEnumerator OnClick_task_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Gives StudyTaskUI the model's check, accept and refuse methods as its callbacks. The
        // task goods are rebuilt as new PlantFlowerItem entries from each good's gid and count
        // before being shown.
        StudyTaskUI studyTaskUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyTaskUI>();
        studyTaskUI.OnCheckTask = PlantStudyModel.CheckCanTask;
        studyTaskUI.OnClickAcceptOver = PlantStudyModel.AcceptPlantStudyTaskReq;
        studyTaskUI.OnClickRefuseOver = PlantStudyModel.RefusePlantStudyTaskReq;
        List<Item> list = new List<Item>();
        for (int i = 0; i < PlayerData.Instance.plantStudyData.taskGoods.Count; i++)
        {
            list.Add(PlantFlowerItem.Create(PlayerData.Instance.plantStudyData.taskGoods[i].gid, PlayerData.Instance.plantStudyData.taskGoods[i].count));
        }
        studyTaskUI.RefreshGoods(list);
        yield break;
    }
}
