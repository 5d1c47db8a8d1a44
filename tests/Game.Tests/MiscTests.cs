/*
 * Plays the game client against a local server through scripted sessions to check the tutorials,
 * the ball mini-game, the forced app update and the platform services, and runs the rules that
 * need special setup directly in this process. ServerWithRole builds a server whose login and role
 * replies mark every guide finished except the named ones, EnterGarden logs in through the login
 * screen and hands back a session standing in the outdoor scene, and GuidesFinished reads back the
 * guide-finish requests the server received. The in-process tests change process-wide state
 * (AppConfig.isRelease, Console.Out, HttpClient.DefaultProxy) and put it back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The tutorials, the ball mini-game, the debug menu, the forced app update and the platform
    /// services (notifications, network time). The jobs are played through the start; the rules
    /// that need a state a player cannot set up quickly run in this process.
    /// </summary>
    public class MiscTests
    {
        /// <summary>Every guide's bit of GuideData.guideOver (bit = type - 1).</summary>
        private static int GuideBits(params GuideType[] types)
        {
            // Starts from no bits, so an empty call gives 0; a type whose value is 3 sets bit 2,
            // adding 4, and a repeated type ORs in harmlessly.
            int bits = 0;
            foreach (GuideType t in types)
                bits |= 1 << ((int)t - 1);
            return bits;
        }

        /// <summary>
        /// ServerWithRole subtracts its arguments from this list, so a guide type missing here
        /// never gets its bit and the role would see it as unfinished.
        /// </summary>
        private static readonly GuideType[] AllGuides =
        {
            GuideType.GuideToTravel, GuideType.GuideSpriteEgg, GuideType.GuideHaveFlower, GuideType.GuideShop,
            GuideType.GuidePlant, GuideType.GuideFriend, GuideType.GuideLottery, GuideType.GuideSpCompound,
        };

        /// <summary>A server where account "abc123" has a role whose finished guides are all but the given ones.</summary>
        private static StandInServer ServerWithRole(params GuideType[] openGuides)
        {
            var server = new StandInServer(0, 0);
            // Each reply handler fills in the reply object it is given rather than returning one,
            // so the cast must match the reply type of the request key.
            server.Replies["C2S_Msg_LoginAccount_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_LoginAccount_Ret)r;
                ret.bSucc = true;
                ret.ErrorMsg = "";
                ret.RoleID = 1;
            };
            server.Replies["C2S_Msg_GetRoleBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetRoleBaseInfo_Ret)r;
                ret.bSucc = true;
                ret.Name = "Mia";
                ret.Money = 1000;
                ret.Ticket = 5;
                ret.OutDoorData.GardernLv = 10;
                ret.OutDoorData.bDaytime = true;
                // With no arguments every guide in AllGuides is finished, so no tutorial covers
                // the screens; BlastBallServer relies on this.
                ret.GuideInfo = GuideBits(AllGuides.Except(openGuides).ToArray());
            };
            return server;
        }

        private static GameSession EnterGarden(StandInServer server)
        {
            var game = new GameSession(server);
            // If a wait fails, the session is disposed before the exception is rethrown; on
            // success the caller owns it and must dispose it, as the tests do with using.
            try
            {
                game.WaitFor("LoginScene", 30f);
                game.Wait(2f);
                game.Do("input account abc123");
                game.Do("input password secret1");
                game.Do("click confirm_btn");
                game.WaitFor("OutdoorScene", 30f);
                return game;
            }
            catch
            {
                game.Dispose();
                throw;
            }
        }

        private static List<GuideType> GuidesFinished(StandInServer server)
        {
            // Keeps the order of receipt and every request, so a guide reported twice appears
            // twice and fails the equality checks below.
            return server.Received.OfType<C2S_Msg_GuideFinish_Req>().Select(m => (GuideType)m.Type).ToList();
        }

        // ------------------------------------------------------------------ tutorials

        [Fact]
        public void LotteryGuideLeadsFromTheGardenToTheDrawAndIsFinishedOnTheServer()
        {
            using (var game = EnterGarden(ServerWithRole(GuideType.GuideLottery)))
            {
                string screen = game.WaitFor("GuideUI", 10f);
                // The guide screen is checked for its bg element before anything is clicked.
                Assert.Contains("    bg", screen);
                game.Do("click OutdoorScene/lottery_btn");
                game.WaitFor("LotteryScene", 10f);
                game.WaitFor("GuideUI", 5f);
                game.Do("click LotteryScene/prize_detail_btn");
                game.Wait(0.5f);
                // Viewing the prize details is a guide step but does not finish the guide; only
                // the draw below does.
                Assert.Empty(GuidesFinished(game.Server));
                game.Do("click LotteryScene/do_lottery_btn");
                game.Wait(1f);
                // Exactly one finish request, for the lottery guide alone.
                Assert.Equal(new[] { GuideType.GuideLottery }, GuidesFinished(game.Server));
                Assert.DoesNotContain("GuideUI", game.Screen());
            }
        }

        [Fact]
        public void TravelGuidePutsTheFoodInTheLuggage()
        {
            var server = ServerWithRole(GuideType.GuideToTravel);
            // The old base-info reply is wrapped, not replaced, so the guide bits and money from
            // ServerWithRole still apply and only Status changes.
            var baseInfo = server.Replies["C2S_Msg_GetRoleBaseInfo_Req"];
            server.Replies["C2S_Msg_GetRoleBaseInfo_Req"] = (q, r) => { baseInfo(q, r); ((S2C_Msg_GetRoleBaseInfo_Ret)r).Status = Proto_RoleStatus.Eat; };
            // The outdoor refresh reports the same status, so the periodic refresh cannot move the
            // role out of it.
            server.Replies["C2S_Msg_RefreshOutDoorLogic_Req"] = (q, r) => ((S2C_Msg_RefreshOutDoorLogic_Ret)r).Status = Proto_RoleStatus.Eat;
            // Two of goods 100001, which the package screen lists as "Rice ball".
            server.Replies["C2S_Msg_GetPackageInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetPackageInfo_Ret)r).Goods = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 100001, Count = 2 } };
            using (var game = EnterGarden(server))
            {
                // The role is at home; a look into the package finds food.
                game.Do("click MenuUICM/pack_btn");
                game.WaitFor("Rice ball", 5f);
                game.Do("click PackageUI/close_btn");
                game.WaitFor("GuideUI", 5f);
                game.Do("click enter_indoor");
                game.WaitFor("IndoorScene", 10f);
                game.Wait(1f);
                game.Do("click IndoorScene/pack_btn");
                game.WaitFor("LuggageDeskUI", 5f);
                game.Do("click luggage/slot_0");
                game.WaitFor("name_lb [Rice ball]", 5f);
                // Single also proves that exactly one luggage request was sent for the one slot
                // click.
                Assert.Equal(100001, server.Received.OfType<C2S_Msg_SetLuggageGoods_Req>().Single().indexGoods.Gid);
                game.Do("click LuggageDeskUI/close_btn");
                game.Wait(1f);
                Assert.Equal(new[] { GuideType.GuideToTravel }, GuidesFinished(server));
            }
        }

        [Fact]
        public void SpriteHouseGuideWaitsForASpriteAndOpensThePackageOnItsFirstStep()
        {
            var server = ServerWithRole(GuideType.GuideSpCompound);
            server.Replies["C2S_Msg_GetIncubatorInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetIncubatorInfo_Ret)r;
                ret.Lv = 1;
                ret.EggGid = 800001;
                ret.ClickCount = 1.9f;
            };
            // An empty count table: the house is asked for goods counts and gets none back.
            server.Replies["C2S_Msg_GetGoodsCount_Req"] = (q, r) => ((S2C_Msg_GetGoodsCount_Ret)r).Gid2Count = new Dictionary<int, int>();
            server.Replies["C2S_Msg_GetSpritePackageInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSpritePackageInfo_Ret)r).spList = new List<Proto_SpriteItem> { new Proto_SpriteItem { UID = 4, Gid = 800001, Lv = 1 } };
            using (var game = EnterGarden(server))
            {
                game.Do("click sp_compound_scene_btn");
                game.WaitFor("sprite_compound_root", 10f);
                game.Wait(2f);
                // With no sprite owned yet the guide must stay hidden even though it is
                // unfinished.
                Assert.DoesNotContain("GuideUI", game.Screen());
                // The first sprite hatches in the incubator, then the house shows the guide.
                game.Do("click enter_incubator_scene");
                game.WaitFor("have_egg", 10f);
                game.Do("click egg_btn");
                game.WaitFor("GainSpriteUI", 10f);
                game.Do("click ok_btn");
                game.Wait(1f);
                game.Do("click close_btn");
                game.WaitFor("GuideUI", 10f);
                game.Do("click Animation/open_close_btn");
                game.WaitFor("800001_p_1_p_item", 5f);
                // Opening the package through the guide fetches the sprite package only once.
                Assert.Single(server.Received.OfType<C2S_Msg_GetSpritePackageInfo_Req>());
                // Showing the sprite item is not enough; the guide ends only when the item is
                // clicked.
                Assert.Empty(GuidesFinished(server));
                game.Do("click 800001_p_1_p_item");
                game.Wait(1f);
                Assert.Equal(new[] { GuideType.GuideSpCompound }, GuidesFinished(server));
                Assert.DoesNotContain("GuideUI", game.Screen());
            }
        }

        [Fact]
        public void FriendGuideCannotStartUntilAFriendVisits()
        {
            using (var game = EnterGarden(ServerWithRole(GuideType.GuideFriend)))
            {
                // Two seconds without a visit give the guide a chance to appear wrongly before the
                // check.
                game.Wait(2f);
                Assert.DoesNotContain("GuideUI", game.Screen());
                // The debug menu sends a friend on a visit.
                game.Do("gui 朋友来访");
                game.WaitFor("GuideUI", 5f);
                game.Do("click OutdoorScene/friend_btn");
                game.WaitFor("FriendPlotUI", 5f);
                // Reaching the friend screen still leaves the guide unfinished on the server.
                Assert.Empty(GuidesFinished(game.Server));
            }
        }

        // ------------------------------------------------------------------ debug menu

        [Fact]
        public void DebugMenuSkipsEveryGuideLeft()
        {
            using (var game = EnterGarden(ServerWithRole(AllGuides)))
            {
                // Do returns the command's output; the assertion checks that the menu entry was
                // found and pressed.
                string output = game.Do("gui 跳过所有新手引导");
                Assert.DoesNotContain("no gui button", output);
                game.Wait(1f);
                // Both sides are sorted because only the set of finished guides is checked, not
                // the order the requests arrived in.
                Assert.Equal(AllGuides.OrderBy(t => t), GuidesFinished(game.Server).OrderBy(t => t));
                game.Wait(1f);
                Assert.DoesNotContain("GuideUI", game.Screen());
            }
        }

        [Fact]
        public void DebugMenuIsNotDrawnInRelease()
        {
            var go = new GameObject("FuncTest");
            go.AddComponent<FuncTest>();
            // The current flag is saved so the finally block can restore it for the other tests in
            // the process.
            bool release = Singleton<AppConfig>.Instance.isRelease;
            try
            {
                // Both values run in one test: each pass presses a menu entry for one frame, and
                // PressTaken shows whether the menu drew that button.
                foreach (bool isRelease in new[] { false, true })
                {
                    Singleton<AppConfig>.Instance.isRelease = isRelease;
                    // m_show is set on each pass so only isRelease differs between the two runs.
                    go.GetComponent<FuncTest>().m_show = true;
                    GUI.Press("打印自己的ID");
                    Engine.RunFrame();
                    Assert.Equal(!isRelease, GUI.PressTaken);
                }
            }
            finally
            {
                Singleton<AppConfig>.Instance.isRelease = release;
                UnityEngine.Object.DestroyImmediate(go);
            }
        }

        // ------------------------------------------------------------------ ball mini-game

        private static StandInServer BlastBallServer(float atk)
        {
            // No open guides, so no tutorial covers the mini-game.
            StandInServer server = ServerWithRole();
            server.Replies["C2S_Msg_GetBlastballBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetBlastballBaseInfo_Ret)r;
                ret.Atk = atk;
                ret.AtkSp = 10;
                ret.MoveSp = 300;
                ret.EnergyBonus = 20;
                // BlastMoney 100 is what money_lb shows at the start and what the failed round
                // reports back.
                ret.BlastMoney = 100;
            };
            return server;
        }

        private static void StartRound(GameSession game)
        {
            // The mini-game is opened through the debug menu entry, then pattern 1 is chosen; a
            // round counts as started once ball_1 exists.
            game.Do("gui 打开小游戏");
            game.WaitFor("BlastBallChoosePatternUI", 10f);
            game.Do("click pattern_1");
            game.WaitFor("ball_1", 10f);
        }

        [Fact]
        public void BlastBallRoundIsShotDownAndPassed()
        {
            // Atk 1000 is large enough that the round is expected to end in a pass.
            using (var game = EnterGarden(BlastBallServer(1000)))
            {
                StartRound(game);
                string screen = game.Screen();
                Assert.Contains("fighter_1(Clone)", screen);
                Assert.Contains("money_lb [100]", screen);
                screen = game.WaitFor("BlastBallGameSucUI", 300f);
                // Shot-down balls split (more balls than the two that came) and left coins.
                Assert.Contains("ball_3", game.Output);
                Assert.True(game.Server.Received.OfType<C2S_Msg_BlastballPass_Req>().Any());
                // The money earned in the round reaches the server.
                Assert.True(game.Server.Received.OfType<C2S_Msg_BlastballPass_Req>().Last().BlastMoney > 0);
                // The score label's first digit must be 1 to 9, so the score is not zero.
                Assert.Matches(@"BlastBallGameSucUI\n    score_lb \[[1-9]", screen);
            }
        }

        [Fact]
        public void FailedBlastBallRoundRestartsFromAnEmptyBoard()
        {
            // Bullets that do no damage: the balls stay until they have hit the fighter three times.
            using (var game = EnterGarden(BlastBallServer(0)))
            {
                StartRound(game);
                game.WaitFor("BlastBallGameFailUI", 400f);
                var failed = game.Server.Received.OfType<C2S_Msg_BlastballFailed_Req>().Single();
                // The failed request carries the 100 from the base-info reply.
                Assert.Equal(100, failed.BlastMoney);
                game.Do("click restart");
                string screen = game.WaitFor("BlastBallSliderUI", 5f);
                Assert.DoesNotContain("BlastBallGameFailUI", screen);
                Assert.DoesNotContain("fighter_1(Clone)", screen);
                screen = game.WaitFor("fighter_1(Clone)", 10f);
                Assert.DoesNotContain("BlastBallSliderUI", screen);
                // One base-info request for the first round and one for the restart: the restart
                // reloads the values from the server.
                Assert.Equal(2, game.Server.Received.OfType<C2S_Msg_GetBlastballBaseInfo_Req>().Count());
            }
        }

        /// <summary>Loads the mini-game's scene in this process and starts a round.</summary>
        private static BlastBallGameManager EnterBlastBall()
        {
            ConfigManager.Init();
            var scenes = GlobalMonoSingleton<SceneManager>.Instance;
            Engine.RunFor(0.5f);
            // The scene is loaded only if it is not current yet, then up to 100 frames run until
            // the load callback sets done; the NotNull check catches a load that did not finish.
            if (scenes.GetCurScene<BlastBallScene>() == null)
            {
                bool done = false;
                scenes.LoadScene(SceneType.BlastBallScene, () => done = true);
                for (int i = 0; i < 100 && !done; i++)
                    Engine.RunFrame();
            }
            Assert.NotNull(scenes.GetCurScene<BlastBallScene>());
            var manager = GlobalMonoSingleton<BlastBallGameManager>.Instance;
            // Clearing before StartGame removes balls and coins left by an earlier test in this
            // process, so the counts below start from this round.
            manager.ClearAllObjects();
            manager.StartGame();
            return manager;
        }

        [Fact]
        public void ShotDownBallSplitsInTwoOfTheLevelBelowAndALandingAddsToWhatABallNeeds()
        {
            BlastBallGameManager manager = EnterBlastBall();
            Transform balls = manager.GetBallRoot();
            // Runs up to 60 frames until the round has spawned its first ball.
            for (int i = 0; i < 60 && manager.ballManager.ballCount == 0; i++)
                Engine.RunFrame();
            BallControler ball = balls.GetChild(0).GetComponent<BallControler>();
            ball.SetBallLv(3);
            // Both scores are set to 20 so the split and landing values below follow from this
            // number alone.
            ball.originalScore = ball.score = 20;
            int before = manager.ballManager.ballCount;

            // 5 damage takes the score from 20 to 15; the ball survives and the count is
            // unchanged.
            Assert.True(ball.TakeDamage(5));
            Assert.Equal(15, ball.score);
            Assert.Equal(before, manager.ballManager.ballCount);

            // 100 damage shoots it down; further damage returns false because the ball is gone.
            Assert.True(ball.TakeDamage(100));
            Assert.False(ball.TakeDamage(1));
            // One ball removed and two added gives one more than before.
            Assert.Equal(before + 1, manager.ballManager.ballCount);
            // Skipping the before - 1 other balls that were already there leaves the two newest
            // children, which must be the halves.
            var halves = balls.Cast<Transform>().Select(t => t.GetComponent<BallControler>()).Where(b => b != ball).Skip(before - 1).ToList();
            Assert.Equal(2, halves.Count);
            Assert.All(halves, b => Assert.Equal(2, b.ballLv));
            // Each half is one level lower (3 to 2) and gets half the score: 20 / 2 = 10.
            Assert.All(halves, b => Assert.Equal(10, b.score));
            // The halves fly apart at equal speeds in opposite directions.
            Assert.Equal(-halves[0].xSpeed, halves[1].xSpeed);
            Assert.Equal(1, manager.GetCoinRoot().childCount);

            // A half falling onto the ground line comes back up needing a tenth of its first score more.
            BallControler half = halves[0];
            // The half is put one unit above the point where its bottom touches the ground line,
            // falling at 600, so it lands within the next two frames.
            float ground = Singleton<PlayerData>.Instance.blastBallData.bottomPos;
            half.transform.localPosition = new Vector3(0, ground + half.ballRadius + 1, 0);
            half.ySpeed = -600;
            half.StartParabola();
            Engine.RunFrame();
            Engine.RunFrame();
            // A landing adds a tenth of the half's first score: 10 + 10 / 10 = 11, and the ball
            // bounces back upward.
            Assert.Equal(11, half.score);
            Assert.True(half.ySpeed > 0);
        }

        // ------------------------------------------------------------------ forced update

        [Fact]
        public void NeededUpdateIsDownloadedCheckedAndHandedToTheInstaller()
        {
            // Known bytes so the downloaded file can be compared exactly.
            byte[] apk = Encoding.UTF8.GetBytes("new app");
            var server = new StandInServer(0, 0);
            string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "garden-1.0.1.apk");
            File.WriteAllBytes(file, apk);
            Program.ServeApk(server, file); // the server's --apk option
            using (var game = new GameSession(server))
            {
                // The update dialog appears before the login screen; confirming it starts the
                // download.
                game.WaitFor("MessageBoxUI", 30f);
                game.Do("click ok_btn");
                string saved = Path.Combine(game.DataPath, "ApkForceUpdate", "garden-1.0.1.apk");
                // Polls for the file for up to 20 one-second waits.
                for (int i = 0; i < 20 && !File.Exists(saved); i++)
                    game.Wait(1f);
                Assert.Equal(apk, File.ReadAllBytes(saved));
                // The client hands the saved path to the installer helper, which logs it.
                Assert.Contains("[APKInstallHelper]InstallAPK path : " + saved, game.Output);
                // The server must have been asked for the file under Res/ with its own name.
                Assert.Contains("Res/garden-1.0.1.apk", server.HttpPaths);
                // A needed update stops the game from going on to the login.
                Assert.DoesNotContain("LoginScene", game.Screen());
            }
        }

        // ------------------------------------------------------------------ platform services

        [Fact]
        public void GoingToTheBackgroundSchedulesTheComeBackAndGrassPushesAndComingBackCancelsThem()
        {
            // Config, language and notification model are loaded first because the notification
            // texts come from them.
            ConfigManager.Init();
            LanguageModel.LoadLanguage(LanguageType.ZW, true);
            LocalNotificationModel.Init();
            var go = new GameObject("AppDetech");
            var detech = go.AddComponent<AppDetech>();
            // Console output is captured to read the notification log, and restored in finally.
            TextWriter stdout = Console.Out;
            var console = new StringWriter();
            Console.SetOut(console);
            try
            {
                // Pausing schedules notification 1 (come back, after three days) and notification
                // 2 (grass full).
                detech.OnApplicationPause(true);
                var comeBack = LocalNotification.Scheduled.Single(n => n.id == 1);
                Assert.Equal(TimeSpan.FromDays(3), comeBack.delay);
                Assert.Equal("Garden news", comeBack.title);
                Assert.Equal("Your sprites miss you. Come back to the garden!", comeBack.body);
                var grass = LocalNotification.Scheduled.Single(n => n.id == 2);
                // The grass delay is ten minutes per missing unit up to 30; with 12 units it is
                // (30 - 12) * 10 = 180 minutes.
                Assert.Equal(TimeSpan.FromMinutes((30 - Singleton<PlayerData>.Instance.grass.count) * 10), grass.delay);
                Assert.Equal("The grass is full: come and collect your money.", grass.body);

                // Resuming cancels both scheduled notifications.
                detech.OnApplicationPause(false);
                Assert.DoesNotContain(LocalNotification.Scheduled, n => n.id == 1 || n.id == 2);
                // The plugin's stand-in writes each one to the console.
                Assert.Contains("[LocalNotification] schedule 1 in 3.00:00:00: Garden news: Your sprites miss you. Come back to the garden!", console.ToString());
                Assert.Contains("[LocalNotification] cancel 2", console.ToString());
            }
            finally
            {
                Console.SetOut(stdout);
                UnityEngine.Object.DestroyImmediate(go);
            }
        }

        [Fact]
        public void NetworkTimeIsTheTimeServersAndGoesOnWithTheGame()
        {
            // The default proxy is saved so it can be restored for the rest of the process.
            IWebProxy proxy = HttpClient.DefaultProxy;
            using (var server = new StandInServer(0, 0))
            {
                // The server reports this fixed clock, so the expected network time is known.
                var clock = new DateTime(2020, 5, 17, 8, 30, 0);
                server.Now = () => clock;
                // HttpClient traffic goes through the server's HTTP port, so the time request
                // reaches it.
                HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.HttpPort);
                try
                {
                    var time = GlobalMonoSingleton<TimeManager>.Instance;
                    string err = null;
                    bool done = false;
                    time.SnapshotTime(e => { err = e; done = true; });
                    // Up to 300 rounds of 10 ms sleep and one frame wait for the callback, about
                    // three seconds.
                    for (int i = 0; i < 300 && !done; i++)
                    {
                        Thread.Sleep(10);
                        Engine.RunFrame();
                    }
                    Assert.True(done);
                    // An empty or null error means the time was read; the error text is shown if
                    // not.
                    Assert.True(string.IsNullOrEmpty(err), err);
                    long start = time.GetCurNetTimestamp();
                    // The network time may run up to 1000 ms past the server's clock.
                    Assert.InRange(start - TimeUtil.DateTime2Timestamp(clock), 0, 1000);
                    Engine.RunFor(2f);
                    // Two seconds of game time must advance network time by 2000 ms, within 10 ms
                    // either way.
                    Assert.InRange(time.GetCurNetTimestamp() - start, 1990, 2010);
                }
                finally
                {
                    HttpClient.DefaultProxy = proxy;
                }
            }
        }
    }
}
