/*
 * Drives the game client end to end through GameSession against a StandInServer. The server's
 * Replies table maps a request class's short name to a handler that fills in the reply object.
 * Each test builds a server from ServerWithRole or one of its variants and adds handlers for the
 * feature under test. Only then does it call Play, because login and the first scene requests
 * happen inside Play. Play logs in and passes the session to the steps, which click controls by
 * name. The steps then check the requests in server.Received, the text of game.Screen() and the
 * host log in game.Output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSProto;
using GameServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Plant and sprite research, map travel, the postcard album, and sharing and saving a
    /// postcard, played through the start: the stand-in server is told the replies a real server
    /// would give (a role to play, a basket of flowers, a travel note), the player logs in and
    /// reaches the jobs from the garden.
    /// </summary>
    public class ResearchTests
    {
        /// <summary>
        /// These item ids are shared by the reply handlers and the request asserts, so expected
        /// fill orders can be read in these names.
        /// </summary>
        private const int Rose = 1500001, Tulip = 1500002, Daisy = 1500003;

        /// <summary>A server where account "abc123" has a role at gardener level 10, signed in today.</summary>
        private static StandInServer ServerWithRole(Proto_RoleStatus status = Proto_RoleStatus.Travel)
        {
            var server = new StandInServer(0, 0);
            // Keys are short class names without the CSProto namespace. Each handler gets the
            // request as q and the reply already created for it as r, hence the casts.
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
                ret.GuideInfo = -1;
                // The refresh handler below returns the same status, so later refreshes keep the
                // role in the state it logged in with. ServerWithTrip passes MapTravel here.
                ret.Status = status;
                ret.OutDoorData.SignOption = Proto_SignState.Signed;
            };
            server.Replies["C2S_Msg_RefreshOutDoorLogic_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_RefreshOutDoorLogic_Ret)r;
                ret.Status = status;
                ret.SignState = Proto_SignState.Signed;
                ret.money = 1000;
                ret.Ticket = 5;
            };
            return server;
        }

        /// <summary>
        /// Reads the arguments as gid and count pairs: Goods(Rose, 30, Tulip, 12) gives two items.
        /// A trailing unpaired value is dropped, because the loop needs both i and i + 1 in range.
        /// </summary>
        private static List<Proto_GoodsItem> Goods(params int[] gidCount)
        {
            var list = new List<Proto_GoodsItem>();
            for (int i = 0; i + 1 < gidCount.Length; i += 2)
                list.Add(new Proto_GoodsItem { Gid = gidCount[i], Count = gidCount[i + 1] });
            return list;
        }

        /// <summary>
        /// Logs in, goes to the garden (and on to the album), then plays the steps; the host's
        /// output of a failed session is kept in the temporary folder under the test's name.
        /// </summary>
        private static void Play(StandInServer server, bool album, Action<GameSession> steps, [System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            // The session is disposed on every exit, after the log below has been written on
            // failure.
            using (var game = new GameSession(server))
            {
                try
                {
                    // The waits allow first for the client to start and then for the login round
                    // trip. The login handler never reads q and always succeeds, whatever is
                    // typed.
                    game.WaitFor("LoginScene", 30f);
                    game.Wait(3f);
                    game.Do("input account abc123");
                    game.Do("input password secret1");
                    game.Do("click confirm_btn");
                    game.WaitFor("OutdoorScene", 60f);
                    // The album path goes through research, then collection, then PhotoScene, and
                    // selects the first tab, so album tests start with that tab's postcards on
                    // screen.
                    if (album)
                    {
                        game.Do("click research_btn");
                        game.WaitFor("PlantResearchUI");
                        game.Do("click collection_btn");
                        game.WaitFor("PhotoScene");
                        game.Wait(1f);
                        game.Do("click 1tab_btn");
                    }
                    steps(game);
                }
                catch (Exception)
                {
                    // CallerMemberName fills name with the calling test method, so each test gets
                    // its own log file. The bare throw then rethrows the original exception so the
                    // failure is still reported.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".log"), game.Output);
                    throw;
                }
            }
        }

        private static int Count<T>(StandInServer server)
        {
            // Counts the requests of type T received so far, including subclasses of T.
            return server.Received.Count(m => m is T);
        }

        [Fact]
        public void PlantResearchStartsWithFourFlowersAndAMachineTakesATaskAndFinishesWithARewardAndAPostcard()
        {
            var server = ServerWithRole();
            // Roses 30, tulips 12 and daisies 8 are enough for four slots of 10.
            server.Replies["C2S_Msg_GetAllFlower_Req"] = (q, r) =>
                ((S2C_Msg_GetAllFlower_Ret)r).GoodsList = Goods(Rose, 30, Tulip, 12, Daisy, 8);
            server.Replies["C2S_Msg_StartResearchFlower_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_StartResearchFlower_Ret)r;
                // The tool is echoed from the request so the client shows the one chosen. Rose is
                // the flower the help task later asks for.
                ret.LeftTime = ret.TotalTime = TimeSpan.FromMinutes(10);
                ret.Tools = ((C2S_Msg_StartResearchFlower_Req)q).ResearchTools;
                ret.RequstFlowerGids = new List<int> { Rose };
            };
            server.Replies["C2S_Msg_SpeedUpFr_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_SpeedUpFr_Ret)r;
                ret.FlowerGids = new List<int> { Rose };
                ret.LeftTime = TimeSpan.FromMinutes(5);
                ret.NextRequstLeftTime = TimeSpan.FromMinutes(10);
            };
            Play(server, false, game =>
            {
                game.Do("click research_btn");
                game.WaitFor("PlantResearchUI");
                game.Wait(1f);
                game.Do("click autoput_btn");
                // The fullest piles go first, at most 10 a slot: 10 roses twice, 10 tulips, 10 roses.
                game.Do("click start_research_btn");
                game.WaitFor("StudyToolUI");
                Assert.Contains("Magnifier", game.Screen());
                game.Do("click 1_p_item/commit_btn");
                game.Do("click start_research_btn");
                game.Wait(1f);
                var start = server.Received.OfType<C2S_Msg_StartResearchFlower_Req>().Single();
                // Trace with piles of 30, 12 and 8: roses go 30 to 20, then 20 to 10. Tulips at 12
                // then beat roses at 10 and drop to 2. Roses at 10 then beat daisies at 8, so
                // daisies are never used.
                Assert.Equal(new[] { Rose, Rose, Tulip, Rose }, start.Flowers.Select(f => f.Gid));
                Assert.Equal(new[] { 10, 10, 10, 10 }, start.Flowers.Select(f => f.Count));
                // The committed tool is sent as value 1, which the start handler echoes back.
                Assert.Equal(1, (int)start.ResearchTools);

                string screen = game.Screen();
                Assert.Contains("processing", screen);
                Assert.Contains("task_btn", screen);
                game.Do("click task_btn");
                game.WaitFor("StudyTaskUI");
                game.Do("click accept_btn");
                game.Wait(1f);
                // Accepting the task sends a single speed-up request, which the handler above
                // answers with five minutes left.
                Assert.Equal(1, Count<C2S_Msg_SpeedUpFr_Req>(server));

                // Pushed as a line of the server's console.
                Program.Command(server, "push S2C_Msg_FlowerResearchFinish_Notify {\"Money\": 100, \"postcard\": {\"Uid\": 7, \"Type\": \"Plant\", \"plotIdx\": 3}}");
                // The completion window opens from the pushed notify, and opening it and then
                // turning the card over reaches the postcard detail.
                game.WaitFor("PlantStudyCompleteUI");
                game.Do("click open_btn");
                game.Wait(2f);
                game.Do("click rev_btn");
                game.WaitFor("PhotoDetailUI");
            });
        }

        [Fact]
        public void ResearchWithFewerThanFourFlowersDoesNotStart()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetAllFlower_Req"] = (q, r) =>
                ((S2C_Msg_GetAllFlower_Ret)r).GoodsList = Goods(Rose, 5, Tulip, 6, Daisy, 7);
            Play(server, false, game =>
            {
                game.Do("click research_btn");
                game.WaitFor("PlantResearchUI");
                game.Wait(1f);
                game.Do("click autoput_btn");
                game.Do("click start_research_btn");
                // WaitFor returns the screen text once the warning appears. The check is made in
                // the client, so the tool picker never opens and no start request reaches the
                // server.
                string screen = game.WaitFor("Fill all four flower slots first.");
                Assert.DoesNotContain("StudyToolUI", screen);
                Assert.Equal(0, Count<C2S_Msg_StartResearchFlower_Req>(server));
            });
        }

        private const int Spark = 1600001, Glow = 1600002, Dew = 1600003;

        [Fact]
        public void SpriteResearchStartsFromTheSpriteHouseSpeedsUpAndFinishesWithAReward()
        {
            var server = ServerWithRole();
            // This flag is shared by the handlers. The info reply reports no research until the
            // start handler sets it, so the sprite window first shows an idle study and later the
            // one started.
            bool researching = false;
            server.Replies["C2S_Msg_GetSpriteSceneBaseInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSpriteSceneBaseInfo_Ret)r).SpriteTrainerLv = 3;
            server.Replies["C2S_Msg_GetAllSpriteEnegy_Req"] = (q, r) =>
                ((S2C_Msg_GetAllSpriteEnegy_Ret)r).GoodsList = Goods(Spark, 31, Glow, 12, Dew, 8);
            server.Replies["C2S_Msg_GetSpriteResearchInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetSpriteResearchInfo_Ret)r;
                ret.bResearching = researching;
                if (!researching)
                    return;
                // Four slots of 10, in the order the start request sends them.
                ret.SpEnergyList = Goods(Spark, 10, Spark, 10, Glow, 10, Spark, 10);
                ret.LeftTime = ret.TotalTime = TimeSpan.FromMinutes(10);
                ret.RequstSpriteEnergyGids = new List<int> { Spark };
                ret.NextRequstLeftTime = TimeSpan.FromMinutes(10);
                // This is the same tool value that the start request commits.
                ret.Tool = (Proto_SpriteComputeType)1;
            };
            server.Replies["C2S_Msg_StartResearchSpriteEnegy_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_StartResearchSpriteEnegy_Ret)r;
                ret.LeftTime = ret.TotalTime = TimeSpan.FromMinutes(10);
                ret.Tools = ((C2S_Msg_StartResearchSpriteEnegy_Req)q).ReaSearchTool;
                ret.RequstSpEnergyGids = new List<int> { Spark };
                researching = true;
            };
            server.Replies["C2S_Msg_SpeedUpSp_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_SpeedUpSp_Ret)r;
                ret.RequstGids = new List<int> { Spark };
                ret.LeftTime = TimeSpan.FromMinutes(5);
                ret.NextRequstLeftTime = TimeSpan.FromMinutes(10);
            };
            Play(server, false, game =>
            {
                game.Do("click sp_compound_scene_btn");
                game.WaitFor("SpriteCompoundScene");
                game.Wait(1f);
                game.Do("click study_btn");
                game.WaitFor("SpriteStudyUI");
                game.Wait(1f);
                game.Do("click studyexplain_btn");
                game.WaitFor("SpriteStudyDetailUI");
                // The close button is named by its window, since more than one window on screen
                // has a close_btn.
                game.Do("click SpriteStudyDetailUI/close_btn");
                Assert.DoesNotContain("SpriteStudyDetailUI", game.Screen());
                game.Do("click self_motion_study_btn");
                game.Do("click startstudy_btn");
                game.WaitFor("StudyToolUI");
                Assert.Contains("Energy meter", game.Screen());
                game.Do("click 1_p_item/commit_btn");
                game.Do("click startstudy_btn");
                game.Wait(1f);
                var start = server.Received.OfType<C2S_Msg_StartResearchSpriteEnegy_Req>().Single();
                // Trace with piles of 31, 12 and 8: sparks go 31 to 21, then 21 to 11. Glow at 12
                // then beats sparks at 11 and drops to 2. Sparks at 11 then drop to 1, and dew is
                // never used.
                Assert.Equal(new[] { Spark, Spark, Glow, Spark }, start.SpEnegy.Select(e => e.Gid));
                Assert.Equal(1, (int)start.ReaSearchTool);

                // One spark is left after the filling (31 less 3 x 10), enough for the task; looking at
                // the task twice leaves it there, so the accept button is not masked either time.
                game.WaitFor("speedUp_btn");
                game.Do("click speedUp_btn");
                string task = game.WaitFor("StudyTaskUI");
                // Only the text after the window's own name is searched, so a mask elsewhere on
                // screen does not count.
                Assert.DoesNotContain("mask", task.Substring(task.IndexOf("StudyTaskUI")));
                game.Do("click StudyTaskUI/close_btn");
                game.Do("click speedUp_btn");
                task = game.WaitFor("StudyTaskUI");
                Assert.DoesNotContain("mask", task.Substring(task.IndexOf("StudyTaskUI")));
                game.Do("click accept_btn");
                game.Wait(1f);
                // Viewing the task twice and accepting once sends one request.
                Assert.Equal(1, Count<C2S_Msg_SpeedUpSp_Req>(server));

                // This notify is pushed as a typed message and opens the same completion window as
                // plant research.
                server.Push(new S2C_Msg_SpriteReserchFinish_Notify
                {
                    Money = 80,
                    postcard = new Proto_PostcardItem { Uid = 8, Type = Proto_PostcardType.Sprite, plotIdx = 2 },
                });
                game.WaitFor("PlantStudyCompleteUI");
                game.Do("click open_btn");
                game.Wait(2f);
                game.Do("click rev_btn");
                game.WaitFor("PhotoDetailUI");
            });
        }

        /// <summary>
        /// A server holding one trip of role "Mia" (to the forest unless a map is named): a text
        /// event, then a choice not yet answered. Answering it adds a prize and the end of the trip
        /// with a postcard; a second answer is echoed with nothing new, as the trip has moved on.
        /// </summary>
        private static StandInServer ServerWithTrip(Proto_MapTravelType map = Proto_MapTravelType.Forest)
        {
            var server = ServerWithRole(Proto_RoleStatus.MapTravel);
            // Start is thirty minutes back, so both events, at 5 and 10 minutes, are already past
            // and shown at once.
            DateTime start = DateTime.UtcNow.AddMinutes(-30);
            var events = new List<Proto_MapTravelEvent>
            {
                new Proto_MapTravelEvent { Event = Proto_MapTravelEventType.Text, Time = start.AddMinutes(5) },
                new Proto_MapTravelEvent { Event = Proto_MapTravelEventType.Option, Time = start.AddMinutes(10) },
            };
            server.Replies["C2S_Msg_GetMapTravelNote_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetMapTravelNote_Ret)r;
                ret.TravelMap = map;
                ret.Index = 1;
                ret.StartTime = start;
                ret.CurrentTime = DateTime.UtcNow;
                // Both handlers share events, so reads and changes are made under one lock. The
                // reply gets a copy rather than the live list.
                lock (events)
                    ret.EventList = new List<Proto_MapTravelEvent>(events);
            };
            server.Replies["C2S_Msg_AnswerOptionEvent_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_AnswerOptionEvent_Ret)r;
                lock (events)
                {
                    // A non-zero answer means the choice is already taken. The reply is then left
                    // as created, with no new events.
                    if (events[1].answer != 0)
                        return;
                    events[1].answer = ((C2S_Msg_AnswerOptionEvent_Req)q).answer;
                    ret.Event = new List<Proto_MapTravelEvent>
                    {
                        new Proto_MapTravelEvent { Event = Proto_MapTravelEventType.Gift, Money = 50, Time = DateTime.UtcNow.AddSeconds(-1) },
                        new Proto_MapTravelEvent { Event = Proto_MapTravelEventType.EndEvent, bPostcard = true, Time = DateTime.UtcNow.AddSeconds(-1) },
                    };
                    // Appended so that later note requests include the outcome of the answer.
                    events.AddRange(ret.Event);
                }
            };
            return server;
        }

        [Fact]
        public void MapTravelShowsTheNoteAsksTheChoiceAndEndsWithThePrizeAndAPostcard()
        {
            var server = ServerWithTrip();
            Play(server, false, game =>
            {
                game.WaitFor("map_tt_btn");
                game.Do("click map_tt_btn");
                // The note shows one line for the departure, one for the text event and one for
                // the choice, each naming the role.
                string screen = game.WaitFor("Mia came to a fork in the path.");
                Assert.Contains("Mia set off into the forest.", screen);
                Assert.Contains("Mia walked along a quiet stream.", screen);
                Assert.Contains("Mia came to a fork in the path.", screen);
                Assert.Contains("MapTTSelectEventUI", screen);
                game.Do("click select_a_btn");
                screen = game.WaitFor("Mia came home with a postcard.");
                Assert.Contains("Mia took the left path by the river.", screen);
                // select_a_btn sends answer 1.
                Assert.Equal(1, (int)server.Received.OfType<C2S_Msg_AnswerOptionEvent_Req>().Single().answer);

                // Ending the trip shows the prize window, and its ok button leads to the postcard
                // from the end event.
                game.Do("click end_travel_btn");
                game.WaitFor("MapTTPrizeUI");
                game.Do("click ok_btn");
                game.WaitFor("PhotoDetailUI");
                game.Wait(1f);
                // A single finish request is sent, after which the travel window is gone.
                Assert.Equal(1, Count<C2S_Msg_FinishMapTravel_Req>(server));
                Assert.DoesNotContain("MapTTUI", game.Screen());
            });
        }

        [Fact]
        public void AGrasslandTripShowsTheGrasslandNote()
        {
            // Only the map in the note differs, and the texts follow it.
            Play(ServerWithTrip(Proto_MapTravelType.Grassland), false, game =>
            {
                game.WaitFor("map_tt_btn");
                game.Do("click map_tt_btn");
                string screen = game.WaitFor("Mia came to a lonely hill.");
                Assert.Contains("Mia set off across the grassland.", screen);
            });
        }

        [Fact]
        public void ATravelChoiceAnsweredTwiceKeepsTheFirstAnswer()
        {
            var server = ServerWithTrip();
            Play(server, false, game =>
            {
                game.WaitFor("map_tt_btn");
                game.Do("click map_tt_btn");
                game.WaitFor("MapTTSelectEventUI");
                // Picks option a through the item inside the choice list, which sends answer 1.
                game.Do("click 2_p_Select_p_item/select_a");
                game.WaitFor("Mia came home with a postcard.");
                // The second answer does reach the server, as the assert below shows. The handler
                // keeps the first answer and adds nothing, so the right path never appears.
                game.Do("click select_b_btn");
                game.Wait(2f);
                Assert.Equal(new short[] { 1, 2 }, server.Received.OfType<C2S_Msg_AnswerOptionEvent_Req>().Select(a => a.answer));
                string screen = game.Screen();
                Assert.Contains("Mia took the left path", screen);
                Assert.DoesNotContain("Mia took the right path", screen);
            });
        }

        /// <summary>A server whose album holds one postcard of each kind but plot; uids 5 to 9.</summary>
        private static StandInServer ServerWithAlbum()
        {
            var server = ServerWithRole();
            var cards = new List<Proto_PostcardItem>
            {
                new Proto_PostcardItem { Uid = 5, Type = Proto_PostcardType.Normal, Theme = 1, layers = new List<int> { 1, 2 } },
                new Proto_PostcardItem { Uid = 6, Type = Proto_PostcardType.Area, Theme = 2 },
                new Proto_PostcardItem { Uid = 7, Type = Proto_PostcardType.Plant, plotIdx = 3 },
                new Proto_PostcardItem { Uid = 8, Type = Proto_PostcardType.Sprite, plotIdx = 2 },
                new Proto_PostcardItem { Uid = 9, Type = Proto_PostcardType.MapTravel, Theme = 1, plotIdx = 1 },
            };
            // A copy is returned under the lock shared with the remove handler, so later gets
            // reflect deletions.
            server.Replies["C2S_Msg_GetPostcard_Req"] = (q, r) =>
            {
                lock (cards)
                    ((S2C_Msg_GetPostcard_Ret)r).Postcard = new List<Proto_PostcardItem>(cards);
            };
            // Removes by uid and leaves the reply as created.
            server.Replies["C2S_Msg_RemovePostcard_Req"] = (q, r) =>
            {
                lock (cards)
                    cards.RemoveAll(c => c.Uid == ((C2S_Msg_RemovePostcard_Req)q).PostcardUID);
            };
            return server;
        }

        [Fact]
        public void AlbumShowsEachTabAndOpensAPostcardByItsSecondTouch()
        {
            Play(ServerWithAlbum(), true, game =>
            {
                // Item names carry the postcard uid, as the asserts pair them: 0_p_5_p_photo_item
                // is card 5, the Normal one on tab 1.
                Assert.Contains("0_p_5_p_photo_item", game.Screen());
                // Tabs 1 to 6 hold, in turn, Normal 5, Area 6, none of this set, Plant 7, Sprite 8
                // and MapTravel 9. Each tab shows only its own card.
                game.Do("click 2tab_btn");
                string screen = game.Screen();
                Assert.Contains("0_p_6_p_photo_item", screen);
                Assert.DoesNotContain("0_p_5_p_photo_item", screen);
                game.Do("click 3tab_btn");
                Assert.DoesNotContain("0_p_6_p_photo_item", game.Screen());
                game.Do("click 4tab_btn");
                Assert.Contains("0_p_7_p_photo_item", game.Screen());
                game.Do("click 5tab_btn");
                screen = game.Screen();
                Assert.Contains("0_p_8_p_photo_item", screen);
                Assert.DoesNotContain("0_p_7_p_photo_item", screen);
                game.Do("click 6tab_btn");
                Assert.Contains("0_p_9_p_photo_item", game.Screen());
                game.Do("click 1tab_btn");
                // The first touch only selects the card; the second opens its detail.
                game.Do("click 0_p_5_p_photo_item");
                Assert.DoesNotContain("PhotoDetailUI", game.Screen());
                game.Do("click 0_p_5_p_photo_item");
                game.WaitFor("PhotoDetailUI");
            });
        }

        [Fact]
        public void DeletingTheLastPostcardOfATabLeavesItEmpty()
        {
            var server = ServerWithAlbum();
            Play(server, true, game =>
            {
                // With nothing selected, delete does nothing, not even a confirm box.
                game.Do("click delete_btn");
                Assert.DoesNotContain("MessageBoxUI", game.Screen());
                game.Do("click 0_p_5_p_photo_item");
                game.Do("click delete_btn");
                game.WaitFor("Delete it?");
                game.Do("click ok_btn");
                game.Wait(1f);
                // Exactly one remove request is sent, for uid 5.
                Assert.Equal(5L, server.Received.OfType<C2S_Msg_RemovePostcard_Req>().Single().PostcardUID);
                string screen = game.Screen();
                Assert.DoesNotContain("0_p_5_p_photo_item", screen);
                // Tab 1 held only card 5, so it is now shown empty, while tab 2 still holds card
                // 6.
                Assert.Contains("inactive", screen);
                game.Do("click 2tab_btn");
                Assert.Contains("0_p_6_p_photo_item", game.Screen());
            });
        }

        [Fact]
        public void APostcardIsSharedForItsRewardSavedToTheAlbumAndShownFullScreen()
        {
            var server = ServerWithAlbum();
            // bHaveAward makes the client show the reward message after sharing.
            server.Replies["C2S_Msg_ShareMsg_Req"] = (q, r) => ((S2C_Msg_ShareMsg_Ret)r).bHaveAward = true;
            string album = "/storage/emulated/0/DCIM/Camera";
            // Photos already in the folder are noted first, so only the file this test saves is
            // checked and deleted. A missing folder counts as empty.
            var before = System.IO.Directory.Exists(album) ? System.IO.Directory.GetFiles(album, "photo*.png") : new string[0];
            Play(server, true, game =>
            {
                game.Do("click 0_p_5_p_photo_item");
                game.Do("click 0_p_5_p_photo_item");
                game.WaitFor("PhotoDetailUI");
                game.Wait(1f);

                game.Do("click share_btn");
                string screen = game.WaitFor("You got the share reward.");
                Assert.Contains("Shared!", screen);
                // The share call is written to the host log, which game.Output exposes.
                Assert.Contains("[PixelplanShare] doShare My garden postcard", game.Output);
                Assert.Equal(1, Count<C2S_Msg_ShareMsg_Req>(server));
                game.Do("click ok_btn");

                game.Do("click save_btn");
                game.WaitFor("Saved to the album.");
                var saved = System.IO.Directory.GetFiles(album, "photo*.png").Except(before).ToList();
                try
                {
                    // Assert.Single fails if the save made no file or more than one. The file's
                    // first four bytes must match the PNG signature.
                    byte[] png = System.IO.File.ReadAllBytes(Assert.Single(saved));
                    Assert.Equal(new byte[] { 137, 80, 78, 71 }, png.Take(4));
                }
                finally
                {
                    // Saved files are deleted even when the checks fail, so the next run starts
                    // from the same folder contents.
                    saved.ForEach(System.IO.File.Delete);
                }
                game.Do("click ok_btn");

                // The full-screen view closes when its background is touched.
                game.Do("click size_btn");
                game.WaitFor("PostcardFullScreenUI");
                game.Do("click bg");
                Assert.DoesNotContain("PostcardFullScreenUI", game.Screen());
            });
        }
    }
}
