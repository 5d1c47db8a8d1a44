/*
 * Plays the garden scene end to end: a GameSession drives the client against a StandInServer whose
 * Replies callbacks, keyed by request type name, fill each reply in place. Each check then reads
 * the printed screen or the requests collected in server.Received. Garden and Refresh install the
 * base replies, and a case overrides an entry by assigning its key again. All replies must be set
 * before EnterGarden plays the login. The last group loads the scene directly in this process and
 * shares the PlayerData, WindowManager and NetManager singletons, so each such case clears what it
 * added and closes windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;
using ZENRIREN.Network;

namespace Game.Tests
{
    /// <summary>
    /// The garden (OutdoorScene): planting, growth, fertilising and harvest, wild flowers, the elf,
    /// the event feed, the periodic refresh and the way out to the other screens, played through the
    /// start: a new player registers, logs in and makes a role in the guide, and the stand-in server
    /// is told the replies a real server would give. Then the rules they rest on, in this process.
    /// </summary>
    public class OutdoorTests
    {
        /// <summary>
        /// Written into the role's GuideInfo; 0x1FF has the low nine bits set, which Garden's
        /// summary reads as no guide left to show.
        /// </summary>
        private const int AllGuides = 0x1FF;
        /// <summary>
        /// Plant kinds as the replies use them: added to 900000 for a plant gid and to 1500000 for
        /// a harvested goods gid.
        /// </summary>
        private const int Daisy = 1, Tulip = 2;

        // ------------------------------------------------------------------ helpers

        /// <summary>
        /// A server whose new role has 500 coins, a garden by day with the given wild flowers
        /// (index, lucky) and no guide left to show.
        /// </summary>
        private static StandInServer Garden(params (int index, bool luck)[] grass)
        {
            var server = new StandInServer(0, 0);
            // The callback gets the request q and a reply r already made, so it only casts r to
            // the concrete reply type and sets fields on it.
            server.Replies["C2S_Msg_GetRoleBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetRoleBaseInfo_Ret)r;
                ret.Money = 500;
                ret.Ticket = 5;
                ret.GuideInfo = AllGuides;
                // A level 1 gardener with 30 experience, which the harvest case later sees become
                // 60 of 100 after GatherPlant's reply.
                ret.OutDoorData.GardernLv = 1;
                ret.OutDoorData.GardExp = 30;
                ret.OutDoorData.bDaytime = true;
                ret.OutDoorData.WangCount = 3;
                ret.OutDoorData.SignOption = Proto_SignState.Signed;
                // Each tuple becomes one grass item at that plot index, lucky or not; Garden()
                // with no arguments gives an empty list.
                ret.OutDoorData.GrassData = grass.Select(g => new Proto_GrassItem(g.index, g.luck)).ToList();
            };
            // A plain refresh reply is installed too, so cases that don't call Refresh still get
            // coins, tickets and daytime.
            Refresh(server, r => { });
            return server;
        }

        /// <summary>The outdoor refresh reply: the role's 500 coins by day, then what fill sets.</summary>
        private static void Refresh(StandInServer server, Action<S2C_Msg_RefreshOutDoorLogic_Ret> fill)
        {
            // Replaces any earlier refresh reply; fill runs after the defaults, so its values win,
            // e.g. the feed case's r.money = 530 replaces 500.
            server.Replies["C2S_Msg_RefreshOutDoorLogic_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_RefreshOutDoorLogic_Ret)r;
                ret.money = 500;
                ret.Ticket = 5;
                ret.SignState = Proto_SignState.Signed;
                ret.OutDoorUpdateData.bDayTime = true;
                fill(ret);
            };
        }

        /// <summary>Registers, logs in, makes a role in the guide and waits in the garden.</summary>
        private static GameSession EnterGarden(StandInServer server)
        {
            var game = new GameSession(server);
            game.WaitFor("LoginScene", 30f);
            game.Do("input account abc123");
            game.Do("input password secret1");
            // Registration answers with a message box, which must be dismissed before confirm_btn
            // can be clicked.
            game.Do("click register_btn");
            game.WaitFor("Register succ", 10f);
            game.Do("click MessageBoxUI/ok_btn");
            game.Do("click confirm_btn");
            game.WaitFor("GuideScene", 10f);
            game.Do("click page1");
            game.WaitFor("RenameUI", 20f);
            game.Do("input name_input Rosa");
            game.Do("click RenameUI/ok_btn");
            // The guide's last page takes a tap once the role is made.
            for (int i = 0; i < 40 && !game.Screen().Contains("OutdoorScene"); i++)
            {
                // At most 40 taps half a second apart, about 20 game seconds, stopping as soon as
                // OutdoorScene shows; if it never does, the WaitFor below fails the run.
                game.Do("click page1");
                game.Wait(0.5f);
            }
            game.WaitFor("OutdoorScene", 10f);
            game.Wait(1f);
            return game;
        }

        /// <summary>
        /// A seed plot three minutes long with leftSeconds to go; e.g. Plant(2, Tulip, 2) has gid
        /// 900002 and is due to ripen two seconds later.
        /// </summary>
        private static Proto_PlantItem Plant(int index, int kind, int leftSeconds)
        {
            return new Proto_PlantItem
            {
                gid = 900000 + kind,
                Status = Proto_PlantStatus.Seed,
                Lv = Proto_PlantLevel.Normal,
                Index = index,
                TotalTime = TimeSpan.FromMinutes(3),
                LeftTime = TimeSpan.FromSeconds(leftSeconds),
                DivList = new List<int> { 1, 2 },
            };
        }

        private static List<T> Sent<T>(StandInServer server)
        {
            // Every request of type T received so far, in Received's order; the cases use it both
            // to count requests and to read their fields.
            return server.Received.OfType<T>().ToList();
        }

        /// <summary>The lines of the active node at that path (a/b) and everything shown below it.</summary>
        private static string Node(string screen, string path)
        {
            // The path is matched against the tail of the ancestor stack, so "plant_root/1" finds
            // node 1 under a plant_root at any depth.
            string[] parts = path.Split('/');
            var stack = new List<string>();
            var found = new List<string>();
            int depth = -1;
            foreach (string line in screen.Split('\n'))
            {
                string text = line.TrimEnd('\r');
                // Blank lines and lines opening with ">" are not part of the tree and are skipped.
                if (text.Length == 0 || text.StartsWith(">"))
                    continue;
                // Two spaces a level: a line indented by four spaces has depth 2.
                int d = (text.Length - text.TrimStart(' ').Length) / 2;
                // Once the target is found, depth holds its level and each deeper line after it is
                // collected.
                if (depth >= 0)
                {
                    // The first line at the same or a shallower level ends the subtree, so only
                    // the first match is ever returned.
                    if (d <= depth)
                        break;
                    found.Add(text.Trim());
                    continue;
                }
                string name = text.Trim();
                // A node line may carry a label after " [", as in "name [Tulip]"; only the part
                // before it is the node's name.
                int cut = name.IndexOf(" [");
                if (cut >= 0)
                    name = name.Substring(0, cut);
                // Pops finished siblings and their children, so the stack holds this line's
                // ancestors, and then the line itself.
                while (stack.Count > d)
                    stack.RemoveAt(stack.Count - 1);
                stack.Add(name);
                // Matches when the last parts.Length names equal the path; e.g. a stack root,
                // plant_root, 1 matches "plant_root/1".
                if (stack.Count >= parts.Length && stack.Skip(stack.Count - parts.Length).SequenceEqual(parts))
                {
                    depth = d;
                    found.Add(text.Trim());
                }
            }
            // Lines come back trimmed, without indentation; with no match the result is an empty
            // string.
            return string.Join("\n", found);
        }

        /// <summary>The tab (TipsType) that the open tip shows.</summary>
        private static string TipsTab(string screen)
        {
            // Takes the first word of the second line, which is m_tabGroup's first child; if the
            // node is missing, Split gives one element and the index throws.
            return Node(screen, "TipsUI/m_tabGroup").Split('\n')[1].Split(' ')[0];
        }

        private static string Label(string screen, string path)
        {
            // Reads the text inside the first brackets on the node's own line; the pattern cannot
            // cross a newline, so a child's label is never taken. E.g. "num_lb [5]" gives "5"; no
            // label or no node gives null.
            Match m = Regex.Match(Node(screen, path), @"^[^\n\[]*\[([^\]]*)\]");
            return m.Success ? m.Groups[1].Value : null;
        }

        // ------------------------------------------------------------------ jobs

        [Fact]
        public void TwoPlotsAreSownGrowAreFertilisedAndHarvestedOneThenAll()
        {
            var server = Garden();
            // Five seeds and manures 2, 1 and 0, so the third manure button is masked and tapping
            // it must send nothing.
            server.Replies["C2S_Msg_GetGoodsCount_Req"] = (q, r) =>
                ((S2C_Msg_GetGoodsCount_Ret)r).Gid2Count = new Dictionary<int, int> { { (int)SmallItemType.Seed, 5 }, { (int)SmallItemType.Manure1, 2 }, { (int)SmallItemType.Manure2, 1 }, { (int)SmallItemType.Manure3, 0 } };
            // Plot 1 a daisy far from ripe, plot 2 a tulip ripe in two seconds.
            server.Replies["C2S_Msg_GrowPlant_Req"] = (q, r) =>
            {
                // Each plot gets its own plant: plot 1 is 121 seconds from ripe, plot 2 two
                // seconds.
                int index = ((C2S_Msg_GrowPlant_Req)q).PlantPosIndex;
                ((S2C_Msg_GrowPlant_Ret)r).Plant = index == 1 ? Plant(1, Daisy, 121) : Plant(2, Tulip, 2);
            };
            server.Replies["C2S_Msg_FertilizePlant_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_FertilizePlant_Ret)r;
                // Echoes the chosen manure gid and brings plot 1 down to two seconds left.
                ret.ManuneGid = ((C2S_Msg_FertilizePlant_Req)q).ManureGid;
                ret.PtItem = Plant(1, Daisy, 2);
            };
            server.Replies["C2S_Msg_GatherPlant_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GatherPlant_Ret)r;
                // A single harvest yields two tulips and sets the gardener to 60 experience at
                // level 1, shown later as "60 100".
                ret.Goods = new Proto_GoodsItem { Gid = 1500000 + Tulip, Count = 2 };
                ret.Lv = 1;
                ret.CurrentExp = 60;
            };
            server.Replies["C2S_Msg_CollectAllFlower_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_CollectAllFlower_Ret)r;
                ret.PtGoods = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 1500000 + Daisy, Count = 3 } };
                // Collect-all removes plot 1 and raises the gardener to level 2 with 10
                // experience.
                ret.RemovePlantIndex = new List<int> { 1 };
                ret.Lv = 2;
                ret.CurrentExp = 10;
            };
            using (var game = EnterGarden(server))
            {
                game.Do("click plant_btn");
                game.Wait(0.5f);
                // Opening the planting mode asks only for the seed count.
                Assert.Equal(new[] { (int)SmallItemType.Seed }, Sent<C2S_Msg_GetGoodsCount_Req>(server).Single().GidList);
                Assert.Equal("1", Label(game.Screen(), "gardener_level/lv"));

                foreach (int plot in new[] { 1, 2 })
                {
                    game.Do("click plant_root/" + plot);
                    // The shown seed count drops from 5 to 4 after the first sowing, while the
                    // goods reply still says 5.
                    Assert.Equal(plot == 1 ? "5" : "4", Label(game.Screen(), "PlantUI/num_lb"));
                    game.Do("click PlantUI/ok_btn");
                    game.Wait(0.5f);
                }
                // One GrowPlant request per plot, in the order the plots were sown.
                Assert.Equal(new[] { 1, 2 }, Sent<C2S_Msg_GrowPlant_Req>(server).Select(m => m.PlantPosIndex));
                string screen = game.Screen();
                Assert.Contains("plant_sp", Node(screen, "plant_root/1"));
                Assert.Contains("plant_sp", Node(screen, "plant_root/2"));
                Assert.DoesNotContain("plant_sp", Node(screen, "plant_root/3"));

                // Plot 1 is far from ripe: it can be fertilised, not collected.
                game.Wait(60f);
                // After the minute's wait, both the masked collect button and a timer above a
                // minute show plot 1 is not ripe yet.
                game.Do("click plant_root/1");
                game.Wait(3f);
                screen = game.Screen();
                Assert.Contains("mask", Node(screen, "plant_collect_fert/collect_btn"));
                Assert.StartsWith("00:01:", Label(screen, "plant_collect_fert/timer"));
                game.Do("click plant_collect_fert/fert_btn");
                game.Wait(0.5f);
                screen = game.Screen();
                // The count label under the first manure shows the goods reply's 2.
                Assert.Equal("2", Label(screen, "fert1_btn/count_lb"));
                Assert.Contains("mask", Node(screen, "fert3_btn"));
                // The masked third manure, with count 0, must not reach the server.
                game.Do("click ChooseFertUI/fert3_btn");
                Assert.Empty(Sent<C2S_Msg_FertilizePlant_Req>(server));
                game.Do("click ChooseFertUI/fert1_btn");
                game.Wait(3f);
                // Exactly one FertilizePlant request, for plot 1 with the first manure.
                var fert = Sent<C2S_Msg_FertilizePlant_Req>(server).Single();
                Assert.Equal(1, fert.PlantPosIndex);
                Assert.Equal((int)SmallItemType.Manure1, fert.ManureGid);
                // The reply's two seconds left now show as 00:00:0x.
                Assert.StartsWith("00:00:0", Label(game.Screen(), "plant_collect_fert/timer"));

                // Plot 2 has ripened: collected alone, its flowers are shown.
                game.Do("click plant_root/2");
                game.Wait(0.5f);
                // Plot 2's two seconds have passed, so its collect button has no mask.
                Assert.DoesNotContain("mask", Node(game.Screen(), "plant_collect_fert/collect_btn"));
                game.Do("click plant_collect_fert/collect_btn");
                screen = game.WaitFor("PlantCollectUI", 10f);
                Assert.Equal(2, Sent<C2S_Msg_GatherPlant_Req>(server).Single().PlantIndex);
                Assert.Contains("name [Tulip]", Node(screen, "collet_root/single"));
                Assert.Contains("count [2]", Node(screen, "collet_root/single"));
                // The harvested plot no longer shows a plant.
                Assert.DoesNotContain("plant_sp", Node(screen, "plant_root/2"));
                Assert.Equal("60 100", Label(screen, "gardener_level/ratio"));
                game.Do("click PlantCollectUI/collect_btn");

                // Then all that is ripe, after saying yes.
                game.Wait(40f);
                // Forty more seconds put plot 1's two seconds well behind, so collect-all has
                // something ripe and first asks for confirmation, sending nothing before ok.
                game.Do("click collect_all_btn");
                Assert.Equal("Harvest every ripe plant?", Label(game.Screen(), "MessageBoxUI/content_lb"));
                Assert.Empty(Sent<C2S_Msg_CollectAllFlower_Req>(server));
                game.Do("click MessageBoxUI/ok_btn");
                screen = game.WaitFor("multi", 10f);
                Assert.Single(Sent<C2S_Msg_CollectAllFlower_Req>(server));
                Assert.Contains("name [Daisy]", Node(screen, "PlantCollectUI/scroll_view"));
                Assert.Contains("count [3]", Node(screen, "PlantCollectUI/scroll_view"));
                // RemovePlantIndex 1 clears the last plant, and the level 2 reply shows as
                // "Skilled gardener".
                Assert.DoesNotContain("plant_sp", Node(screen, "plant_root"));
                Assert.Equal("2", Label(screen, "gardener_level/lv"));
                Assert.Equal("Skilled gardener", Label(screen, "gardener_level/gardenName"));
            }
        }

        [Fact]
        public void WildFlowersAreReapedForCoinsInOneRequest()
        {
            // Plots 0 and 3 get plain flowers and plot 5 a lucky one; the reaping reply carries
            // GoldCount 1.
            var server = Garden((0, false), (3, false), (5, true));
            server.Replies["C2S_Msg_ReapGrass_Req"] = (q, r) => ((S2C_Msg_ReapGrass_Ret)r).GoldCount = 1;
            using (var game = EnterGarden(server))
            {
                string screen = game.Screen();
                // Each flower shows its tab: 0 plain, 1 lucky.
                Assert.Equal("0\n0", Node(screen, "flower_root/0"));
                // Node gives the flower's own line and then its tab child, so "5\n1" is the flower
                // at plot 5 on tab 1.
                Assert.Equal("5\n1", Node(screen, "flower_root/5"));
                Assert.Equal("500", Label(screen, "money_lb"));

                game.Do("click flower_root/0");
                game.Do("click flower_root/3");
                game.Do("click flower_root/5");
                // A flower is reaped once: a second tap as it goes does nothing.
                Assert.DoesNotContain("Exception", game.Do("click flower_root/5"));
                game.Wait(3f);
                screen = game.Screen();
                // A plain flower pays at once; the lucky one is the server's to give.
                Assert.Equal("520", Label(screen, "money_lb"));
                // Only the flower_root line is left, so all three flowers are gone.
                Assert.Equal("flower_root", Node(screen, "flower_root"));
                var reap = Sent<C2S_Msg_ReapGrass_Req>(server).Single();
                // All three taps go out in one request, listed in tap order.
                Assert.Equal(new[] { 0, 3, 5 }, reap.ReqIndexList);
            }
        }

        [Fact]
        public void TheElfIsCaughtForItsPrizeAndComesBackLater()
        {
            var server = Garden();
            // An SpGid in the refresh reply makes the elf appear.
            Refresh(server, r => r.OutDoorUpdateData.SpGid = 800001);
            server.Replies["C2S_Msg_ColletSpSurprise_Req"] = (q, r) => ((S2C_Msg_ColletSpSurprise_Ret)r).money = 50;
            using (var game = EnterGarden(server))
            {
                string screen = game.Screen();
                // Single fails unless exactly one of the three places holds the elf.
                string place = new[] { "place1", "place2", "place3" }.Single(p => Node(screen, p).Contains("elf"));
                game.Do("click " + place + "/elf");
                game.Wait(2f);
                screen = game.Screen();
                Assert.Single(Sent<C2S_Msg_ColletSpSurprise_Req>(server));
                Assert.Contains("50", Label(screen, "SmallItemPrizeUI/lb"));
                // The prize's 50 coins take 500 to 550.
                Assert.Equal("550", Label(screen, "money_lb"));
                Assert.DoesNotContain("elf", Node(screen, "easter_egg_root"));
                game.Do("click SmallItemPrizeUI/close_btn");

                // Common.ColletSSInter: it is back a minute later.
                game.Wait(61f);
                // 61 seconds is one second past the minute named in the comment above.
                Assert.Contains("elf", Node(game.Screen(), "easter_egg_root"));
            }
        }

        [Fact]
        public void TheEventFeedOpensEachEventsWindowInTurn()
        {
            var server = Garden();
            // Four events in one refresh; the balances 530 and 7 equal the starting 500 and 5 plus
            // the gift's 30 coins and 2 tickets.
            Refresh(server, r =>
            {
                r.money = 530;
                r.Ticket = 7;
                r.OutDoorUpdateData.EventList = new List<Proto_EventItem>
                {
                    new Proto_EventItem { type = Proto_EventType.GainGift, Money = 30, Ticket = 2, SeedNum = 2 },
                    new Proto_EventItem { type = Proto_EventType.GainPlantGift, GoodsList = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 200001, Count = 1 } } },
                    new Proto_EventItem { type = Proto_EventType.GainDairy, Diary = new Proto_DiaryItem { DiaryId = 600001 } },
                    new Proto_EventItem { type = Proto_EventType.MysteryShopCome },
                };
            });
            using (var game = EnterGarden(server))
            {
                string screen = game.Screen();
                // Events come one at a time in list order: first a tip, then the event's window
                // after a tap on the tip's background.
                Assert.Equal(((int)TipsType.GainGift).ToString(), TipsTab(screen));
                // The gift's coins and tickets, added on their own, match the server's balances.
                Assert.DoesNotContain("不同步", game.Output);
                game.Do("click TipsUI/bg");
                screen = game.Screen();
                // The gift grid shows the 2 seeds and the 30 coins.
                Assert.Contains("count_lb [x2]", Node(screen, "NGainGiftUI/gift_grid"));
                Assert.Contains("count_lb [x30]", Node(screen, "NGainGiftUI/gift_grid"));
                game.Do("click NGainGiftUI/ok_btn");
                game.Wait(0.5f);
                screen = game.Screen();
                Assert.Equal("Clover", Label(screen, "GainPlantGiftUI/name_lb"));
                game.Do("click GainPlantGiftUI/ok_btn");
                game.Wait(0.5f);
                Assert.Equal(((int)TipsType.GainDairy).ToString(), TipsTab(game.Screen()));
                game.Do("click TipsUI/bg");
                screen = game.Screen();
                Assert.False(string.IsNullOrEmpty(Label(screen, "DiaryDetailUI/content_lb")));
                // A diary opened from the feed has no delete button.
                Assert.DoesNotContain("delete_btn", Node(screen, "DiaryDetailUI"));
                game.Do("click DiaryDetailUI/close_btn");
                game.Wait(0.5f);
                screen = game.Screen();
                Assert.Equal(((int)TipsType.MysteryShopCome).ToString(), TipsTab(screen));
                Assert.Contains("mystery_shop_root", screen);
                game.Do("click TipsUI/bg");
                game.Wait(0.5f);
                // After the last tip, no TipsUI line is left at the first level of indentation.
                Assert.DoesNotContain("\n  TipsUI", game.Screen());
            }
        }

        [Fact]
        public void TheGardenIsRefreshedEveryTwoMinutes()
        {
            var server = Garden();
            int refreshes = 0;
            // Only the second refresh reply changes anything, so night, 600 coins and a flower at
            // plot 7 appear only if a second request is made.
            Refresh(server, r =>
            {
                if (++refreshes < 2)
                    return;
                r.money = 600;
                r.OutDoorUpdateData.bDayTime = false;
                r.OutDoorUpdateData.AddGrass = new List<Proto_GrassItem> { new Proto_GrassItem(7, false) };
            });
            using (var game = EnterGarden(server))
            {
                string screen = game.Screen();
                // One refresh is sent on entering the garden.
                Assert.Single(Sent<C2S_Msg_RefreshOutDoorLogic_Req>(server));
                Assert.Contains("day", Node(screen, "day_night_tab"));
                game.Wait(100f);
                // At the 100 second mark there is still only one.
                Assert.Single(Sent<C2S_Msg_RefreshOutDoorLogic_Req>(server));
                game.Wait(25f);
                screen = game.Screen();
                // A second one arrives by 125 seconds, so the period lies between 100 and 125
                // seconds.
                Assert.Equal(2, Sent<C2S_Msg_RefreshOutDoorLogic_Req>(server).Count);
                Assert.Contains("night", Node(screen, "day_night_tab"));
                Assert.Contains("7", Node(screen, "flower_root"));
                Assert.Equal("600", Label(screen, "money_lb"));
            }
        }

        [Fact]
        public void TheGardensButtonsLeadToTheirScreens()
        {
            using (var game = EnterGarden(Garden()))
            {
                // The ticket count comes from the role info reply's 5.
                Assert.Equal("5", Label(game.Screen(), "TicketUICM"));
                // Research waits for gardener level 3 (Common.UnLockFlResearLv).
                game.Do("click research_btn");
                string screen = game.Screen();
                // Garden leaves the gardener at level 1, below the level 3 named in the comment
                // above.
                Assert.Equal("Research locked", Label(screen, "MessageBoxUI/title_lb"));
                Assert.Equal("Flower research opens at gardener level 3.", Label(screen, "MessageBoxUI/content_lb"));
                game.Do("click MessageBoxUI/bg");

                // Each window opens over the garden and closes with its own close_btn; PayUI is
                // reached by two buttons.
                var windows = new (string click, string window)[]
                {
                    ("MenuUICM/role_info_btn", "StatisticsUI"),
                    ("MenuUICM/setting_btn", "SettingUI"),
                    ("MenuUICM/sign_btn", "SignUI"),
                    ("MenuUICM/pack_btn", "PackageUI"),
                    ("MenuUICM/pay_btn", "PayUI"),
                    ("MenuUICM/vip_btn", "PayUI"),
                    ("mail_root", "MailUI"),
                    ("illu_btn", "PromptUI"),
                };
                foreach (var w in windows)
                {
                    game.Do("click " + w.click);
                    game.Wait(0.5f);
                    // A newline and two spaces before the name match only a first-level node, so a
                    // same-named node deeper in the tree doesn't count.
                    Assert.Contains("\n  " + w.window, game.Screen());
                    game.Do("click " + w.window + "/close_btn");
                    game.Wait(0.5f);
                    Assert.DoesNotContain("\n  " + w.window, game.Screen());
                }

                // Each scene has its own way back, named as that scene's tree prints it.
                var scenes = new (string click, string scene, string back)[]
                {
                    ("MenuUICM/inhome_btn", "IndoorScene", "outdoor_floor_btn"),
                    ("sp_compound_scene_btn", "SpriteCompoundScene", "enter_outdoor_scene"),
                    ("shop_btn", "ShopScene", "ShopScene/outdoor_btn"),
                    ("MenuUICM/incubater_btn", "IncubatorScene", "IncubatorScene/close_btn"),
                    ("MenuUICM/lottery_btn", "LotteryScene", "LotteryScene/clost_btn"),
                };
                foreach (var s in scenes)
                {
                    game.Do("click " + s.click);
                    game.WaitFor("\n  " + s.scene, 10f);
                    game.Do("click " + s.back);
                    // Each round waits for the garden and one more second before the next click.
                    game.WaitFor("\n  OutdoorScene", 10f);
                    game.Wait(1f);
                }
            }
        }

        [Fact]
        public void TheServersWorldFileGivesANewRoleTheShopFriendsPlantsAndIncubator()
        {
            var server = new StandInServer(0, 0);
            // The replies come from world.json beside the test binary through Program.LoadReplies,
            // not from code.
            Program.LoadReplies(server, System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "world.json")));
            using (var game = EnterGarden(server))
            {
                game.Do("click shop_btn");
                // Sandwich in the shop, the 2/2 friend plots, 5 seeds and 40 eggs must all come
                // from that file.
                game.WaitFor("name_lb [Sandwich]", 10f);
                game.Do("click ShopScene/outdoor_btn");
                game.WaitFor("\n  OutdoorScene", 10f);
                game.Wait(1f);
                game.Do("click friend_btn");
                game.WaitFor("plot_lb [2/2]", 10f);
                game.Do("click FriendPlotUI/close_btn");
                game.Do("click plant_btn");
                game.Wait(0.5f);
                game.Do("click plant_root/1");
                Assert.Equal("5", Label(game.WaitFor("PlantUI", 10f), "PlantUI/num_lb"));
                game.Do("click PlantUI/cancel_btn");
                game.Do("click MenuUICM/incubater_btn");
                game.WaitFor("egg_count_root [40]", 10f);
                // Nothing printed over the whole run may mention an exception.
                Assert.DoesNotContain("Exception", game.Output);
            }
        }

        // ------------------------------------------------------------------ rules

        /// <summary>Makes the garden the current scene in this process.</summary>
        private static OutdoorScene EnterOutdoor()
        {
            // Runs the engine for half a second, then tries up to three loads, each pumping at
            // most 100 frames until the load's callback sets done.
            var scenes = GlobalMonoSingleton<SceneManager>.Instance;
            Engine.RunFor(0.5f);
            for (int attempt = 0; attempt < 3 && scenes.GetCurScene<OutdoorScene>() == null; attempt++)
            {
                bool done = false;
                scenes.LoadScene(SceneType.OutdoorScene, () => done = true);
                for (int i = 0; i < 100 && !done; i++)
                    Engine.RunFrame();
            }
            OutdoorScene scene = scenes.GetCurScene<OutdoorScene>();
            Assert.NotNull(scene);
            // Closes any window left over, as the window manager lives for the whole process.
            GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
            return scene;
        }

        /// <summary>The commands this process sends while the action runs.</summary>
        private static List<int> SentWhile(Action action)
        {
            var sent = new List<int>();
            Action<int> record = cmd => sent.Add(cmd);
            // Subscribed only while the action runs; the finally unsubscribes even if the action
            // throws, so later sends don't reach this list.
            NetManager.Instance.OnSendPkg += record;
            try
            {
                action();
            }
            finally
            {
                NetManager.Instance.OnSendPkg -= record;
            }
            return sent;
        }

        private static int Cmd<T>()
        {
            // The command id is looked up by the request type's full name.
            return ProtoHelper.GetCmd(typeof(T).ToString());
        }

        [Fact]
        public void AGrowingPlantsStageFollowsItsTimeLeft()
        {
            EnterOutdoor();
            // The plant list is cleared before and after, as PlayerData is shared by every case in
            // the process.
            Singleton<PlayerData>.Instance.plant.Clear();
            // Three minutes in all: a seed above 90 s left, a sprout above 30 s, then young, then ripe.
            var item = new PlantItem(900000 + Daisy)
            {
                index = 1,
                kind = Daisy,
                level = PlantLevel.Normal,
                status = PlantStatus.Seeds,
                toManureTime = 100,
                childSecondCount = 90,
                youthSecondCount = 30,
                lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp(),
            };
            // Trace with 100 seconds to go: later(0) leaves about 99, a seed; later(15) gives
            // about 84, a child; later(60) about 23, young; later(30) runs out, ripe; later(5)
            // stays ripe with the time held at 0, never below.
            PlantModel.AddPlant(item);

            // The scene counts the whole seconds gone since the plant's last look, about once a second.
            Action<int> later = seconds =>
            {
                // Each call ages the plant by that many whole seconds, then 1.2 seconds of running
                // gives the scene's roughly once-a-second pass time to run.
                item.lastTimestamp -= seconds * 1000L;
                Engine.RunFor(1.2f);
            };
            later(0);
            Assert.Equal(PlantStatus.Seeds, item.status);
            Assert.InRange(item.toManureTime, 98, 100);
            later(15);
            Assert.Equal(PlantStatus.Child, item.status);
            Assert.InRange(item.toManureTime, 83, 85);
            later(60);
            Assert.Equal(PlantStatus.Youth, item.status);
            later(30);
            Assert.Equal(PlantStatus.Mature, item.status);
            later(5);
            Assert.Equal(PlantStatus.Mature, item.status);
            Assert.Equal(0, item.toManureTime);
            Singleton<PlayerData>.Instance.plant.Clear();
        }

        [Fact]
        public void CollectAllWithNothingRipeSaysSoAndAsksNothing()
        {
            OutdoorScene scene = EnterOutdoor();
            Singleton<PlayerData>.Instance.plant.Clear();
            // A young tulip with 50 seconds left, so nothing is ripe.
            PlantModel.AddPlant(new PlantItem(900000 + Tulip) { index = 2, kind = Tulip, status = PlantStatus.Youth, toManureTime = 50, lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp() });

            List<int> sent = SentWhile(() =>
            {
                // The click reaches the button straight through UICamera.Notify, with no
                // GameSession.
                UICamera.Notify(scene.FindNode("collect_all_btn").gameObject, "OnClick", null);
                Engine.RunFor(0.5f);
            });
            // No CollectAllFlower command goes out; a message box shows instead.
            Assert.DoesNotContain(Cmd<C2S_Msg_CollectAllFlower_Req>(), sent);
            var box = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            Assert.True(GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.MessageBoxUI));
            Assert.Equal("No plant is ripe yet.", box.FindNode("content_lb").GetComponent<UILabel>().text);
            GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
            Singleton<PlayerData>.Instance.plant.Clear();
        }

        [Fact]
        public void AMysteryShopOfferBeyondTheMoneyIsNotBought()
        {
            MysteryShopData shop = Singleton<PlayerData>.Instance.mysteryShopData;
            shop.Clear();
            shop.Add(MysteryShopItem.Create(200001, 200, 0, 1));
            Singleton<PlayerData>.Instance.currency.money = 150;

            // With 150 coins against an offer priced here at 200, CanBugGoodsByIndex returns 2 and
            // no buy command is sent.
            Assert.Equal(2, MysteryShopModel.CanBugGoodsByIndex(0));
            Assert.DoesNotContain(Cmd<C2S_Msg_BuyMysteryShopGoods_Req>(), SentWhile(() => MysteryShopModel.BugGoodsByIndex(0)));

            Singleton<PlayerData>.Instance.currency.money = 200;
            // At exactly 200 coins it returns 0 and the buy command goes out, so money equal to
            // the price is enough.
            Assert.Equal(0, MysteryShopModel.CanBugGoodsByIndex(0));
            Assert.Contains(Cmd<C2S_Msg_BuyMysteryShopGoods_Req>(), SentWhile(() => MysteryShopModel.BugGoodsByIndex(0)));
            shop.Clear();
            GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
        }
    }
}
