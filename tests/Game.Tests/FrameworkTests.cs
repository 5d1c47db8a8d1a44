/*
 * Drives the UI framework through the engine's frame loop: scenes are entered through
 * SceneManager, windows are opened through WindowManager, and taps arrive as OnClick through
 * UICamera.Notify. RunUntil and Enter advance frames until a condition holds, and they fail the
 * test rather than wait without end. MsgManager is static, so each test that adds listeners
 * removes them in finally. The last tests cover the JSON reader and writer, the time conversions
 * under a fixed zone, and shield-word masking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The UI framework (scenes, windows, event routing, message bus) and the small utilities it
    /// rests on, in this process. Scenes and windows are singletons shared with other tests, so each
    /// test brings the game to the state it needs first.
    /// </summary>
    public class FrameworkTests
    {
        private static SceneManager Scenes
        {
            get { return GlobalMonoSingleton<SceneManager>.Instance; }
        }

        private static WindowManager Windows
        {
            get { return GlobalMonoSingleton<WindowManager>.Instance; }
        }

        /// <summary>Runs frames until the flag is set (at most 10 s of game time).</summary>
        private static void RunUntil(Func<bool> done)
        {
            // 200 frames is the bound; the check after the loop fails the test with "timed out" if
            // done never turned true.
            for (int i = 0; i < 200 && !done(); i++)
                Engine.RunFrame();
            Assert.True(done(), "timed out");
        }

        /// <summary>Makes the scene the current one, waiting for a load in flight to end first.</summary>
        private static T Enter<T>(SceneType type) where T : SceneBase
        {
            // Half a second of frames lets a load that is already running finish, because a
            // LoadScene asked for during a load is dropped.
            Engine.RunFor(0.5f);
            // Makes up to three attempts, each waiting up to 100 frames for the callback. The
            // scene is checked only afterwards, so a callback that never comes ends at the NotNull
            // assert.
            for (int attempt = 0; attempt < 3 && Scenes.GetCurScene<T>() == null; attempt++)
            {
                bool done = false;
                Scenes.LoadScene(type, () => done = true);
                for (int i = 0; i < 100 && !done; i++)
                    Engine.RunFrame();
            }
            T scene = Scenes.GetCurScene<T>();
            Assert.NotNull(scene);
            return scene;
        }

        private static void Click(Transform node)
        {
            // Sends OnClick with a null parameter to the node, as a tap on it would.
            UICamera.Notify(node.gameObject, "OnClick", null);
        }

        [Fact]
        public void ClickReachesTheHandlerNamedForTheNodeWithTheParametersInItsName()
        {
            Enter<GuideScene>(SceneType.GuideScene);
            var box = Windows.OpenWindow<SpriteEnegyBoxUI>(WindowDef.SpriteEnegyBoxUI, false, 0);
            Assert.NotNull(box);
            var got = new List<string>();
            box.OnItemClick = (index, gid) => got.Add(index + "/" + gid);

            // An item of the list gets its parameters as the window's own list does.
            var item = new GameObject("item").transform;
            item.SetParent(box.transform.Find("enegy_scroll_view"), false);
            // The values go in front of the name, joined by _p_, giving 3_p_1201_p_item. The event
            // name is OnClick_ followed by the name with the values blanked (_p__p_item), and its
            // handler receives 3 and 1201.
            item.ExSetAllParam(3, 1201);
            Assert.Equal("3_p_1201_p_item", item.name);
            Assert.Equal("OnClick__p__p_item", item.GetComponent<OnEventHandle>().GetEventName(EventHandleType.OnClick));
            Click(item);
            Assert.Equal(new[] { "3/1201" }, got);

            // A new value for one parameter keeps the other.
            item.ExSetParam(1, 1305);
            Click(item);
            Assert.Equal("3/1305", got[1]);

            // With one parameter the event is OnClick__p_item, which the window has no handler for.
            item.ExSetAllParam(4);
            Click(item);
            // A disabled handler passes nothing.
            item.ExSetAllParam(5, 1400);
            item.GetComponent<OnEventHandle>().enabled = false;
            // got stays at two entries: neither the one-parameter click nor the click on the
            // disabled handler reached OnItemClick.
            Click(item);
            Assert.Equal(2, got.Count);

            // Open bound the window's named button, which closes it.
            Transform close = box.FindNode("close_btn");
            Assert.True(close.GetComponent<OnEventHandle>().bCanClick);
            Click(close);
            Assert.False(Windows.IsWindowOpen(WindowDef.SpriteEnegyBoxUI));

            // A scene's handler runs as well: the first tap on the guide's page shows page 2.
            var guide = Scenes.GetCurScene<GuideScene>();
            guide.ParserNeedTrans("page2");
            Assert.False(guide.GetNode("page2").active);
            Click(guide.FindNode("page1"));
            Assert.True(guide.GetNode("page2").active);
        }

        [Fact]
        public void MsgManagerCallsListenersInOrderPastOneThatThrowsUntilRemoved()
        {
            var calls = new List<string>();
            var errors = new List<string>();
            Action<Hashtable> first = p => calls.Add("first:" + p["v"]);
            Action<Hashtable> broken = p => { throw new InvalidOperationException("broken listener"); };
            Action<Hashtable> second = p => calls.Add("second:" + p["v"]);
            Action<string> onError = e => errors.Add(e);
            Debug.onError += onError;
            try
            {
                // Listeners run in the order they were added. The throwing one is logged once to
                // Debug.onError, and those after it still run.
                MsgManager.AddListner(MsgDef.ChangeToNight, first);
                MsgManager.AddListner(MsgDef.ChangeToNight, broken);
                MsgManager.AddListner(MsgDef.ChangeToNight, second);
                MsgManager.BroadCast(MsgDef.ChangeToNight, new Hashtable { { "v", 1 } });
                Assert.Equal(new[] { "first:1", "second:1" }, calls);
                Assert.Single(errors);
                Assert.Contains("broken listener", errors[0]);

                // Removal is per listener, so second stays, and a broadcast of ChangeToDay reaches
                // none of these ChangeToNight listeners.
                MsgManager.RemoveListen(MsgDef.ChangeToNight, first);
                MsgManager.RemoveListen(MsgDef.ChangeToNight, broken);
                MsgManager.BroadCast(MsgDef.ChangeToNight, new Hashtable { { "v", 2 } });
                MsgManager.BroadCast(MsgDef.ChangeToDay, new Hashtable { { "v", 3 } });
                Assert.Equal(new[] { "first:1", "second:1", "second:2" }, calls);

                MsgManager.RemoveListen(MsgDef.ChangeToNight, second);
                MsgManager.BroadCast(MsgDef.ChangeToNight, new Hashtable { { "v", 4 } });
                Assert.Equal(3, calls.Count);
            }
            finally
            {
                Debug.onError -= onError;
                // Cleans up if the test failed midway. Removing a listener that is already gone is
                // accepted.
                MsgManager.RemoveListen(MsgDef.ChangeToNight, first);
                MsgManager.RemoveListen(MsgDef.ChangeToNight, broken);
                MsgManager.RemoveListen(MsgDef.ChangeToNight, second);
            }
        }

        [Fact]
        public void SceneManagerSwapsScenesOneLoadAtATimeAndGoesBack()
        {
            GuideScene guide = Enter<GuideScene>(SceneType.GuideScene);
            var log = new List<string>();
            Action<Hashtable> start = p => log.Add("start " + p["cur_scene"] + "<" + p["last_scene"]);
            Action<Hashtable> over = p => log.Add("over " + p["cur_scene"] + "<" + p["last_scene"]);
            MsgManager.AddListner(MsgDef.SceneChangeStart, start);
            MsgManager.AddListner(MsgDef.SceneChangeOver, over);
            try
            {
                Scenes.LoadScene(SceneType.LoginScene, () => log.Add("loaded"));
                // Dropped: a load is running.
                Scenes.LoadScene(SceneType.HealthGameScene, () => log.Add("dropped"));
                // The names switch as soon as the load starts, while the old GuideScene object
                // lives until the load ends.
                Assert.Equal("LoginScene", Scenes.GetCurSceneName());
                Assert.Equal("GuideScene", Scenes.GetLastSceneName());
                Assert.False(guide == null);
                RunUntil(() => log.Contains("loaded"));
                // The start message comes first, then the over message, then the callback, each
                // carrying the new scene as cur_scene and the old one as last_scene.
                Assert.Equal(new[] { "start LoginScene<GuideScene", "over LoginScene<GuideScene", "loaded" }, log);
                Assert.True(guide == null);
                LoginScene login = Scenes.GetCurScene<LoginScene>();
                Assert.NotNull(login);
                Assert.True(login.gameObject.activeSelf);
                Assert.Equal(SceneType.GuideScene, Scenes.GetLastSceneType());

                log.Clear();
                // LoadLastScene returns to the scene held as last, and last then becomes the scene
                // just left.
                Scenes.LoadLastScene(() => log.Add("back"));
                RunUntil(() => log.Contains("back"));
                Assert.Equal(new[] { "start GuideScene<LoginScene", "over GuideScene<LoginScene", "back" }, log);
                Assert.True(login == null);
                GuideScene again = Scenes.GetCurScene<GuideScene>();
                Assert.NotNull(again);
                Assert.Equal("LoginScene", Scenes.GetLastSceneName());

                // Asking for the scene already shown does nothing.
                log.Clear();
                Scenes.LoadScene(SceneType.GuideScene, () => log.Add("same"));
                Engine.RunFor(1f);
                Assert.Empty(log);
                Assert.Same(again, Scenes.GetCurScene());
                Assert.Equal("LoginScene", Scenes.GetLastSceneName());

                // A load asked for in the short wait after a swap still swaps and then calls back.
                Scenes.LoadScene(SceneType.LoginScene);
                // The old scene object being destroyed marks the end of the swap.
                RunUntil(() => again == null);
                login = Scenes.GetCurScene<LoginScene>();
                // 0.12 s of frames places the next request shortly after the swap rather than
                // after everything has settled.
                Engine.RunFor(0.12f);
                log.Clear();
                Scenes.LoadScene(SceneType.GuideScene, () => log.Add("next"));
                RunUntil(() => log.Contains("next"));
                Assert.True(login == null);
                Assert.True(Scenes.GetCurScene<GuideScene>().gameObject.activeSelf);
            }
            finally
            {
                MsgManager.RemoveListen(MsgDef.SceneChangeStart, start);
                MsgManager.RemoveListen(MsgDef.SceneChangeOver, over);
            }
        }

        [Fact]
        public void WindowManagerStacksWindowsAndKeepsOpenOnesForTheirScene()
        {
            Enter<GuideScene>(SceneType.GuideScene);
            // Closes every window and destroys the two under test, then runs a frame so the
            // destroys take effect and the opens below build fresh windows.
            Windows.CloseAllWindow();
            Windows.DestoryWindow(WindowDef.SpriteCombineHelpUI);
            Windows.DestoryWindow(WindowDef.RecordDetailUI);
            Engine.RunFrame();

            var help = Windows.OpenWindow<SpriteCombineHelpUI>();
            var detail = Windows.OpenWindow<RecordDetailUI>();
            var box = Windows.OpenWindow<MessageBoxUI>();
            Assert.True(Windows.IsWindowOpen(WindowDef.SpriteCombineHelpUI));
            Assert.Same(help, Windows.GetWindow<SpriteCombineHelpUI>());
            // Each window opened draws 10 above the one before; the message box stays on top.
            Assert.Equal(help.GetDepth() + 10, detail.GetDepth());
            Assert.Equal(100000, box.GetDepth());
            Windows.CloseWindow(WindowDef.MessageBoxUI);

            int closes = 0;
            // Over these three CloseWindow calls the handler counts one call. Reopening returns
            // the cached object, and it stays cached after closing.
            detail.onCloseEvent += () => closes++;
            Windows.CloseWindow(WindowDef.RecordDetailUI);
            Windows.CloseWindow(WindowDef.RecordDetailUI);
            Assert.Same(detail, Windows.OpenWindow<RecordDetailUI>());
            Windows.CloseWindow(WindowDef.RecordDetailUI);
            Assert.Equal(1, closes);
            Assert.False(Windows.IsWindowOpen(WindowDef.RecordDetailUI));
            Assert.Same(detail, Windows.GetWindow<RecordDetailUI>());

            // Leaving the scene hides the open window and destroys the closed ones.
            Enter<LoginScene>(SceneType.LoginScene);
            Assert.False(Windows.IsWindowOpen(WindowDef.SpriteCombineHelpUI));
            Assert.Same(help, Windows.GetWindow<SpriteCombineHelpUI>());
            Assert.True(detail == null);
            // A lookup by name gives null once the window has been destroyed.
            Assert.Null(Windows.GetWindow("RecordDetailUI"));

            // Coming back shows it again, the same window.
            bool back = false;
            Scenes.LoadLastScene(() => back = true);
            RunUntil(() => back);
            Assert.True(Windows.IsWindowOpen(WindowDef.SpriteCombineHelpUI));
            Assert.Same(help, Windows.GetWindow<SpriteCombineHelpUI>());

            // Closed now, it goes with the next scene change.
            Windows.CloseWindow(WindowDef.SpriteCombineHelpUI);
            Enter<LoginScene>(SceneType.LoginScene);
            Assert.True(help == null);
            Assert.Null(Windows.GetWindow("SpriteCombineHelpUI"));
        }

        [Fact]
        public void JsonObjectReadsFieldsOfEveryKindAndWritesTheSameText()
        {
            const string text = "{\"name\":\"花园\\n\\\"A\\\"\",\"lv\":12,\"big\":3000000000,\"rate\":1.5,\"vip\":true,"
                + "\"items\":[1,-2,{\"gid\":7}],\"owner\":{\"id\":\"42\",\"tags\":[]},\"none\":null}";
            // The text holds escapes, an int, 3000000000 (past Int32.MaxValue, 2147483647, so it
            // is held as a long), a real, a bool, a mixed array, a nested object and null.
            var json = new JsonObject(text);
            Assert.True(JsonObject.IsValid(json));
            Assert.Equal("花园\n\"A\"", json["name"].str);
            Assert.True(json["lv"].IsInt());
            Assert.Equal(12, json["lv"].i);
            Assert.True(json["big"].IsLong());
            Assert.Equal(3000000000L, json["big"].l);
            Assert.Equal(1.5, json["rate"].d);
            // Reading a real or a bool as int converts it: 1.5 truncates to 1 and true gives 1.
            Assert.Equal(1, json["rate"].i);
            Assert.True(json["vip"].b);
            Assert.Equal(1, json["vip"].i);
            Assert.Equal(3, json["items"].count);
            Assert.Equal(-2, json["items"][1].i);
            Assert.Equal(7, json["items"][2]["gid"].AsInt());
            // i parses the string "42", but AsInt requires a number and throws
            // InvalidCastException.
            Assert.Equal(42, json["owner"]["id"].i);
            Assert.Throws<InvalidCastException>(() => json["owner"]["id"].AsInt());
            // str on an object gives its compact JSON, and keys keep insertion order.
            Assert.Equal("{\"id\":\"42\",\"tags\":[]}", json["owner"].str);
            Assert.Equal(new[] { "name", "lv", "big", "rate", "vip", "items", "owner", "none" }, json.keys);

            // Missing fields and lookups on the wrong kind give empty values, never an exception.
            Assert.False(json.HasField("missing"));
            Assert.Null(json.GetField("missing"));
            Assert.True(json["missing"].IsNull());
            Assert.Null(json["missing"].str);
            Assert.Equal(0, json["missing"]["deeper"].i);
            Assert.False(json["lv"]["x"].b);
            Assert.True(json.HasField("none"));
            Assert.Null(json["none"].str);
            // list_at past the end gives null, while the indexer gives an empty value.
            Assert.Null(json["items"].list_at(3));
            Assert.True(json["items"][3].IsNull());

            // ToString writes back the text that was read, escapes and key order included, and
            // parsing that output again gives the same text.
            Assert.Equal(text, json.ToString());
            Assert.Equal(text, new JsonObject(json.ToString()).ToString());
            // ToString(true) indents with tabs and puts a space after each colon.
            Assert.Equal("{\n\t\"a\": [\n\t\t1\n\t]\n}", new JsonObject("{\"a\":[1]}").ToString(true));

            var built = new JsonObject();
            built.AddField("PlatType", 1);
            built.AddField("Name", "a");
            // Adding an existing key replaces its value in place, so PlatType stays first, now
            // holding 2.
            built.AddField("PlatType", 2);
            Assert.Equal("{\"PlatType\":2,\"Name\":\"a\"}", built.ToString());
            // Adding a bare value, with no name, to an object throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => built.AddField(5));

            // A missing closing brace, a bare null and a trailing comma all fail IsValid; reading
            // from the broken object gives an empty value.
            var broken = new JsonObject("{\"a\":1");
            Assert.False(JsonObject.IsValid(broken));
            Assert.True(broken["a"].IsNull());
            Assert.False(JsonObject.IsValid(new JsonObject("null")));
            Assert.False(JsonObject.IsValid(new JsonObject("[1,]")));
        }

        [Fact]
        public void TimeUtilConvertsInLocalTime()
        {
            // 1 day is 24 × 60 × 60 × 1000 = 86400000 ms, and 30 days is 2592000000, past the int
            // range, hence long.
            Assert.Equal(86400000L, TimeUtil.Day2Ms(1));
            Assert.Equal(2592000000L, TimeUtil.Day2Ms(30));
            Assert.Equal(180000L, TimeUtil.Min2Ms(3));
            Assert.Equal(1500L, TimeUtil.Seconds2Ms(1.5));
            Assert.Equal(1.5f, TimeUtil.Ms2Seconds(1500));
            Assert.Equal(1.5f, TimeUtil.Ms2Min(90000));
            Assert.Equal(1.5f, TimeUtil.Min2Hours(90));
            // 3725 s is 3600 + 120 + 5, written 01:02:05. Hours do not wrap at 24 (360000 s is 100
            // h), negative input gives zero, and ParseTimeMS drops the 999 ms instead of rounding
            // up to 01:02:06.
            Assert.Equal("01:02:05", TimeUtil.ParseTimeSecond(3725));
            Assert.Equal("100:00:00", TimeUtil.ParseTimeSecond(360000));
            Assert.Equal("00:00:00", TimeUtil.ParseTimeSecond(-5));
            Assert.Equal("01:02:05", TimeUtil.ParseTimeMS(3725999));
            Assert.Throws<FormatException>(() => TimeUtil.ParseTime("not a date"));

            // In a zone eight hours ahead of UTC, so local and UTC days differ.
            string zone = Environment.GetEnvironmentVariable("TZ");
            // Setting TZ and clearing TimeZoneInfo's cache makes TimeZoneInfo.Local be read again;
            // the finally restores both for other tests.
            Environment.SetEnvironmentVariable("TZ", "Asia/Shanghai");
            TimeZoneInfo.ClearCachedData();
            try
            {
                // 2019-05-01 01:30 local is 2019-04-30 17:30 UTC.
                long stamp = TimeUtil.DateTime2Timestamp(TimeUtil.ParseTime(" 2019-05-01 01:30:00 "));
                Assert.Equal(1556645400000L, stamp);
                Assert.Equal(stamp, TimeUtil.DateTime2Timestamp(new DateTime(2019, 4, 30, 17, 30, 0, DateTimeKind.Utc)));
                Assert.Equal(new DateTime(2019, 5, 1, 1, 30, 0), TimeUtil.Timestamp2DateTime(stamp));
                // ParseTimeTimestamp gives the local hour and minute.
                Assert.Equal("01:30", TimeUtil.ParseTimeTimestamp(stamp));
                // Local midnight of 1 May, whatever time of that day.
                Assert.Equal(1556640000000L, TimeUtil.ToZeroTimestamp(stamp));
                // The stamp is 1.5 h (5400000 ms) past local midnight. Adding 22 h lands at 23:30
                // the same day, while adding 23 h lands at 00:30 the next day, one Day2Ms later.
                Assert.Equal(1556640000000L, TimeUtil.ToZeroTimestamp(stamp + TimeUtil.Min2Ms(22 * 60)));
                Assert.Equal(1556640000000L + TimeUtil.Day2Ms(1), TimeUtil.ToZeroTimestamp(stamp + TimeUtil.Min2Ms(23 * 60)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void ShieldWordMasksTheTableWordsInAnyCase()
        {
            ShieldWord.Init(true);
            // Each character of a table word, matched in any case, becomes one *. admin gives
            // five, and systemadmin, holding both system and admin, gives 6 + 5 = 11; text with no
            // table word passes unchanged, and null gives an empty string.
            Assert.Equal("*****", ShieldWord.CheckSW("admin"));
            Assert.Equal("花园*****1*****", ShieldWord.CheckSW("花园AdMin1ADMIN"));
            Assert.Equal("***********", ShieldWord.CheckSW("systemadmin"));
            Assert.Equal("my ***** pal", ShieldWord.CheckSW("my IDIOT pal"));
            Assert.Equal("gardener", ShieldWord.CheckSW("gardener"));
            Assert.Equal(string.Empty, ShieldWord.CheckSW(null));
            // The rename of a role masks first, then drops the white space.
            Assert.Equal("my********", RoleModel.Rename(" my Official\t"));
        }
    }
}
