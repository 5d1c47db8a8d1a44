/*
 * Runs the outdoor garden scene. Init binds named child nodes once and subscribes to model
 * callbacks. Open caches the shared top-bar panels and asks the server for fresh outdoor data; the
 * reply reaches GetOutdoorRefreshRet, which redraws every area through RefreshAll and then shows
 * queued timeline events one window at a time. Plot mode is entered and left through EnterPlant
 * and ExitPlant, and the selected plot in curPlant, the isPlant flag and the shown countdown are
 * shared by the collect/fertilise menu, the server callbacks and Update. Update ages the plants
 * from local timestamps about once per second, and a creature respawns on a timer at one of
 * several spots and pays a reward when tapped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DG.Tweening;
using CSProto;

/// <summary>
/// 室外场景.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class OutdoorScene : SceneBase
{
    //----------------- Node -----------------
    private Transform moneyUICM = null;
    /// <summary>
    /// The four top-bar panels are looked up in Open, and ChangeToPlantAnimation and
    /// ExitPlantAnimation slide them, so Open must have run before plot mode is entered.
    /// </summary>
    private Transform dayNightUICM = null;
    private Transform menuUICM = null;
    private Transform vipUICM = null;
    private Transform m_easterEgg;
    /// <summary>
    /// The creature node. RefreshSpriteEgg finds it under the current day/night tab, and CreateElf
    /// moves it between spot parents.
    /// </summary>
    private Transform elf;

    /// <summary>
    /// This is the scroll surface of the scene. The Focus methods move it by the negated local
    /// position of a target node, and its drag event closes the plot menu and the highlight.
    /// </summary>
    private DragMono m_dragMono;

    /// <summary>
    /// This holds a TabGroup where tab 0 is day and tab 1 is night. The creature's parent is taken
    /// from whichever tab is current.
    /// </summary>
    private Transform m_dayNightRoot;

    private Transform m_spriteRoot;

    private Transform m_flowerRoot;

    private Transform m_plantRoot;

    private Transform m_friendNode;

    private Transform m_mailRoot;

    private Transform m_inHomeRoot;

    private Transform m_shopNode;

    private Transform m_lotteryNode;

    private Transform m_homeNode;

    /// <summary>
    /// The plot-mode panels. Open snaps them to their target pose, EnterPlant moves them to their
    /// default pose, and ExitPlant sends them back to the target pose.
    /// </summary>
    private Transform m_plant_top;

    private Transform m_plant_bottom;

    /// <summary>
    /// The pop-up menu with the collect and fertilise buttons and a countdown label.
    /// ShowCollect_Fert places it over the selected plot.
    /// </summary>
    private Transform m_collectFert;

    private Transform m_warmAnimation;

    private Transform m_birdRoot;

    private Transform m_bluebirdRoot;

    private BetterTransform m_mysteryShopRoot;

    private BetterTransform m_adsRoot;

    private BetterTransform m_plantManureAniRoot;

    private BetterTransform m_plantRemoveAniRoot;

    //------notice
    private BetterTransform m_putFoodNoticeRoot;

    private BetterTransform m_plantNoticeRoot;

    private BetterTransform m_spriteSceneNoticeRoot;

    private BetterTransform m_researchNoticeRoot;

    //----------- data ---------------------
    private bool isPlant = false;
    private Transform elf_egg;

    /// <summary>
    /// The plot that was tapped last. Its name is the 1-based plot index, which the collect,
    /// fertilise and timer code parses with int.Parse, so RefreshPlant's naming must keep that
    /// scheme.
    /// </summary>
    public Transform curPlant { get; set; } //当前选中的植物

    /// <summary>
    /// Open clears this flag. DoEvent sets it from OutdoorModel.DoEventOver once no timeline events
    /// are left.
    /// </summary>
    public bool doEventOver = false; //是否触发事件
    //--------------lock-------------------
    private int plantStudyUnLockLevel; //科研解锁的庄园等级
    /// <summary>
    /// The countdown shown, in seconds. Update steps it toward the plant's real toManureTime so the
    /// label rolls instead of jumping, while ShowCollect_Fert sets it directly.
    /// </summary>
    private int m_curPlantTimer = 0; //当前植物的倒计时
    /// <summary>
    /// The spot number CreateElf picked. OnClick_elf reads it to choose the collect-move offset for
    /// spots 2 and 4.
    /// </summary>
    private int num = 0;
    /// <summary>
    /// Seconds gathered since Update last aged the plants. It is set back to 0 after each pass.
    /// </summary>
    float timescale = 0;

    public override void Init()
    {
        base.Init();
        string[] nodes = new string[]
        {
            "drag_panel",
            "plant_root",
            "day_night_root",
            "sprite_root",
            "flower_root",
            "mail_root",
            "inhome_root",
            "shop_btn",
            "lottery_btn",
            "enter_indoor",
            "flower_root",
            "plant_ui",
            "plant_top",
            "plant_bottom",
            "plant_collect_fert",
            "warm_root",
            "bird_root",
            "blue_bird>root",
            "mystery_shop_root",
            "ads_root",
            "manure_animation_root",
            "remove_animation_root",
            "put_food_notice_root",
        };

        // Registers the node names before the GetNode lookups below resolve them.
        this.ParserNeedTrans(nodes);

        this.m_dragMono = this.GetNode("drag_panel").GetComponetInChild<DragMono>();
        this.m_spriteRoot = (Transform)this.GetNode("sprite_root");
        this.m_dayNightRoot = (Transform)this.GetNode("day_night_root");
        this.m_flowerRoot = (Transform)this.GetNode("flower_root");
        this.m_plantRoot = (Transform)this.GetNode("plant_root");
        this.m_friendNode = (Transform)this.GetNode("friend_root");
        this.m_mailRoot = (Transform)this.GetNode("mail_root");
        this.m_inHomeRoot = (Transform)this.GetNode("inhome_root");
        this.m_shopNode = (Transform)this.GetNode("shop_btn");
        this.m_lotteryNode = (Transform)this.GetNode("lottery_btn");
        this.m_homeNode = (Transform)this.GetNode("enter_indoor");
        this.m_plant_top = (Transform)this.GetNode("plant_top");
        this.m_plant_bottom = (Transform)this.GetNode("plant_bottom");
        this.m_collectFert = (Transform)this.GetNode("plant_collect_fert");
        this.m_warmAnimation = (Transform)this.GetNode("warm_root");
        this.m_birdRoot = (Transform)this.GetNode("bird_root");
        this.m_bluebirdRoot = (Transform)this.GetNode("blue_bird_root");
        // These fields are BetterTransform, so they take GetNode's result without a cast, and they
        // are shown or hidden through their active property.
        this.m_mysteryShopRoot = this.GetNode("mystery_shop_root");
        this.m_adsRoot = this.GetNode("ads_root");
        this.m_plantManureAniRoot = this.GetNode("manure_animation_root");
        this.m_plantRemoveAniRoot = this.GetNode("remove_animation_root");
        this.m_putFoodNoticeRoot = this.GetNode("put_food_notice_root");
        this.m_plantNoticeRoot = this.GetNode("plant_notice_root");
        this.m_spriteSceneNoticeRoot = this.GetNode("sprite_scene_notice_root");
        this.m_researchNoticeRoot = this.GetNode("research_notice_root");
        // A blank (placeholder) scene lacks the prefab's plots and wild flowers: they are made, as
        // many as the garden holds, named as RefreshPlant and RefreshFlower name them.
        for (int i = this.m_plantRoot.childCount; i < Plant.MaxPlantCount; ++i)
        {
            // Plots are named from 1 upward and flowers from 0. For example, with 4 existing plots
            // and a limit of 6, i runs 4..5 and adds plots "5" and "6", each with a PlantObj.
            this.m_plantRoot.ExChild((i + 1).ToString()).ExComponet<PlantObj>();
        }
        for (int i = this.m_flowerRoot.childCount; i < OutdoorModel.MaxFlower; ++i)
        {
            // For example, with 2 existing flowers and a limit of 5, i runs 2..4 and adds flowers
            // "2", "3" and "4", each with a FlowerItem.
            this.m_flowerRoot.ExChild(i.ToString()).ExComponet<FlowerItem>();
        }

        // The static model events keep this scene reachable until UnInit removes the same
        // handlers. Every handler added here needs a matching removal there.
        OutdoorModel.OnReapGrassRet += this.HaveFlowerOver;
        OutdoorModel.OnGrowPlantOver += this.PlantOver;
        OutdoorModel.OnFertPlantOver += this.FertlizePlantOver;
        OutdoorModel.RefreshOutDoorOver += this.GetOutdoorRefreshRet;
        MailModel.OnReceiveMailNoteOver += this.RefreshMail;
        OutdoorModel.OnCollectPlantOver += this.CollectPlantOver;
        OutdoorModel.OnCollectAllPlantOver += this.CollectAllPlantOver;
        GardenerModel.OnUpgradeLv += this.OnUpgradeGarLevel;
        OutdoorModel.OnColletSpSurprise += this.OnColletSpSurprise;
    }

    public override void Open()
    {
        base.Open();

        // Cleared so callers see events as pending until a fresh DoEvent pass finishes.
        this.doEventOver = false;

        // The pop animations use these transforms without a null check, so the lookups must
        // succeed whenever plot mode can be entered.
        this.moneyUICM = Singleton<CMUIManager>.Instance.Find<MoneyUICM>().transform;
        this.dayNightUICM = Singleton<CMUIManager>.Instance.Find<DayNightUICM>().transform;
        this.menuUICM = Singleton<CMUIManager>.Instance.Find<MenuUICM>().transform;
        this.vipUICM = Singleton<CMUIManager>.Instance.Find<VipUICM>().transform;
        Singleton<CMUIManager>.Instance.Find<TicketUICM>();
        // The cached unlock level is used by the research button mask, the research click and the
        // level-up prompt.
        this.plantStudyUnLockLevel = GameConfig.Common(1, 1).UnLockFlResearLv;

        //绑定拖拽结束事件
        this.m_dragMono.onDragEvent += this.HideCollect_Fert;
        // Both handlers run on each drag event, so a drag hides the plot menu and removes the plot
        // highlight.
        this.m_dragMono.onDragEvent += this.HideCurPlantHighLight;

        // RefreshPopMoveAnimation defers the snapping of the plot panels to the end of the current
        // frame.
        this.StartCoroutine(this.RefreshPopMoveAnimation());

        // Draws at once from the cached model data. The server reply to the request below redraws
        // again through GetOutdoorRefreshRet.
        this.Refresh();

        OutdoorModel.RefreshOutDoorLogicReq();

        // Calls RefreshTimer by name every 120 seconds, first after 120 seconds, so the outdoor
        // data is polled while the scene stays open.
        this.InvokeRepeating("RefreshTimer", 120f, 120f);
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);

        // Only reactivation asks for fresh data. Deactivation just passes through to the base
        // class.
        if (active)
        {
            OutdoorModel.RefreshOutDoorLogicReq();
        }
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        // Removes, one for one, the nine subscriptions made in Init.
        OutdoorModel.OnReapGrassRet -= this.HaveFlowerOver;
        OutdoorModel.OnGrowPlantOver -= this.PlantOver;
        OutdoorModel.OnFertPlantOver -= this.FertlizePlantOver;
        OutdoorModel.RefreshOutDoorOver -= this.GetOutdoorRefreshRet;
        MailModel.OnReceiveMailNoteOver -= this.RefreshMail;
        OutdoorModel.OnCollectPlantOver -= this.CollectPlantOver;
        OutdoorModel.OnCollectAllPlantOver -= this.CollectAllPlantOver;
        GardenerModel.OnUpgradeLv -= this.OnUpgradeGarLevel;
        OutdoorModel.OnColletSpSurprise -= this.OnColletSpSurprise;
    }

    public override void Refresh()
    {
        base.Refresh();

        this.RefreshAll();

        //检查是否能营运花
        if (OutdoorModel.CanHaveFlower())
        {
            // Scrolls with animation toward the flower patch when the model reports flowers ready
            // to harvest.
            this.FocusFlower();
        }
    }

    /// <summary>
    /// InvokeRepeating finds this method by its name, so renaming it silently stops the polling.
    /// </summary>
    void RefreshTimer()
    {
        OutdoorModel.RefreshOutDoorLogicReq();
    }

    /// <summary>
    /// 刷新.
    /// </summary>
    public void RefreshAll()
    {
        // Order matters for the creature: RefreshDayNight picks the day or night tab before
        // RefreshSpriteEgg looks the creature up under the current tab. HideCollect_Fert also runs
        // after RefreshPlant, so a redraw always ends with the menu closed.
        this.RefreshFlower();
        this.RefreshPlant();
        this.RefreshFriend();
        this.RefreshMail();
        this.RefreshDayNight();
        this.HideCollect_Fert();
        this.RefreshWarm();
        this.RefreshBird();
        this.RefreshMysteryShop();
        this.RefreshAds();
        this.RefreshReserchBtn();
        this.RefreshPutFoodNoticeRoot();
        this.RefreshSpriteSceneNoticeRoot();

        this.RefreshSpriteEgg();
        // Both animation roots start hidden. The play methods show them, and their completion
        // callbacks hide them again.
        this.m_plantManureAniRoot.active = false;
        this.m_plantRemoveAniRoot.active = false;
        this.m_inHomeRoot.ExSetActive(IndoorModel.IsInHome());
    }

    private IEnumerator RefreshPopMoveAnimation()
    {
        // WaitForEndOfFrame delays snapping the plot panels until the current frame has been
        // drawn.
        yield return new WaitForEndOfFrame();
        this.m_plant_bottom.ExComponet<PopMoveAnimation>().ToTargetImmediate();
        this.m_plant_top.ExComponet<PopMoveAnimation>().ToTargetImmediate();
    }

    private void OnColletSpSurprise(bool succ, string err, int money, int ticke)
    {
        if (succ)
        {
            SmallItemPrizeParam param = new SmallItemPrizeParam();
            // Money takes precedence. A reply with both amounts shows only the money, and a reply
            // with neither leaves the param at its defaults.
            if (money > 0)
            {
                param.type = SmallItemType.Money;
                param.count = money;
            }
            else if (ticke > 0)
            {
                param.type = SmallItemType.Ticket;
                param.count = ticke;
            }

            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SmallItemPrizeUI, param);

            // The interval is multiplied by 60 because Invoke counts in seconds. A value of 5
            // gives 300 seconds before FreshElf respawns the creature.
            this.Invoke("FreshElf", OutdoorModel.GetSSPrizeInterval() * 60);
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    public void CreateElf()
    {

        num = UnityEngine.Random.Range(1, 4); //小怪兽刷新的位置

        // The spot number names the parent node: num 2 builds "place2". num is also kept for
        // OnClick_elf.
        StringBuilder str = new StringBuilder("place");
        str.Append(num);

        elf.ExSetActive(true);
        Debug.Log("#########" + elf.ExGetActive());
        // The collider is turned back on because OnClick_elf turns it off when the creature is
        // tapped.
        elf.GetComponent<BoxCollider2D>().enabled = true;

        // Parents the creature under the current day/night tab, so it appears in whichever scene
        // variant is active.
        elf.ExSetParent(m_dayNightRoot.ExComponet<TabGroup>().curTabTransform.ExChild("easter_egg_root").ExChild(str.ToString()));
        // Each offset is a local position relative to the placeN parent set just above.
        switch (num)
        {
            case 1:
                elf.localPosition = new Vector3(-162f, -44f, 0f);
                break;

            case 2:
                elf.localPosition = new Vector3(-78f, 30, 0f);
                break;

            case 3:
                elf.localPosition = new Vector3(-191f, -49f, 0f);
                break;

            case 4:
                elf.localPosition = new Vector3(55f, 34, 0f);
                break;
        }

        // Cancelling first keeps a single FreshElf pending. Without it, repeated RefreshAll calls
        // would each add another respawn timer.
        this.CancelInvoke("FreshElf");
        this.Invoke("FreshElf", OutdoorModel.GetSSPrizeInterval() * 60);
    }

    private void FreshElf()
    {
        // Hides the creature and spawns it again; CreateElf then schedules the next respawn, so
        // the cycle keeps going.
        elf.ExSetActive(false);
        CreateElf();
    }

    /// <summary>
    /// 刷新神秘商店.
    /// </summary>
    public void RefreshMysteryShop()
    {
        // Shows the shop node only while the model reports the shop is present.
        this.m_mysteryShopRoot.active = MysteryShopModel.IsMysteryShopComing();
    }

    /// <summary>
    /// 刷新保温摆件
    /// </summary>
    public void RefreshWarm()
    {
        this.m_warmAnimation.ExComponet<ObjAnimation>().Init();
    }

    public void RefreshBird()
    {
        // Each full refresh re-initialises both birds and flies them in again.
        this.m_birdRoot.ExComponet<BirdAnimation>().Init();
        this.m_birdRoot.ExComponet<BirdAnimation>().FlyIn();
        this.m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Init();
        this.m_bluebirdRoot.ExComponet<BlueBirdAnimation>().FlyIn();
    }

    private IEnumerator SpriteFocurRandom()
    {
        Transform swarm = transform.ExChild("swarm_focus");
        while (true)
        {
            // An endless loop. It waits 15 to 30 seconds, then moves swarm_focus within ±60% of
            // the design width and ±40% of the height. A width of 1280 gives an x between -768 and
            // 768.
            float waitTime = UnityEngine.Random.Range(15f, 30f);
            yield return new WaitForSeconds(waitTime);
            float x = UnityEngine.Random.Range(-0.6f, 0.6f) * AppSettingModel.DesignSize.x;
            float y = UnityEngine.Random.Range(-0.4f, 0.4f) * AppSettingModel.DesignSize.y;
            swarm.localPosition = new Vector3(x, y);
        }
    }

    /// <summary>
    /// 刷新日夜场景.
    /// </summary>
    public void RefreshDayNight()
    {
        // Day selects tab 0 and night selects tab 1, with no transition.
        if (OutdoorModel.IsDay())
        {
            this.m_dayNightRoot.ExSetTab(0);
            return;
        }

        this.m_dayNightRoot.ExSetTab(1);
    }

    /// <summary>
    /// 切换日夜场景的动画效果.
    /// </summary>
    private IEnumerator DayNightAni()
    {
        // The alpha tween sits on the night layer of the background.
        var tween = Extension.ExComponet<TweenAlpha>(this.m_dayNightRoot.ExChild("bg").ExChild("night"));
        if (OutdoorModel.IsDay())
        {
            // Going from night to day, the night layer is faded out and the tab switches after one
            // second. If the night tab is not current, the day tab is set at once.
            if (this.m_dayNightRoot.ExComponet<TabGroup>().curTabName == "night")
            {
                tween.PlayReverse();
                yield return new WaitForSeconds(1f);
                this.m_dayNightRoot.ExSetTab(0);
            }
            else
            {
                this.m_dayNightRoot.ExSetTab(0);
            }
        }
        else
        {
            // Going from day to night, the night layer is faded in before the tab switches.
            if (this.m_dayNightRoot.ExComponet<TabGroup>().curTabName == "day")
            {
                tween.PlayForward();
                yield return new WaitForSeconds(1f);
                this.m_dayNightRoot.ExSetTab(1);
            }
            else
            {
                this.m_dayNightRoot.ExSetTab(1);
            }
        }
    }

    /// <summary>
    /// 刷新闲置营运花.
    /// </summary>
    public void RefreshFlower()
    {
        //隐藏所有花
        int size = this.m_flowerRoot.childCount;
        // Every flower is hidden first, so flowers missing from the model list stay hidden.
        for (int i = 0; i < size; ++i)
        {
            this.m_flowerRoot.GetChild(i).gameObject.SetActive(false);
        }
        //显示可以营运的花
        List<GrassItem> flowerList = OutdoorModel.GetFlowerInfo();
        for (int i = 0, icnt = flowerList.Count; i < icnt; ++i)
        {
            GrassItem flwItem = flowerList[i];
            // The model index is used directly as the child position, so it must be below
            // childCount. Init pads the children up to OutdoorModel.MaxFlower.
            Transform flwTrans = this.m_flowerRoot.GetChild(flwItem.index);
            flwTrans.gameObject.SetActive(true);
            // Renamed to its index, so the node name matches the model entry.
            flwTrans.name = flwItem.index.ToString();
            // Lucky flowers show tab 1 and ordinary flowers show tab 0.
            flwTrans.ExComponet<TabGroup>().SetTab(flwItem.bLuck ? 1 : 0);
            flwTrans.ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    /// <summary>
    /// 视图层的产花动画.
    /// </summary>
    public void HaveLuckFlowerView()
    {
        int index = OutdoorModel.GetLuckFlowerIndex();
        // The model returns -1 when there is no lucky flower, and no animation plays.
        if (index == -1)
        { //没有金银元宝.
            return;
        }
        this.m_flowerRoot.GetChild(index).ExComponet<FlowerItem>().HaveFlowerAnimation(true);
    }

    /// <summary>
    /// 刷新种植植物.
    /// </summary>
    public void RefreshPlant()
    {
        // Guards calls that arrive before Init has bound the plot root.
        if (this.m_plantRoot == null)
        {
            return;
        }

        //初始化种植植物
        int size = this.m_plantRoot.childCount;
        // Resets every plot to empty before the plant pass below, and renames each plot to its
        // 1-based index.
        for (int i = 0; i < size; ++i)
        {
            Transform child = this.m_plantRoot.GetChild(i);
            child.gameObject.SetActive(true);
            child.name = (i + 1).ToString();
            child.ExChild("plant_sp").gameObject.SetActive(false);
            //根据植物开启状态改变背景图
            if (!this.isPlant)
            {
                // Outside plot mode, plots take no taps and hide their soil. EnterPlant sets
                // isPlant and ExitPlant clears it.
                child.GetComponent<BoxCollider2D>().enabled = false;
                child.ExChild("land").gameObject.SetActive(false);
            }
            else
            {
                child.GetComponent<BoxCollider2D>().enabled = true;
                child.ExChild("land").gameObject.SetActive(true);
            }

            //刷新背景图方式
            if (OutdoorModel.IsDay())
            {
                // The tints follow IsDay on every redraw: plain white by day and the alternate
                // tints by night.
                child.ExChild("plant_sp").GetComponent<UITexture>().color = Color.white;
                child.ExChild("land").GetComponent<UISprite>().color = UtilTools.HexToColor("dcd5bfff");
            }
            else
            {
                child.ExChild("plant_sp").GetComponent<UITexture>().color = UtilTools.HexToColor("AAA4F2FF");
                child.ExChild("land").GetComponent<UISprite>().color = Color.black;
            }
            child.ExChild("stars").ExSetActive(false);
            // Each plot counts as empty until the plant pass below marks it.
            child.GetComponent<PlantObj>().hasPlant = false;
        }

        //刷新有植物的地
        List<PlantItem> plantList = OutdoorModel.GetPlantInfo();
        for (int i = 0, icnt = plantList.Count; i < icnt; ++i)
        {
            PlantItem plantItem = plantList[i];
            // The model's plot index is 1-based: index 3 maps to child 2, which the loop above
            // named "3".
            Transform plantTrans = this.m_plantRoot.GetChild(plantItem.index - 1);
            SetPlantIcon(plantTrans, plantItem);

            plantTrans.ExChild("plant_sp").gameObject.SetActive(true);
            // A planted plot shows its plant sprite and hides its soil.
            plantTrans.ExChild("land").gameObject.SetActive(false);
            plantTrans.GetComponent<PlantObj>().hasPlant = true;
        }

        //刷新上次选中的植物
        this.RefreshCurPlant();
        // RefreshCurPlant just above re-applies the selection highlight after the redraw. The
        // plant notice is recomputed because planting changes whether it should show.
        this.RefreshPlantNoticeRoot();
    }

    public void SetPlantIcon(Transform trans, PlantItem item)
    {
        Transform plantSp = trans.ExChild("plant_sp");
        // Any status other than Seeds, Child and Youth, Mature included, falls through to the
        // mature icon.
        if (item.status == PlantStatus.Seeds)
        {
            plantSp.ExSetTexture(IconManager.LoadIcon(item.seedIcon));
        }
        else if (item.status == PlantStatus.Child)
        {
            plantSp.ExSetTexture(IconManager.LoadIcon(item.childIcon));
        }
        else if (item.status == PlantStatus.Youth)
        {
            plantSp.ExSetTexture(IconManager.LoadIcon(item.youthIcon));
        }
        else
        {
            plantSp.ExSetTexture(IconManager.LoadIcon(item.matureIcon));
        }
    }

    /// <summary>
    /// 刷新上次点击的植物.
    /// </summary>
    public void RefreshCurPlant()
    {
        // Does nothing when no plot is selected.
        if (this.curPlant != null)
        {
            this.curPlant.ExComponet<PlantObj>().OnChoose();
        }
    }

    /// <summary>
    /// 取消上次点击的植物高亮.
    /// </summary>
    public void HideCurPlantHighLight()
    {
        // Callers that clear curPlant call this first; once the field is null, the highlight can
        // no longer be reached.
        if (this.curPlant != null)
        {
            this.curPlant.ExComponet<PlantObj>().OnUnChoose();
        }
    }

    /// <summary>
    /// 为成熟的植物展示星星.
    /// </summary>
    public void ShowStars()
    {
        //隐藏所有星星
        int size = this.m_plantRoot.childCount;
        // Every star is hidden first, so only plants that are mature now show stars.
        for (int i = 0; i < size; ++i)
        {
            this.m_plantRoot.GetChild(i).ExChild("stars").ExSetActive(false);
        }
        //显示成熟的星星
        List<PlantItem> plantList = OutdoorModel.GetPlantInfo();
        for (int i = 0, icnt = plantList.Count; i < icnt; ++i)
        {
            PlantItem plantItem = plantList[i];
            if (plantList[i].status == //成熟中
                    PlantStatus.Mature)
            {
                // Plot indexes are 1-based, hence the - 1.
                this.m_plantRoot.GetChild(plantItem.index - 1).ExChild("stars").ExSetActive(true);
            }
        }
    }

    /// <summary>
    /// 隐藏所有成熟的星星.
    /// </summary>
    public void HideStars()
    {
        int size = this.m_plantRoot.childCount;
        for (int i = 0; i < size; ++i)
        {
            this.m_plantRoot.GetChild(i).ExChild("stars").ExSetActive(false);
        }
    }

    /// <summary>
    /// 右拉到左边.
    /// </summary>
    public void RightToLeft()
    {
        // Turns dragging off during the scripted scroll. DragMonoIsReach then polls once per
        // second until DragMono reports that it has arrived.
        this.m_dragMono.SetCanDrag(false);
        this.RightToLeftSteady();
        this.StartCoroutine(this.DragMonoIsReach());
    }

    /// <summary>
    /// 左拉到右边.
    /// </summary>
    public void ToRight()
    {
        this.m_dragMono.SetCanDrag(false);
        this.m_dragMono.ToRightSteady();
        this.StartCoroutine(this.DragMonoIsReach());
    }

    /// <summary>
    /// 刷新移动事件
    /// </summary>
    public void RefreshEvent()
    {
        //关闭prefab的时候物体还是存在所以这里要判断一下
        if (this.gameObject == null)
        {
            return;
        }

        // The coroutine is stopped and started by name, so the stop matches the earlier start and
        // at most one DoEvent loop runs.
        this.StopCoroutine("DoEvent");
        this.StartCoroutine("DoEvent");
    }

    //有客户端事件触发
    private IEnumerator DoEvent()
    {
        // The first yield lets the caller's refresh finish within the current frame.
        yield return null;
        while (Singleton<TimeLineEvent>.Instance.HaveEvent())
        {
            // While any window is open, the loop waits one frame at a time, so each event is shown
            // only after the windows in front of it close.
            if (GlobalMonoSingleton<WindowManager>.Instance.IsLeastOneWindowOpen())
            {
                yield return null;
                continue;
            }

            // An event is taken only once no window is open.
            TimeLineEventWrapper msg = OutdoorModel.GetEvent();

            Debug.Log("展示消息:" + msg.type);

            TipsUI tui = null;
            switch (msg.type)
            {
                case TimeLineEventType.None:
                    break;

                case TimeLineEventType.GameNote:
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
                    break;

                case TimeLineEventType.RoleToTravle:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GoOut);
                    break;

                case TimeLineEventType.RoleToHome:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.ComeBack);
                    break;

                case TimeLineEventType.FriendCome:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.FriendCome);
                    tui.RefreshFreiendName(msg.friendType);
                    break;

                case TimeLineEventType.FriendLeave:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.FriendLeave);
                    tui.RefreshFreiendName(msg.friendType);
                    break;

                case TimeLineEventType.GainMoneyTicket:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GainMonetyTicket);
                    tui.SetGinMoneyTicket(msg.currency.money, msg.currency.ticket);
                    break;

                case TimeLineEventType.GainPostcard:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.Phtot);
                    // The follow-up window opens from TipsUI's close event. The lambda captures
                    // msg, so it uses this event's data even after the loop has moved on.
                    tui.onCloseEvent += () =>
                    {
                        PhotoDetailUI m = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PhotoDetailUI) as PhotoDetailUI;
                        m.Refresh(msg.postcatd);
                    };
                    break;

                case TimeLineEventType.GainSound:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GainSound);
                    tui.onCloseEvent += () =>
                    {
                        SoundDetailUI m = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SoundDetailUI, msg.sound.gid) as SoundDetailUI;

                    };
                    break;

                case TimeLineEventType.GainDairy:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GainDairy);
                    tui.onCloseEvent += () =>
                    {
                        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DiaryDetailUI, msg.dairy.gid, false);
                    };
                    break;

                case TimeLineEventType.GainTitle:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GainTitle);
                    tui.RefreshTitle(msg.title.gid);
                    break;

                case TimeLineEventType.GainGift:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.GainGift);
                    tui.onCloseEvent += () =>
                    {
                        NGainGiftUI gift = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<NGainGiftUI>();
                        gift.RefreshGift(msg.seed, msg.sprite, msg.spList, msg.currency.money, msg.currency.ticket);
                    };
                    break;
                     
                case  TimeLineEventType.GainPlantGift:
                    // The plant-gift panel opens straight away, with no tip first.
                    GainPlantGiftUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GainPlantGiftUI) as GainPlantGiftUI;
                    ui.Refresh(msg.plantGift);
                    break;

                case TimeLineEventType.Sign:
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SignUI>();
                    break;

                case TimeLineEventType.MysteryShopCome:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.MysteryShopCome);
                    break;

                case TimeLineEventType.MysteryShopLeave:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.MysteryShopLeave);
                    break;

                case TimeLineEventType.MessageBox:
                    MessageBoxUI ml = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI, msg.mbp);
                    break;

                case TimeLineEventType.MapTTOut:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.MapTTOut);
                    break;

                case TimeLineEventType.MapTTComeBack:
                    tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>(WindowDef.TipsUI);
                    tui.SetTipsType(TipsType.MapTTComeBack);
                    tui.onCloseEvent += () =>
                    {
                        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTPrizeUI>(msg.itemList);
                    };
                    break;

                default:
                    // Event types not listed here only close an open TipsUI.
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.TipsUI);
                    break;
            }
        }

        // Runs once the timeline reports no events left.
        this.doEventOver = OutdoorModel.DoEventOver();
    }

    public void RefreshFriend()
    {
        // The friend node stays hidden unless a friend is visiting and standing at ZERO or
        // Outdoor1.
        if (!FriendModel.IsVisitFriend())
        {
            Extension.ExSetActive(m_friendNode, false);
            return;
        }

        if (FriendModel.GetVisitFrdPos() != FriendPos.ZERO &&
            FriendModel.GetVisitFrdPos() != FriendPos.Outdoor1)
        {
            Extension.ExSetActive(m_friendNode, false);
            return;
        }

        ((Component)m_friendNode).gameObject.SetActive(true);

        // The friend type picks a height tab offset by 2, so a type value of 3 selects tab 1. The
        // visit position then picks a tab under that.
        FriendType type = FriendModel.GetVisitFrdType();
        //根据客人身高设置父物体
        Transform tabFrdPosTrans = Extension.ExSetTab
            (Extension.ExChild(m_friendNode, "friend_pos"), (int)type - 2);

        //根据客人停留位置设置父物体
        Transform posFrdTrans = Extension.ExSetTab
            (tabFrdPosTrans, (int)FriendModel.GetVisitFrdPos());

        //客人已经加载则直接返回
        if (posFrdTrans.childCount > 0)
        {
            // A child already under the slot means the friend is loaded, so repeated refreshes
            // don't load a second copy.
            return;
        }

        //客人没有加载则进行加载处理
        FriendLoader.LoadFriend(posFrdTrans, type, FriendModel.GetVisitFrdPos());
    }

    /// <summary>
    /// Static handler for the reap reply. Money is added on any success, and a GoldCount above zero
    /// also adds lucky flowers and opens a tip.
    /// </summary>
    public static void GetReapGrassRet(int cmd, S2C_Msg_ReapGrass_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("收获银元宝成功！！！");
            CurrencyModel.AddMoeney(ret.MoneyCount);
            if (ret.GoldCount > 0)
            {	//收获幸运银元宝
                OutdoorModel.AddLuckFlower(ret.GoldCount);
                TipsUI tui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                tui.SetTipsType(TipsType.GainLuckFlower);
            }
        }
        else
        {
            Debug.Log("收获银元宝失败！！！");
        }
    }

    #region Imply Interface
    public void CollectPlantOver(bool bSuc, string errorMsg, PlantFlowerItem item)
    {
        if (bSuc)
        {
            this.HideCollect_Fert();
            //刷新庄园等级
            this.RefreshGarLevel();
            // The collect animation plays on curPlant before the field is cleared two lines below,
            // so this order must be kept.
            this.curPlant.ExComponet<PlantObj>().CollectAnimation(item);
            this.HideCurPlantHighLight();
            this.curPlant = null;
			
            // The 4.5-second wait lets the collect animation play before PlantCollectUI opens. The
            // item is passed along because curPlant is already null by then.
            this.StartCoroutine(this.ShowCollect1(item));
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    private IEnumerator ShowCollect1(PlantFlowerItem item)
    {
        yield return new WaitForSeconds(4.5f);
        PlantCollectUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantCollectUI>();
        ui.Refresh(item);
    }

    public void CollectAllPlantOver(bool bSuc, string errorMsg, List<PlantFlowerItem> flowerList, List<PlantItem> plantList)
    {
        if (bSuc)
        {
            // An empty flower list means nothing was harvested, so no animation or window follows.
            if (flowerList.Count > 0)
            {
                this.HideCollect_Fert();
                this.HideCurPlantHighLight();
                //刷新庄园等级
                this.RefreshGarLevel();
                for (int i = 0, icnt = plantList.Count; i < icnt; ++i)
                {
                    PlantItem plantItem = plantList[i];
                    // Each plot in plantList is animated with an item built from its plant kind.
                    // Plot indexes are 1-based.
                    this.m_plantRoot.GetChild(plantItem.index - 1).ExComponet<PlantObj>().CollectAnimation(PlantFlowerItem.CreateByKind(plantItem.kind));
                }
                this.StartCoroutine(this.ShowCollect2(flowerList));
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    private IEnumerator ShowCollect2(List<PlantFlowerItem> flowerList)
    {
        yield return new WaitForSeconds(4.5f);
        PlantCollectUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantCollectUI>();
        ui.Refresh(flowerList);
    }

    private IEnumerator ConfirmDesCoroutine()
    {
        // Waits one second for the remove animation, then redraws the plots. curPlant must still
        // be set when the collider is re-enabled.
        yield return new WaitForSeconds(1.0f);
        this.RefreshPlant();
        this.curPlant.ExComponet<BoxCollider2D>().enabled = true;
    }
    #endregion

    #region Onclick Interface
    /// <summary>
    /// 刷新庄园等级
    /// </summary>
    public void RefreshGarLevel()
    {
        int lv = GardenerModel.GetGarLevel();
        int gardenName = GardenerModel.GetGarLevelLb();
        Transform levelRoot = this.m_plant_top.ExChild("gardener_level");
        levelRoot.ExChild("gardenName").ExSetLocalLabel(gardenName);
        levelRoot.ExChild("lv").ExLabel().text = lv.ToString();
        // Multiplying by 1.0f forces float division. With 30 of 120 exp this gives 0.25, where
        // integer division would give 0.
        levelRoot.ExChild("progress_bar").ExComponet<UIProgressBar>().value = GardenerModel.GetCurExp() * 1.0f / GardenerModel.GetUpGradeExp();
        levelRoot.ExChild("ratio").ExSetLocalLabelParam(GardenerModel.GetCurExp().ToString(),
                                                        GardenerModel.GetUpGradeExp().ToString());
    }

    public void RefreshMail()
    {
        if (this.m_mailRoot == null)
        {
            return;
        }

        // The mail tip is shown whenever the mailbox is not empty.
        this.m_mailRoot.ExChild("tip_root").gameObject.SetActive(!MailModel.IsMailEmpty());
    }

    /// <summary>
    /// 进入室内场景.
    /// </summary>
    public void IndoorBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
    }

    /// <summary>
    /// 进入商店场景.
    /// </summary>
    public void ShopBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene);
    }

    public void LotteryBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LotteryScene);
    }

    //右移动到静止
    public void RightToLeftSteady()
    {
        this.m_dragMono.RightToLeftSteady();
    }

    public void FocusFlower()
    {
        // Moves the drag surface by the negated local x of the flower root to line it up with the
        // x origin. y is set to 0.
        this.m_dragMono.MoveTo(new Vector3(-(this.m_flowerRoot.localPosition.x), 0.0f, 0.0f));
    }

    public void FocusFlowerIm()
    {
        // Same target as FocusFlower, but through MoveToIm instead of MoveTo.
        this.m_dragMono.MoveToIm(new Vector3(-(this.m_flowerRoot.localPosition.x), 0.0f, 0.0f));
    }

    public void FocusHome()
    {
        this.m_dragMono.MoveTo(new Vector3(-(this.m_homeNode.localPosition.x), 0.0f, 0.0f));
    }

    public void FocusMail()
    {
        this.m_dragMono.MoveTo(new Vector3(-(this.m_mailRoot.localPosition.x), 0.0f, 0.0f));
    }

    public void FocusShop()
    {
        this.m_dragMono.MoveTo(new Vector3(-(this.m_shopNode.localPosition.x), 0.0f, 0.0f));
    }

    /// <summary>
    /// 让植物界面对准视野.
    /// </summary>
    public void FocusToPlant()
    {
        // Unlike the x-only Focus methods, this uses the whole plant root position, y included.
        this.m_dragMono.MoveTo(-(this.m_plantRoot.localPosition));
    }

    public void FocusToPlantIm()
    {
        this.m_dragMono.MoveToIm(-(this.m_plantRoot.localPosition));
    }

    public void FocusLottery()
    {
        this.m_dragMono.MoveTo(new Vector3(-(this.m_lotteryNode.localPosition.x), 0.0f, 0.0f));
    }

    public void FocusLotteryIm()
    {
        this.m_dragMono.MoveToIm(new Vector3(-(this.m_lotteryNode.localPosition.x), 0.0f, 0.0f));
    }

    /// <summary>
    /// 进入种植状态.
    /// </summary>
    public void EnterPlant()
    {
        this.RefreshGarLevel();
        this.ChangeToPlantAnimation();
        this.FocusToPlant();
        // isPlant is set before RefreshPlant so plots come back tappable with soil showing.
        // curPlant is cleared so no old highlight is re-applied.
        this.isPlant = true;
        this.curPlant = null;
        this.RefreshPlant();
        // Asks for the seed count each time plot mode is entered.
        OutdoorModel.GetSeedCountReq();
    }

    /// <summary>
    /// 退出种植状态.
    /// </summary>
    public void ExitPlant()
    {
        this.ExitPlantAnimation();
        this.HideCollect_Fert();
        this.isPlant = false;
        // The highlight is removed while curPlant still points at the plot; clearing the field
        // first would leave the highlight behind.
        this.HideCurPlantHighLight();
        this.curPlant = null;
        this.RefreshPlant();
    }

    //播放施肥动画
    public void PlayManureAnimation()
    {
        // With no selected plot, neither the sound nor the animation plays.
        if (curPlant == null)
        {
            return;
        }

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/plant_manure");

        Transform plantTran = curPlant;
        int depth = curPlant.ExChild("plant_sp").ExComponet<UIWidget>().depth;

        m_plantManureAniRoot.active = true;
        // Moves the animation root onto the plot's world position.
        m_plantManureAniRoot.position = plantTran.position;
        FrameAnimationChildBetter ani = m_plantManureAniRoot.GetComponetInChild<FrameAnimationChildBetter>();
        ani.onCompleteCallback += () =>
        {
            m_plantManureAniRoot.active = false;
        };
        // Depth one above the plant sprite draws the frames over the plant.
        ani.SetDepth(depth + 1);
        ani.Play();
    }

    //播放移除动画
    public void PlayRemovePlantAnimation()
    {
        if (curPlant == null)
        {
            return;
        }

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/plant_remove");

        Transform plantTran = curPlant;
        int depth = curPlant.ExChild("plant_sp").ExComponet<UIWidget>().depth;

        m_plantRemoveAniRoot.active = true;
        m_plantRemoveAniRoot.position = plantTran.position;
        FrameAnimationChildBetter ani = m_plantRemoveAniRoot.GetComponetInChild<FrameAnimationChildBetter>();
        // Plain assignment replaces any earlier completion callback on this animation.
        ani.onCompleteCallback = () =>
        {
            m_plantRemoveAniRoot.active = false;
        };
        ani.SetDepth(depth + 1);
        ani.Play();
    }
    #endregion

    #region get function
    public BetterTransform GetPlantAnimation()
    {
        return m_plantRemoveAniRoot;
    }

    public Vector3 GetScale()
    {
        // Returns the scale of the drag surface's transform.
        return m_dragMono.transform.localScale;
    }

    public Transform GetFlowerRoot()
    {
        return this.m_flowerRoot;
    }

    public Transform GetPlantTran()
    {
        return this.m_plantRoot;
    }

    public Transform GetLotteryTran()
    {
        return this.m_lotteryNode;
    }

    public Transform GetIlluBtn()
    {
        return this.m_plant_top.ExChild("illu_btn");
    }
    #endregion

    #region pop animation
    /// <summary>
    /// 切换到植物界面弹出动画
    /// </summary>
    private void ChangeToPlantAnimation()
    {
        // Top-bar panels go to their target pose and plot panels to their default pose.
        // ExitPlantAnimation does the reverse.
        this.moneyUICM.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        this.dayNightUICM.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        this.menuUICM.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        this.vipUICM.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        this.m_plant_top.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        this.m_plant_bottom.ExComponet<PopMoveAnimation>().MoveToDefault(false);
    }

    /// <summary>
    /// 退出到庄园界面的弹出动画
    /// </summary>
    private void ExitPlantAnimation()
    {
        this.moneyUICM.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        this.dayNightUICM.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        this.menuUICM.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        this.vipUICM.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        this.m_plant_top.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        this.m_plant_bottom.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
    }
    #endregion

    /// <summary>
    /// 展示收获 施肥的按钮
    /// </summary>
    public void ShowCollect_Fert(Vector3 pos)
    {
        //显示收获
        this.m_collectFert.gameObject.SetActive(true);
        this.m_collectFert.position = pos;
        // Pops the menu in with a bounce each time it is shown.
        this.m_collectFert.FunBigBounce(0.25f, 0.9f, 8f, true);
        // Both buttons are reset to enabled before one of them is masked by plant status.
        this.m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(false);
        this.m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = true;

        this.m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(false);
        this.m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = true;

        // The plot name is parsed as the index, so curPlant must be set before this is called.
        PlantItem item = PlantModel.GetPlantItemByIndex(int.Parse(this.curPlant.name));

        // An unripe plant masks collect and a ripe plant masks fertilise, so exactly one of the
        // two buttons is blocked.
        if (item.status != PlantStatus.Mature)
        {
            this.m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(true);
            this.m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = false;
        }

        if (item.status == PlantStatus.Mature)
        {
            this.m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(true);
            this.m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = false;
        }

        // Whole elapsed seconds since lastTimestamp are taken off toManureTime, and the stamp
        // advances by those seconds only, so the leftover carries over. With now = 10500 ms and
        // last = 7200 ms, 3 seconds are taken and last becomes 10200.
        long skewing = TimeUtil.GetLocalCurrentTimeStamp();//当前CS的偏移时间
        long lastTime = item.lastTimestamp;
        int skewTime = (int)skewing - (int)lastTime;
        skewTime /= 1000;
        item.toManureTime -= skewTime;
        //更新本地的CS时间
        item.lastTimestamp += skewTime * 1000;
        //限制负数
        if (item.toManureTime <= 0)
        {
            // The countdown is clamped at zero, and the plant counts as mature from then on.
            item.toManureTime = 0;
            item.status = PlantStatus.Mature;
        }

        // Setting the shown timer directly skips the rolling that Update would otherwise do.
        m_curPlantTimer = item.toManureTime;
        this.RefreshPlantTimer();
    }

    /// <summary>
    /// 刷新收获 施肥的按钮
    /// </summary>
    public void RefreshCollect_Fert()
    {
        //显示收获
        this.m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(false);
        // Both buttons start enabled, so with no selection or no model entry they stay enabled.
        this.m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = true;

        this.m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(false);
        this.m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = true;

        if (this.curPlant == null)
        {
            return;
        }

        PlantItem item = PlantModel.GetPlantItemByIndex(int.Parse(this.curPlant.name));
        if (item == null)
        {
            return;
        }

        if (item.status != PlantStatus.Mature)
        {
            this.m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(true);
            this.m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = false;
        }

        if (item.status == PlantStatus.Mature)
        {
            this.m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(true);
            this.m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = false;
        }
    }

    /// <summary>
    /// 刷新植物倒计时
    /// </summary>
    public void RefreshPlantTimer()
    {
        // curPlant must be set, because its name is parsed as the plot index.
        PlantItem item = PlantModel.GetPlantItemByIndex(int.Parse(this.curPlant.name));

        if (item == null)
        {
            return;
        }

        // Negative values are shown as zero.
        int time = m_curPlantTimer < 0 ? 0 : m_curPlantTimer;
        this.m_collectFert.ExChild("timer").ExLabel().text = TimeUtil.ParseTimeSecond(time);
    }

    /// <summary>
    /// 倒计时动画
    /// </summary>
    public void TimerAni()
    {
        // Bounces the countdown label; Update calls this on each rolling step.
        m_collectFert.ExChild("timer").ExChild("lb").FunSmallBigBounce(0.1f, 0.9f, 5f);
    }

    protected override void Update()
    {
        timescale += Time.deltaTime;
        // Plant ageing runs once the gathered time passes one second. The reset below drops the
        // leftover fraction.
        if (timescale > 1f)
        {
            List<PlantItem> plantList = PlantModel.GetPlantList();
            long curLocalTime = TimeUtil.GetLocalCurrentTimeStamp();
            for (int i = 0, iCnt = plantList.Count; i < iCnt; ++i)
            {
                PlantItem item = plantList[i];
                if (item.status == PlantStatus.Mature)
                {
                    // Mature plants are pinned at zero and skip the stage checks.
                    item.toManureTime = 0;
                    continue;
                }

                long lastTime = item.lastTimestamp;
                //这次刷新和上次刷新的偏移量
                int skewTime = (int)(curLocalTime - lastTime) / 1000;
                item.toManureTime -= skewTime;

                //更新本地的CS时间
                item.lastTimestamp += skewTime * 1000;

                // Stage checks run from the largest threshold down: above childSecondCount is the
                // earliest stage, above youthSecondCount is Child, above zero is Youth, otherwise
                // Mature. With thresholds 600 and 300 and 450 left, the plant is Child. Each
                // change redraws the plots.
                if (item.toManureTime > item.childSecondCount)
                {
                    //更新植物状态
                    if (item.status != PlantStatus.Seeds)
                    {
                        item.status = PlantStatus.None;
                        this.RefreshPlant();
                    }

                    continue;
                }

                if (item.toManureTime > item.youthSecondCount)
                {
                    //更新植物状态
                    if (item.status != PlantStatus.Child)
                    {
                        item.status = PlantStatus.Child;
                        this.RefreshPlant();
                    }
                    continue;
                }

                if (item.toManureTime > 0)
                {
                    //更新植物状态
                    if (item.status != PlantStatus.Youth)
                    {
                        item.status = PlantStatus.Youth;
                        this.RefreshPlant();
                    }
                    continue;
                }

                //更新植物状态
                if (item.status != PlantStatus.Mature)
                {
                    item.status = PlantStatus.Mature;
                    this.RefreshPlant();
                }
            }
            timescale = 0;
        }

        if (curPlant == null)
        {
            return;
        }

        PlantItem plantItem = PlantModel.GetPlantItemByIndex(int.Parse(this.curPlant.name));

        if (plantItem == null)
        {
            return;
        }

        // Each frame the shown countdown moves an eighth of the gap toward the real value, at
        // least 1. A gap of 80 steps 10; a gap of 5 gives 0, so it steps 1; a gap of -20 steps -2
        // because division truncates toward zero.
        if (m_curPlantTimer != plantItem.toManureTime)
        {
            int skewTime = (plantItem.toManureTime - m_curPlantTimer) / 8;
            if (skewTime == 0)
            {
                skewTime = plantItem.toManureTime > m_curPlantTimer ? 1 : -1;
            }

            m_curPlantTimer += skewTime;
            this.RefreshPlantTimer();
            //倒计时动画
            this.TimerAni();
        }
    }

    /// <summary>
    /// 隐藏收获 施肥 的按钮
    /// </summary>
    public void HideCollect_Fert()
    {
        // Guards calls from the drag handler or RefreshAll that arrive before Init has bound the
        // menu.
        if (m_collectFert == null)
        {
            return;
        }

        this.m_collectFert.gameObject.SetActive(false);
    }

    #region onclick event

    private void MailBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        MailUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MailUI) as MailUI;
        // Closing the mail window refreshes the mail tip.
        ui.onCloseEvent += this.MailClose;
    }

    public void MailClose()
    {
        this.RefreshMail();
    }

    public void RefreshAds()
    {
        // Shows the ads node only while the model allows watching ads.
        m_adsRoot.active = AdsModel.CanWatchAds();
    }

    public void PlayAds()
    {
        ADSUI ads = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<ADSUI>(WindowDef.ADSUI);
        ads.Refresh();
    }
    #endregion

    #region Onclick Interface

    private IEnumerator OnClick_elf(Hashtable param)
    {
        // The tapped Transform arrives in param under the key "transform".
        UnityEngine.Transform trans = param["transform"] as UnityEngine.Transform;

        this.elf_egg = trans;

        OutdoorModel.ColletSpSurpriseReq();

        // The collider is turned off so repeat taps send no more reward requests. CreateElf turns
        // it back on.
        trans.GetComponent<BoxCollider2D>().enabled = false;

        ElfMoveAni elf = trans.GetComponent<ElfMoveAni>();
        //移动的位置不同则收集动画方向也不同
        if (this.num == 2)
        {
            // Spots 2 and 4 get their own move offsets. Other spots keep whatever offset the
            // component already has.
            elf.moveOffset = new Vector2(55.0f, -15.0f);
        }
        if (this.num == 4)
        {
            elf.moveOffset = new Vector2(0f, -30f);
        }
        elf.MoveToTarget();

        Debug.Log("Event : OnClick_icon ");
        yield break;
    }

    private IEnumerator OnClick_sp_compound_btn(Hashtable param)
    {
        // This handler and most of the OnClick handlers below only play the click sound and log.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_sp_compound_btn");
        yield break;
    }

    private IEnumerator OnClick_outdoor_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_outdoor_btn");
        yield break;
    }

    private IEnumerator OnClick_inhome_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_inhome_btn");
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }

    private IEnumerator OnClick_open_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_open_btn");
        yield break;
    }

    private IEnumerator OnClick_inside_room_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_inside_room_btn");
        yield break;
    }

    private IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_incubater_btn");
        yield break;
    }

    private IEnumerator OnClick_pack_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_pack_btn");
        yield break;
    }

    private IEnumerator OnClick_pay_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_pay_btn");
        yield break;
    }

    private IEnumerator OnClick_sign_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_sign_btn");
        yield break;
    }

    private IEnumerator OnClick_auto_harv_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_auto_harv_btn");
        yield break;
    }

    private IEnumerator OnClick_vip_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_vip_btn");
        yield break;
    }

    private IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Loads the lottery scene after the click sound.
        this.LotteryBtn();
        Debug.Log("Event : OnClick_lottery_btn");
        yield break;
    }

    private IEnumerator OnClick_menu_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_menu_root");
        yield break;
    }

    private IEnumerator OnClick_setting_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_setting_btn");
        yield break;
    }

    private IEnumerator OnClick_role_info_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_role_info_btn");
        yield break;
    }

    private IEnumerator OnClick_role_animation_root(Hashtable param)
    {
        UnityEngine.Transform trans = param["transform"] as UnityEngine.Transform;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/mystery_role");

        // Plays the tapped node's frame animation after its sound.
        trans.ExComponet<FrameAnimationAtlasBetter>().Play();
        yield break;
    }

    private IEnumerator OnClick_surprise2_egg_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        yield break;
    }

    private IEnumerator OnClick_surprise1_egg_root(Hashtable param)
    {
        UnityEngine.Transform trans = param["transform"] as UnityEngine.Transform;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/surprise_1");

        // Pops the egg out, waits two seconds, then moves it back.
        trans.ExComponet<PopMoveAnimation>().MoveToTarget();
        yield return new WaitForSeconds(2);
        trans.ExComponet<PopMoveAnimation>().MoveToDefault();
    }

    private IEnumerator OnClick_ads_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        this.PlayAds();
        yield break;
    }

    private IEnumerator OnClick_mystery_shop_root(Hashtable param)
    {
        // Opens the mystery shop window asynchronously and plays the transition sound.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MysteryShopUI);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("scene_change");
        yield break;
    }

    private IEnumerator OnClick_gugu_bird_btn(Hashtable param)
    {
        UnityEngine.Transform trans = param["transform"] as UnityEngine.Transform;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("Common/gugu_bird");

        FrameAnimationAtlasBetter ani = trans.ExComponet<FrameAnimationAtlasBetter>();
        ani.Play();
        yield break;
    }

    private IEnumerator OnClick_plant_enter_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // This and OnClick_plant_btn both enter plot mode.
        this.EnterPlant();
        yield break;
    }

    private IEnumerator OnClick_sp_compound_scene_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene);
        yield break;
    }

    private IEnumerator OnClick_mail_root(Hashtable param)
    {
        this.MailBtn();
        yield break;
    }

    private IEnumerator OnClick_warm(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        this.m_warmAnimation.ExComponet<ObjAnimation>().ChoseFly();
        yield break;
    }

    private IEnumerator OnClick_wait1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        // Both red-bird spots send the same bird away.
        this.m_birdRoot.ExComponet<BirdAnimation>().FlyOut();
        yield break;
    }

    private IEnumerator OnClick_wait2(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        this.m_birdRoot.ExComponet<BirdAnimation>().FlyOut();
        yield break;
    }

    private IEnumerator OnClick_wait_1(Hashtable param)
    {
        Debug.Log("click blue");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        // Both blue-bird spots trigger the same Click reaction.
        this.m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Click();
        yield break;
    }

    private IEnumerator OnClick_wait_2(Hashtable param)
    {
        Debug.Log("click blue");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        this.m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Click();
        yield break;
    }
    #endregion

    private IEnumerator DragMonoIsReach()
    {
        while (true)
        {
            // Checks for arrival once per second and ends when DragMono reports it has reached its
            // target.
            if (this.m_dragMono.IsReach())
            {
                break;
            }
            yield return new WaitForSeconds(1f);
        }
    }

    #region onClick Interface
    private IEnumerator OnClick_shop_btn(Hashtable param)
    {
        // Loads the shop scene before the click sound is played.
        this.ShopBtn();
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_shop_btn");
        yield break;
    }

    private IEnumerator OnClick_plant_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        this.EnterPlant();
        yield break;
    }

    private IEnumerator OnClick_exit_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        this.ExitPlant();
        yield break;
    }

    private IEnumerator Des_Fert_Animation()
    {
        //操作按钮放大缩小
        this.m_collectFert.ExChild("destroy_btn").DOScale(0.8f, 0.2f);
        // The buttons shrink to 0.8 over 0.2 seconds, then grow back.
        this.m_collectFert.ExChild("fert_btn").DOScale(0.8f, 0.2f);
        yield return new WaitForSeconds(0.2f);

        // The regrowth to full size uses OutBack with overshoot 8, which gives a springy bounce.
        this.m_collectFert.ExChild("destroy_btn").DOScale(1.0f, 0.2f).SetEase(DG.Tweening.Ease.OutBack, 8f);
        this.m_collectFert.ExChild("fert_btn").DOScale(1.0f, 0.2f).SetEase(DG.Tweening.Ease.OutBack, 8f);
    }

    private IEnumerator OnPress_drag_panel()
    {
        //取消上次点击高亮
        this.HideCollect_Fert();
        // Pressing the background closes the menu and removes the highlight, but curPlant stays
        // set.
        this.HideCurPlantHighLight();
        yield break;
    }

    private IEnumerator OnClick_collect_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // curPlant must be set; its name gives the plot index sent with the request.
        int index = int.Parse(this.curPlant.name);
        PlantItem item = OutdoorModel.GetPlantByIndex(index);
        // Seed-stage plants are refused with a message, and no request is sent.
        if (item.status == PlantStatus.Seeds)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000058));
            yield break;
        }
        OutdoorModel.CollectPlantReq(index);
    }

    private IEnumerator OnClick_fert_btn()
    {
        // With no selection the menu is closed instead of the fertiliser list being opened.
        if (this.curPlant == null)
        {
            this.HideCollect_Fert();
        }
        else
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<ChooseFertUI>(); // 点击打开肥料选择界面
        }
        yield break;
    }

    private IEnumerator OnClick_illu_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(PromptType.PlantPrompt);
        yield break;
    }

    private IEnumerator OnClick_poke_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantPokedexUI);
        yield break;
    }

    private IEnumerator OnClick_flower_basket_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        XLuaPopUIBase windows = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI") as XLuaPopUIBase;
        // Tells the Lua window whether to show its study button. The check uses >=, so level 5
        // with an unlock level of 5 shows it.
        if (GardenerModel.GetGarLevel() >= GameConfig.Common(1, 1).UnLockFlResearLv)
        {
            windows.ExcuteLuaAction<bool>("ShowHideStudyBtn", true);
        }
        else
        {
            windows.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        }
        yield break;
    }

    private IEnumerator OnClick_collect_all_btn()
    {
        // After the player confirms, the request is sent, and the reply returns through
        // CollectAllPlantOver.
        if (PlantModel.CanCollectAll())
        {
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            ui.Refresh(string.Empty, LanguageModel.GetLabel(4000059), MessageBoxType.MB_OkCancle);
            ui.onOkEvent = () =>
            {
                OutdoorModel.CollectAllPlantReq();
            };
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000055));
        }
        yield break;
    }

    private IEnumerator OnClick_research_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Uses the same >= comparison as RefreshReserchBtn, so the mask and the click agree.
        if (GardenerModel.GetGarLevel() >= this.plantStudyUnLockLevel)
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantResearchUI);
        }
        else
        {
            MessageBoxUI mui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            // The message shows the configured unlock level as a parameter.
            mui.Refresh(LanguageModel.GetLabel(4000049), LanguageModel.GetLabel(4000050, GameConfig.Common(1, 1).UnLockFlResearLv.ToString()), MessageBoxType.MB_None);
        }
        yield break;
    }

    private IEnumerator OnClick_friend_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendPlotUI);
        yield break;
    }

    private IEnumerator OnClick_gardenName()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(4000021, 4000025);
        yield break;
    }
    #endregion

    /// <summary>
    /// 采花回调.
    /// </summary>
    public void HaveFlowerOver(bool bSuc, string errorMsg, bool bGold)
    {
        // A successful reap needs no view change here; only failures are reported.
        if (bSuc)
        {
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// 种植植物回调.
    /// </summary>
    public void PlantOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // Redraws the plots so the new plant appears.
            this.RefreshPlant();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// 给植物施肥回调.
    /// </summary>
    public void FertlizePlantOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // FertOverAnimation plays the manure animation on curPlant.
            this.StartCoroutine(this.FertOverAnimation(this.curPlant));
            FrameAnimationChildBetter ani = m_plantManureAniRoot.GetComponetInChild<FrameAnimationChildBetter>();
            // When the frames finish, the menu masks, the countdown, the plots and the gardener
            // level are redrawn.
            ani.onCompleteCallback += () =>
            {
                RefreshCollect_Fert();
                RefreshPlantTimer();
                RefreshPlant();
                RefreshGarLevel();
            };
        }
        else
        {
            Debug.Log("给植物施肥失败！！");
        }
    }

    private IEnumerator FertOverAnimation(Transform trans)
    {
        this.PlayManureAnimation();
        yield break;
    }

    /// <summary>
    /// 铲除植物回调.
    /// </summary>
    public void DestroyPlantOver(bool bSuc, string errorMsg, PlantStatus status)
    {
        if (bSuc)
        {
            // Removing a ripe plant also shows a notice.
            if (status == PlantStatus.Mature)
            {
                MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
                ui.Refresh(string.Empty, LanguageModel.GetLabel(4000019), MessageBoxType.MB_None);
            }
            this.HideCollect_Fert();
            this.HideCurPlantHighLight();
            // The remove animation is placed on curPlant before ConfirmDesCoroutine redraws the
            // plots one second later.
            this.PlayRemovePlantAnimation();
            this.StartCoroutine(this.ConfirmDesCoroutine());
        }
        else
        {
            Debug.Log("种植植物成功！！");
            // On failure the collider is turned back on, so the plot can be tapped again.
            this.curPlant.ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    /// <summary>
    /// 刷新Outdoor的数据.
    /// </summary>
    public void GetOutdoorRefreshRet(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // This is the reply path for Open, ActiveBackground and the 120-second poll. The scene
            // redraws first, then queued events start showing.
            this.RefreshAll();
            this.RefreshEvent();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    public Transform GetHomeNode()
    {
        return m_homeNode;
    }

    /// <summary>
    /// 刷新研究按钮的状态
    /// </summary>
    public void RefreshReserchBtn()
    {
        Transform researchBtn = m_plant_bottom.ExChild("research_btn");
        // The mask covers the button while the gardener level is below the unlock level.
        if (GardenerModel.GetGarLevel() >= plantStudyUnLockLevel)
        {
            researchBtn.ExChild("mask").ExSetActive(false);
        }
        else
        {
            researchBtn.ExChild("mask").ExSetActive(true);
        }

        this.RefreshResearchNoticeRoot();
    }

    public void OnUpgradeGarLevel(int curLv)
    {
        // This fires only when the new level equals the unlock level exactly, so the prompt
        // appears once, at that level.
        if (curLv == plantStudyUnLockLevel)
        {
            this.RefreshReserchBtn();
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            ui.Refresh(LanguageModel.GetLabel(4000051), LanguageModel.GetLabel(4000052), MessageBoxType.MB_Ok);
            ui.onOkEvent = () =>
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantResearchUI);
            };
        }
    }

    #region notice

    private void RefreshPutFoodNoticeRoot()
    {
        // The notice shows only when the food is empty and the role is in the home.
        this.m_putFoodNoticeRoot.active = LuggageDeskModel.IsFoodEmpty() && IndoorModel.IsInHome();
    }
    private void RefreshPlantNoticeRoot()
    {
        bool isShow = false;

        var plantList = PlantModel.GetPlantList();
        // Seeds in stock and a free plot light the notice; for example, 4 plants against a limit
        // of 6.
        if (PlantModel.HaveSeed() && plantList.Count < Plant.MaxPlantCount)
        {
            isShow = true;
        }

        for (int i = 0, iCnt = plantList.Count; i < iCnt; ++i)
        {
            if (plantList[i].status != PlantStatus.Mature)
            {
                long curLocalTime = TimeUtil.GetLocalCurrentTimeStamp();
                long skewTime = (curLocalTime - plantList[i].lastTimestamp) / 1000;

                // A growing plant lights the notice when its countdown is still above zero after
                // the elapsed seconds and manure is in stock.
                if ((plantList[i].toManureTime - (int)skewTime) > 0 && PlantModel.HasManure())
                {
                    isShow = true;
                }
            }
        }

        this.m_plantNoticeRoot.active = isShow;
    }

    private void RefreshSpriteEgg()
    {
        // Looked up under the current tab, so RefreshDayNight must have run first.
        elf = this.m_dayNightRoot.ExComponet<TabGroup>().curTabTransform.ExChild("easter_egg_root").ExChild("elf");

        // Hidden first; it reappears only through CreateElf.
        elf.ExSetActive(false);


        int? fragment = Singleton<PlayerData>.Instance.elfData.spGid;
        // The creature is spawned only when spGid has a value.
        if (fragment != null)
        {
            this.CreateElf();
        }
    }
    private void RefreshSpriteSceneNoticeRoot()
    {
        List<SpriteCompoundItem> spriteList = SpriteCompoundModel.GetSpriteList();
        bool isShow = false;
        for (int i = 0, iCnt = spriteList.Count; i < iCnt; ++i)
        {
            // Any one entry lights the notice: a full scene, an empty scene while the flower
            // basket holds flowers, or a timer whose elapsed seconds exceed leftTime.
            if (spriteList[i].stateNow == SpriteSceneStatus.Full)
            {
                isShow = true;
            }
            else if (spriteList[i].stateNow == SpriteSceneStatus.Empty && FlowerBasketModel.GetFlowerList().Count > 0)
            {
                isShow = true;
            }
            else
            {
                long curLocalTime = TimeUtil.GetLocalCurrentTimeStamp();
                long skewTime = (curLocalTime - spriteList[i].localTime) / 1000;

                if (skewTime > spriteList[i].leftTime)
                {
                    isShow = true;
                }
            }
        }

        // An incubator without an egg lights the notice while the package holds an egg.
        for (int i = 0, iCnt = IncubatorModel.GetIncubatorNum(); i < iCnt; ++i)
        {
            IncubatorItem item = Singleton<PlayerData>.Instance.incubatorData[i];

            if (item.IsHaveEgg() == false)
            {
                if (PackageModel.IsHaveEgg())
                {
                    isShow = true;
                }
            }
        }

        this.m_spriteSceneNoticeRoot.active = isShow;
    }

    private void RefreshResearchNoticeRoot()
    {
        long curLocalTime = TimeUtil.GetLocalCurrentTimeStamp();
        // Elapsed seconds since each stamp are taken off the stored remaining times.
        long skewTime = (curLocalTime - Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp) / 1000;

        long leftTime = Singleton<PlayerData>.Instance.plantStudyData.remainTime - skewTime;

        long skewTaskTime = (curLocalTime - Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp) / 1000;
        long leftTaskTime = Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime - skewTaskTime;

        // && binds tighter than ||, so this reads as (Processing and leftTime <= 0) or a plant
        // task or leftTaskTime <= 0. A remainTime of 100 with 120 seconds elapsed gives -20, which
        // lights the notice while processing.
        m_researchNoticeRoot.active =
            PlantStudyModel.GetPlantStudyState() == PlantStudyState.Processing && leftTime <= 0 ||
            PlantStudyModel.GetHasPlantTask() ||
            leftTaskTime <= 0;
    }

    private IEnumerator OnClick_put_food_notice_root(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
        yield break;
    }

    private IEnumerator OnClick_plant_notice_root()
    {
        // The plant notice enters plot mode only when it is not already active.
        if (this.isPlant == false)
        {
            this.EnterPlant();
        }
        yield break;
    }

    private IEnumerator OnClick_research_notice_root()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantResearchUI);
        yield break;
    }

    private IEnumerator OnClick_sprite_scene_notice_root()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene);
        yield break;
    }
	#endregion
}
