/*
 * Debug overlay for non-release builds, made of a grid of test buttons and an FPS label. Update
 * toggles m_show on two mouse clicks less than 0.15 s apart. OnGUI draws the FPS label and then
 * the menu, and the menu's buttons take stacked positions from GetBtRect through the shared
 * m_rectIndex counter. Each button reads or writes game singletons directly: it opens windows,
 * adds postcards or shop items, changes fire rate or loads a scene. Both drawing paths return
 * early when AppConfig reports a release build.
 */
using DG.Tweening;
using System;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class FuncTest : MonoBehaviour
{
    float m_lastClick;                      //上一次点击的横屏时间

    public bool m_show = false;             //显示按钮展开

    int m_rectIndex = 0;                    //画按钮的位置

    static System.Action<Transform, int, int> alc;

    void Start()
    {
    }

    Rect GetBtRect()
    {
        var space = 10;

        // Buttons fill columns of 12 rows, where integer division picks the column and the
        // remainder picks the row. Each cell is 160x60, with a 170-pixel column pitch and a
        // 70-pixel row pitch. For index 13, column 1 gives x = 10 + 170 = 180 and row 1 gives y =
        // 10 + 70 = 80.
        Rect result = new Rect(space + m_rectIndex / 12 * (160 + space), space + m_rectIndex % 12 * 70, 160, 60);

        // Advancing here makes each call claim the next cell, so a button's position depends on
        // the order of the calls, and inserting a button shifts every later one.
        m_rectIndex++;

        return result;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            float time = Time.realtimeSinceStartup;
            // Real time keeps the check independent of the time scale. Clicks at 1.00 s and 1.10 s
            // toggle the menu, and a third click at 1.20 s toggles it back, because m_lastClick
            // moves on every click.
            if (time - m_lastClick < 0.15)
            {
                m_show = !m_show;
            }

            m_lastClick = time;
        }
    }


    void OnGUI()
    {
        
        //FPS
        GUIDrawFPS();

        //开关列表
        GUIDrawMenu();

        //设置GUI框的位置，长宽
        float width = 600, height = 1000;
        int screenWidth = Screen.width, screenHeight = Screen.height;
        // BeginArea and EndArea must be paired within the same OnGUI pass, or Unity reports a GUI
        // layout error.
        GUILayout.BeginArea(new Rect(screenWidth - width, 0, width, height));

        //设置GUI字体的颜色
        GUI.color = Color.red;

        //设置GUI框的参数
        GUIStyle style = new GUIStyle();
        style.fontSize = 35;

        GUILayout.EndArea();
    }

    void GUIDrawMenu()
    {
        // Release builds never show the menu, even when m_show is true.
        if (!m_show || Singleton<AppConfig>.Instance.isRelease)
        {
            return;
        }

        // OnGUI can run several times per frame, once per GUI event, so the counter restarts here.
        // Without the reset, each pass would push the buttons further along the grid.
        m_rectIndex = 0;

        // Every button follows this pattern: GUI.Button returns true only on the pass in which it
        // is clicked, and the rich-text label draws the caption in cyan at size 20.
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打印关键目录")))
        {
            UnityEngine.Debug.LogFormat("Application.dataPath : {0}", Application.dataPath);
            UnityEngine.Debug.LogFormat("Application.persistentDataPath : {0}", Application.persistentDataPath);
            UnityEngine.Debug.LogFormat("Application.temporaryCachePath : {0}", Application.temporaryCachePath);
            UnityEngine.Debug.LogFormat("Application.streamingAssetsPath : {0}", Application.streamingAssetsPath);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "切换后台")))
        {
            MonoSingleton<AppDetech>.Instance.TestBackground();
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打印自己的ID")))
        {
            Debug.Log("玩家id : " + Singleton<PlayerData>.Instance.role.roleId);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "SMS Version")))
        {
            SMSVerify.ShowVersion();
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "跳过所有新手引导")))
        {
            GlobalMonoSingleton<GuideManager>.Instance.SkinAllGuide();
        }

        //打开制作植物界面
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开PlantStudyDetailUI")))
        {
            PopUIBase window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("PlantStudyDetailUI");
        }
        
        //打开花篮界面
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开FlowerBasketUI")))
        {
            XLuaPopUIBase window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI") as XLuaPopUIBase;
            // Hands the Lua-backed window a C# callback that logs the transform name followed by
            // the two ints, then passes true to its ShowHideStudyBtn Lua function.
            window.ExcuteLuaAction<System.Action<Transform, int, int>>("SetItemClickCallback",
                (Transform trans,int a,int b) =>
                {
                    Debug.Log(trans.name + a + b);
                });
            window.ExcuteLuaAction<bool>("ShowHideStudyBtn",true);
        }

        //弹出植物明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出植物明信片")))
        {
            // The postcard buttons build an item whose first argument is 10 and whose second is
            // random, then open PhotoDetailUI and Refresh it with that item. The adding variants
            // skip the window and append the item to PlayerData.postcards instead.
            PlantPostcardItem item = PlantPostcardItem.Create(10, RandomUtil.RandomIntClo(1, 12));
            PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            window.Refresh(item);
        }

        //弹出精灵明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出精灵明信片")))
        {
            SpritePostcardItem item = SpritePostcardItem.Create(10, RandomUtil.RandomIntClo(1, 12));
            PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            window.Refresh(item);
        }

        //添加精灵明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加精灵明信片")))
        {
            SpritePostcardItem item = SpritePostcardItem.Create(10, RandomUtil.RandomIntClo(1, 12));
            Singleton<PlayerData>.Instance.postcards.Add(item);
        }

        //弹出地区明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出地区明信片")))
        {
            // The upper bound of the random index comes from the common config's
            // AreaPostcardCount. The friend type is drawn from the integer range 2 to 6 and cast
            // to FriendType.
            int num = GameConfig.Common(1, 1).AreaPostcardCount;
            AreaPostcardItem item = AreaPostcardItem.Create(10, RandomUtil.RandomIntClo(1, num), (FriendType)RandomUtil.RandomIntClo(2, 6));
            PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            window.Refresh(item);
        }

        //弹出普通明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出普通明信片")))
        {
            PostcardItem item = PostcardLogic.GetNormalPostcard(10, (FriendType)RandomUtil.RandomIntClo(2, 6));
            PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            window.Refresh(item);
        }

        //弹出地图明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出地图明信片")))
        {
            FriendType friend = FriendHelper.RandomFriend();
            // The map type is fixed to Forest, and the range of the random index comes from the
            // config's count for that type.
            MapTTType ty = MapTTType.Forest;
            int num = GameConfig.MapTextTravel_Num((int)ty);
            int index = RandomUtil.RandomIntClo(1, num);

            MapTTPostcardItem item = MapTTPostcardItem.Create(10, ty, index, friend);
            PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            window.Refresh(item);
        }

        //添加地图明信片
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加地图明信片")))
        {
            FriendType friend = FriendHelper.RandomFriend();
            MapTTType ty = MapTTType.Forest;
            int num = GameConfig.MapTextTravel_Num((int)ty);
            int index = RandomUtil.RandomIntClo(1, num);

            MapTTPostcardItem item = MapTTPostcardItem.Create(10, ty, index, friend);
            Singleton<PlayerData>.Instance.postcards.Add(item);
        }

        //增加子弹发数
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "增加子弹发数")))
        {
            // Both the stored fire-rate value and the live controller of the current fighter gain
            // 20. The player data keeps the change, while the controller applies it at once.
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre += 20;
            GlobalMonoSingleton<BlastBallGameManager>.Instance.fighterManager.curFighter.ExComponet<FighterController>().shootPerSecond += 20;
        }

        //打开小游戏
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开小游戏")))
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.BlastBallScene);
        }

        //游走杂货铺来访
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "游走杂货铺来访")))
        {
            // Marks the shop as coming, then adds six items with ids 200012 to 200017, a second
            // argument of 100, a third argument of 5 to 10 (i + 5) and a fourth argument of 1.
            Singleton<PlayerData>.Instance.mysteryShopData.bComing = true;

            for (int i = 0; i < 6; i++)
            {
                int id = 200012 + i;
                MysteryShopItem item = MysteryShopItem.Create(id, 100, i + 5, 1);
                Singleton<PlayerData>.Instance.mysteryShopData.Add(item);
            }
        }

        //奖励小东西
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "奖励小东西")))
        {
            SmallItemPrizeParam param = new SmallItemPrizeParam();
            param.type = SmallItemType.Money;
            param.count = 100;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SmallItemPrizeUI, param);
        }

        //打开地图旅行
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开地图旅行")))
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MapTTPrizeUI);
        }

        //朋友来访
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "朋友来访")))
        {
            // The position is a FriendPos cast from the integer range 0 to 2. The visiting friend
            // is replaced by a new item of a random type, with its mood set to Like.
            FriendPos pos = (FriendPos)RandomUtil.RandomIntClo(0, 2);
            FriendType type = FriendHelper.RandomFriend();
            Debug.Log("随机朋友" + type + "/" + pos);
            Singleton<PlayerData>.Instance.friend.visiteFrd = FriendItem.Create(type);
            Singleton<PlayerData>.Instance.friend.visiteFrd.pos = pos;
            Singleton<PlayerData>.Instance.friend.visiteFrd.mood = FriendMood.Like;

            // The current scene is tested as both OutdoorScene and IndoorScene, and only the
            // matching one refreshes its friend. In any other scene, only the player data changes.
            OutdoorScene o_scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
            if(o_scene != null)
            {
                o_scene.RefreshFriend();
            }

            IndoorScene i_scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as IndoorScene;
            if (i_scene != null)
            {
                i_scene.RefreshFrd();
            }

        }

        //设置角色状态
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "设置角色状态")))
        {
            // Sets the role status straight to Sleep, and no scene refresh follows.
            Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.Sleep;
        }
    }

    void GUIDrawFPS()
    {
        if (Singleton<AppConfig>.Instance.isRelease)
        {
            return;
        }
        string col = string.Empty;
        // Uses only the last frame's delta, so the label shows the rate of a single frame rather
        // than an average.
        float fps = 1f / Time.deltaTime;

        // The colour bands are relative to the target frame rate: at a target of 60, a rate of 48
        // or more is green, 36 up to 48 is yellow and below 36 is red. With a target of -1, both
        // thresholds are negative, so any rate shows green.
        if (fps >= Application.targetFrameRate * 0.8)
        {
            col = "00FF00";
        }
        else if (fps >= Application.targetFrameRate * 0.6)
        {
            col = "FFFF00";
        }
        else
        {
            col = "FF0000";
        }
        // The "n2" format prints the rate with two decimals.
        GUI.Label(new Rect(10, 0, 200, 50), "<color=#" + col + "><size=25> FPS:" + fps.ToString("n2") + "</size></color>");
    }
}
