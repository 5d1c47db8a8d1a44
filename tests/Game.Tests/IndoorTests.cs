using System;
using System.Collections.Generic;
using System.Linq;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The indoor room (the role, tips, travel, the luggage desk, the inside room, a visiting friend)
    /// and the incubator, played through the start: the stand-in server is told the replies a real
    /// server would give (a role at home with coins, a package, a friend at the door, an incubator
    /// that keeps its level and egg), the player logs in and goes in from the garden's menu.
    /// </summary>
    public class IndoorTests
    {
        /// <summary>
        /// These are goods ids as the package reply lists them. The package shows each item as a
        /// node named by its id, hence "click " + id.
        /// </summary>
        private const int RiceBall = 100001, Sandwich = 100002, Clover = 200001, Honey = 500001, Mushroom = 500002;
        private const int LeafEgg = 800001, PebbleEgg = 800002, ForestMap = 400, GrassMap = 402;

        /// <summary>
        /// Touching picks at random, so the test accepts any of these words or moods.
        /// </summary>
        private static readonly string[] TouchWords = { "Hehe that tickles!", "I was just thinking about the garden.", "Shall we go on a trip soon?" };
        private static readonly string[] Moods = { "buxihuan", "yiban", "xihuan", "chaoxihuan" };

        /// <summary>
        /// A server where account "abc123" has a role "Mia" at home (eating) with the coins given,
        /// a friend (DuXiaoLang) visiting the room, and a package of food, specialties, eggs and maps.
        /// </summary>
        private static StandInServer ServerWithRole(int money = 1000)
        {
            var server = new StandInServer(0, 0);
            // Each reply is filled in per request name. The reply arrives as the base type and is
            // cast to the message's own type.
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
                ret.Money = money;
                ret.Ticket = 5;
                // The client's status enum is cast to the wire enum.
                ret.Status = (Proto_RoleStatus)RoleStatus.Eat;
                ret.OutDoorData.bDaytime = true;
                ret.OutDoorData.Friend = Proto_FriendType.DuXiaoLang;
                ret.OutDoorData.FriendPosIndex = (int)FriendPos.Indoor0;
                ret.OutDoorData.SignOption = Proto_SignState.Signed;
            };
            // The garden's periodic refresh says the same: at home, the friend visiting, the coins.
            server.Replies["C2S_Msg_RefreshOutDoorLogic_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_RefreshOutDoorLogic_Ret)r;
                ret.Status = (Proto_RoleStatus)RoleStatus.Eat;
                ret.FriendStatus = Proto_FriendType.DuXiaoLang;
                ret.money = money;
                ret.Ticket = 5;
                ret.SignState = Proto_SignState.Signed;
            };
            server.Replies["C2S_Msg_GetPackageInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetPackageInfo_Ret)r).Goods = Goods(RiceBall, 2, Sandwich, 1, Clover, 1, Honey, 2, Mushroom, 1,
                    LeafEgg, 1, PebbleEgg, 1, ForestMap, 1, GrassMap, 2);
            return server;
        }

        /// <summary>An incubator the server keeps: locked until unlocked, one level a upgrade, the egg put in.</summary>
        private sealed class Incubator
        {
            public int lv;
            public int? egg;
            public float clickCount;
            public Dictionary<int, int> hammers = new Dictionary<int, int>();

            public Incubator(StandInServer server)
            {
                server.Replies["C2S_Msg_GetIncubatorInfo_Req"] = (q, r) =>
                {
                    var ret = (S2C_Msg_GetIncubatorInfo_Ret)r;
                    // Only incubator 1 has a level; every other index reports 0, which shows as
                    // locked.
                    ret.Lv = ((C2S_Msg_GetIncubatorInfo_Req)q).index == 1 ? lv : 0;
                    // A locked incubator reports no egg.
                    ret.EggGid = ret.Lv > 0 ? egg : null;
                    ret.ClickCount = clickCount;
                };
                // Unlocking sets level 1 whatever the index, and each upgrade adds one.
                server.Replies["C2S_Msg_UnLockIncubator_Req"] = (q, r) => lv = 1;
                server.Replies["C2S_Msg_UpgradIncubator_Req"] = (q, r) => lv++;
                server.Replies["C2S_Msg_SetIncubatorSprite_Req"] = (q, r) => egg = ((C2S_Msg_SetIncubatorSprite_Req)q).gid;
                // The dictionary is shared, so hammers added after construction appear in the next
                // reply.
                server.Replies["C2S_Msg_GetGoodsCount_Req"] = (q, r) => ((S2C_Msg_GetGoodsCount_Ret)r).Gid2Count = hammers;
            }
        }

        private static List<Proto_GoodsItem> Goods(params int[] gidCount)
        {
            var list = new List<Proto_GoodsItem>();
            // The values are gid, count pairs; an odd last value is ignored.
            for (int i = 0; i + 1 < gidCount.Length; i += 2)
                list.Add(new Proto_GoodsItem { Gid = gidCount[i], Count = gidCount[i + 1] });
            return list;
        }

        /// <summary>Logs in, waits for the garden and goes into the room from the menu.</summary>
        private static GameSession EnterRoom(StandInServer server)
        {
            var game = new GameSession(server);
            // If a step fails here, the caller's using never receives the session, so it is
            // disposed before rethrowing.
            try
            {
                // A scene shows as soon as it is made, and takes no new scene until it has
                // replaced the one before: each wait gives it the time.
                game.WaitFor("LoginScene", 100f);
                game.Wait(2f);
                game.Do("input account abc123");
                game.Do("input password secret1");
                game.Do("click confirm_btn");
                game.WaitFor("MenuUICM", 200f);
                game.Wait(2f);
                game.Do("click inhome_btn");
                game.WaitFor("IndoorScene", 10f);
                game.Wait(2f);
                return game;
            }
            catch
            {
                game.Dispose();
                throw;
            }
        }

        /// <summary>Goes from the room to the incubator and waits for its page.</summary>
        private static GameSession EnterIncubator(StandInServer server)
        {
            var game = EnterRoom(server);
            try
            {
                game.Do("click incubater_btn");
                game.WaitFor("IncubatorScene", 10f);
                game.Wait(2f);
                return game;
            }
            catch
            {
                game.Dispose();
                throw;
            }
        }

        private static int Count<T>(StandInServer server)
        {
            // Counts the requests of type T the server has received so far.
            return server.Received.Count(m => m is T);
        }

        private static void TapEgg(GameSession game, int times)
        {
            for (int i = 0; i < times; i++)
            {
                game.Do("click egg_btn");
                // Taps closer than 50 ms (real time) are dropped: 1.2 s of game time is 60 ms here.
                game.Wait(1.2f);
            }
        }

        // ------------------------------------------------------------------ the room

        [Fact]
        public void TouchingTheRoleShowsAMoodOrSaysAWord()
        {
            using (var game = EnterRoom(ServerWithRole()))
            {
                game.Do("click role_eat_pos");
                Assert.Contains("touch_tip_ui", game.Screen());
                game.Do("click touch");
                game.Wait(0.5f);
                string screen = game.Screen();
                // The mood check needs an expression node and a mood name on a line of its own.
                bool word = TouchWords.Any(w => screen.Contains("word [" + w + "]"));
                bool mood = Moods.Any(m => screen.Contains("expression\n") && screen.Contains(" " + m + "\n"));
                Assert.True(word || mood, screen);
            }
        }

        [Fact]
        public void ATipIsAskedConfirmedAndRewarded()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetSpareChangeCount_Req"] = (q, r) => ((S2C_Msg_GetSpareChangeCount_Ret)r).SpareChangeCount = 20;
            server.Replies["C2S_Msg_SpareChange_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_SpareChange_Ret)r;
                ret.Type = Proto_SpareChangeType.Ticket;
                ret.TicketCount = 3;
            };
            using (var game = EnterRoom(server))
            {
                game.Do("click role_eat_pos");
                game.Do("click tip");
                string box = game.WaitFor("Give 20 coins?");
                Assert.Contains("Mia is asking for pocket money", box);
                Assert.Contains("Give 20 coins?", box);
                Assert.Contains("Not now", box);
                // Asking only opens the box; the request goes out on OK.
                Assert.Equal(0, Count<C2S_Msg_SpareChange_Req>(server));
                game.Do("click ok_btn");
                string reward = game.WaitFor("Tickets 3");
                Assert.Equal(1, Count<C2S_Msg_SpareChange_Req>(server));
                Assert.Contains("TipRewardUI", reward);
                Assert.Contains("title [Mia]", reward);
            }
        }

        [Fact]
        public void TheRoleSetsOffOnAMapFromThePackage()
        {
            using (var game = EnterRoom(ServerWithRole()))
            {
                game.Do("click role_eat_pos");
                game.Do("click text_travel");
                string pack = game.WaitFor("Grassland map");
                Assert.Contains("PackageUI", pack);
                Assert.Contains("[Forest map]", pack);
                Assert.Contains("x2", pack);
                // For travel the package opens on maps only, without the food tab.
                Assert.DoesNotContain("food_tab", pack);
                game.Do("click " + GrassMap);
                game.WaitFor("TipsUI", 10f);
                var start = game.Server.Received.OfType<C2S_Msg_StartMapTravel_Req>().Single();
                Assert.Equal(GrassMap, start.MapGid);
                Assert.DoesNotContain("PackageUI", game.Screen());
                // The role is out: the room shows it away, and the travel window follows the tip.
                Assert.Contains("role_home_status\n      0\n", game.Screen());
                game.Do("click TipsUI/bg");
                game.WaitFor("MapTTUI", 10f);
            }
        }

        [Fact]
        public void FoodGoesIntoTheLuggageAndTheInsideRoomLeadsToTheCollections()
        {
            using (var game = EnterRoom(ServerWithRole()))
            {
                game.Do("click IndoorScene/pack_btn");
                game.WaitFor("LuggageDeskUI");
                // Slot 0 takes food: the package lists food and leaves out specialties such as
                // honey.
                game.Do("click luggage/slot_0");
                string pack = game.WaitFor("Rice ball");
                Assert.Contains("Rice ball", pack);
                Assert.Contains("Sandwich", pack);
                Assert.DoesNotContain("Honey", pack);
                game.Do("click " + RiceBall);
                game.Wait(1f);
                var set = game.Server.Received.OfType<C2S_Msg_SetLuggageGoods_Req>().Single();
                Assert.Equal(RiceBall, set.indexGoods.Gid);
                // The request carries the slot index.
                Assert.Equal(0, set.indexGoods.Index);
                string desk = game.Screen();
                Assert.DoesNotContain("PackageUI", desk);
                Assert.Contains("name_lb [Rice ball]", desk);
                // An empty luck slot opens the package on the luck goods.
                game.Do("click luggage/slot_1");
                game.WaitFor("Clover");
                game.Do("click " + Clover);
                game.Wait(1f);
                // The luck slot is index 1.
                Assert.Equal(1, game.Server.Received.OfType<C2S_Msg_SetLuggageGoods_Req>().Last().indexGoods.Index);
                game.Do("click desk_tab");
                Assert.Contains("slot_7", game.Screen());
                game.Do("click LuggageDeskUI/close_btn");

                game.Do("click inside_room_btn");
                game.WaitFor("InsideRoomUI");
                game.Do("click record_btn");
                game.WaitFor("RecordScene", 10f);
            }
        }

        [Fact]
        public void AVisitingFriendIsFedFromThePackageAndAnswers()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_FeedFriend_Req"] = (q, r) => ((S2C_Msg_FeedFriend_Ret)r).Mood = Proto_FriendMood.Like;
            using (var game = EnterRoom(server))
            {
                // The server's replies put the friend in the room, shown as this node.
                Assert.Contains("friend2_2", game.Screen());
                game.Do("click friend2_2");
                string pack = game.WaitFor("Honey");
                Assert.Contains("Honey", pack);
                Assert.Contains("Mushroom", pack);
                game.Do("click " + Honey);
                string screen = game.WaitFor("frd_dialog_root [");
                // Feeding sends the chosen goods id.
                Assert.Equal(Honey, server.Received.OfType<C2S_Msg_FeedFriend_Req>().Single().GoodsGid);
                // Either answer may follow a Like mood.
                Assert.True(screen.Contains("[Yum! I love it!]") || screen.Contains("[Delicious. Thank you!]"), screen);
            }
        }

        [Fact]
        public void WithoutTheCoinsATipIsRefused()
        {
            var server = ServerWithRole(money: 5);
            server.Replies["C2S_Msg_GetSpareChangeCount_Req"] = (q, r) => ((S2C_Msg_GetSpareChangeCount_Ret)r).SpareChangeCount = 20;
            using (var game = EnterRoom(server))
            {
                game.Do("click role_eat_pos");
                game.Do("click tip");
                game.WaitFor("Give 20 coins?");
                game.Do("click ok_btn");
                game.WaitFor("Not enough coins.");
                // 5 coins is short of 20, so the refusal comes before any request is sent.
                Assert.Equal(0, Count<C2S_Msg_SpareChange_Req>(server));
                Assert.DoesNotContain("TipRewardUI", game.Screen());
            }
        }

        // ------------------------------------------------------------------ the incubator

        [Fact]
        public void TheIncubatorIsUnlockedAndUpgraded()
        {
            var server = ServerWithRole();
            new Incubator(server);
            using (var game = EnterIncubator(server))
            {
                // No hammer at all: the empty count still answers the page, and the waiting mask goes.
                Assert.DoesNotContain("MaskUI", game.Screen());
                game.Do("click lock_egg_root");
                // A locked incubator shows level 00; the level is padded to two digits.
                Assert.Contains("lv_lb [00]", game.Screen());
                Assert.Contains("Unlock this incubator for 100 coins?", game.WaitFor("MessageBoxUI"));
                game.Do("click ok_btn");
                string page = game.WaitFor("[Straw incubator]");
                // The page is for incubator 1.
                Assert.Equal(1, server.Received.OfType<C2S_Msg_UnLockIncubator_Req>().Single().index);
                // Once unlocked, egg_root appears in place of the locked node.
                Assert.Contains(" egg_root\n", page);
                Assert.Contains("lv_lb [01]", page);

                game.Do("click lv_up_btn");
                Assert.Contains("Upgrade this incubator for 200 coins?", game.WaitFor("MessageBoxUI"));
                game.Do("click ok_btn");
                page = game.WaitFor("[Wooden incubator]");
                Assert.Equal(1, server.Received.OfType<C2S_Msg_UpgradIncubator_Req>().Single().Index);
                Assert.Contains("The incubator has been upgraded!", page);
                Assert.Contains("[Wooden incubator]", page);
                Assert.Contains("lv_lb [02]", page);
            }
        }

        [Fact]
        public void AnEggIsPutInAndTappedWithDamageAndCombo()
        {
            var server = ServerWithRole();
            // 40 taps, and 4.5 s to the next one the egg loses by itself.
            var incubator = new Incubator(server) { lv = 1, clickCount = 40.9f };
            using (var game = EnterIncubator(server))
            {
                game.WaitFor(" egg_root\n");
                game.Do("click egg_btn");
                Assert.Contains("PackageUI", game.WaitFor("Pebble sprite"));
                game.Do("click " + LeafEgg);
                // The count shown is the whole part of 40.9.
                game.WaitFor("egg_count_root [40]");
                var put = server.Received.OfType<C2S_Msg_SetIncubatorSprite_Req>().Single();
                Assert.Equal(LeafEgg, put.gid);
                Assert.Equal(1, put.incubatorIndex);

                TapEgg(game, 3);
                string screen = game.Screen();
                Assert.Contains("num [3]", screen);
                // Taps may be sent together, so only one request is required.
                Assert.True(Count<C2S_Msg_HitEgg_Req>(server) >= 1);
                // The damage of the last tap, on the tab of its crit (0: none).
                Assert.Matches(@"item\n\s+[0-5] \[-\d+\]", screen);
                // The count no longer shows 40 after the taps.
                Assert.DoesNotContain("egg_count_root [40]", screen);

                // The combo ends two seconds after the last tap; the next tap starts a new one.
                game.Wait(3f);
                Assert.DoesNotContain("click_combo_root", game.Screen());
                TapEgg(game, 1);
                Assert.Contains("num [1]", game.Screen());
            }
        }

        [Fact]
        public void AHammerIsChosenAndUsedAndTheEggBreaksIntoASprite()
        {
            var server = ServerWithRole();
            var incubator = new Incubator(server) { lv = 1, egg = LeafEgg, clickCount = 50.9f };
            // Counts are keyed by hammer gid; the golden hammer's count shows as x1.
            incubator.hammers[(int)SmallItemType.Hammer0] = 2;
            incubator.hammers[(int)SmallItemType.Hammer2] = 1;
            using (var game = EnterIncubator(server))
            {
                game.WaitFor("have_egg");
                game.Do("click hammer_btn");
                string select = game.WaitFor("HammerSelectUI");
                Assert.Contains("[Golden hammer]", select);
                Assert.Contains("[-80]", select);
                Assert.Contains("[x1]", select);
                game.Do("click hammer_2");
                // Choosing a hammer does not use it; hammer_click does.
                game.Do("click hammer_click");
                string gain = game.WaitFor("GainSpriteUI", 10f);
                Assert.Equal((int)SmallItemType.Hammer2, server.Received.OfType<C2S_Msg_UseHammerToEgg_Req>().Single().HammerGid);
                Assert.Contains("[Leaf sprite]", gain);
            }
        }

        [Fact]
        public void TheLastTapBreaksTheEggAndTheServersNoticeAlsoGivesTheSprite()
        {
            var server = ServerWithRole();
            // 1.9 leaves one tap to break the egg.
            var incubator = new Incubator(server) { lv = 1, egg = LeafEgg, clickCount = 1.9f };
            using (var game = EnterIncubator(server))
            {
                game.WaitFor("have_egg");
                TapEgg(game, 1);
                // The break request comes from the client's own last tap.
                Assert.Equal(1, server.Received.OfType<C2S_Msg_BreakIncubator_Req>().Single().incubatorIndex);
                Assert.Contains("[Leaf sprite]", game.WaitFor("GainSpriteUI", 10f));
                game.Do("click ok_btn");

                // The page is read again (to the next page and back) and shows the next egg.
                incubator.egg = PebbleEgg;
                incubator.clickCount = 40.9f;
                game.Do("click next_btn");
                game.WaitFor("pre_btn");
                game.Do("click pre_btn");
                game.WaitFor("egg_count_root [40]");
                // A break notice pushed by the server shows the sprite too, with no tap.
                server.Push(new S2C_Msg_SpriteEggBreak_Notify { index = 1, SpriteItem = new Proto_SpriteItem { Gid = PebbleEgg, Lv = 1 } });
                Assert.Contains("[Pebble sprite]", game.WaitFor("GainSpriteUI", 10f));
            }
        }

        [Fact]
        public void TheHelpOpensAndClosingGoesBackToTheRoom()
        {
            var server = ServerWithRole();
            new Incubator(server) { lv = 1 };
            using (var game = EnterIncubator(server))
            {
                game.Do("click help_btn");
                Assert.Contains("Put an egg in the incubator and tap it", game.WaitFor("IncubatorPromptUI"));
                game.Do("click IncubatorPromptUI/close_btn");
                game.Do("click IncubatorScene/close_btn");
                game.WaitFor("IndoorScene", 10f);
            }
        }

        [Fact]
        public void ALockedIncubatorCannotBeUpgradedAndAFailedUnlockKeepsItLocked()
        {
            // 20 coins is short of the 100 the unlock asks for, and the server's reply below fails
            // as well.
            var server = ServerWithRole(money: 20);
            new Incubator(server);
            // This is set after the Incubator and replaces its unlock reply, so the level stays 0.
            server.Replies["C2S_Msg_UnLockIncubator_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_UnLockIncubator_Ret)r;
                ret.bSucc = false;
                ret.ErrorMsg = "not enough money";
            };
            using (var game = EnterIncubator(server))
            {
                string page = game.WaitFor("lv_lb [00]");
                Assert.Contains("lock_egg_root", page);
                Assert.DoesNotContain(" egg_root\n", page);
                game.Do("click lv_up_btn");
                // A locked incubator opens no upgrade box.
                Assert.DoesNotContain("MessageBoxUI", game.Screen());

                game.Do("click lock_egg_root");
                game.WaitFor("MessageBoxUI");
                game.Do("click ok_btn");
                game.WaitFor("Not enough coins.");
                // After the failed unlock the level is still 00, and no upgrade was asked for.
                Assert.Contains("lv_lb [00]", game.Screen());
                Assert.Equal(0, Count<C2S_Msg_UpgradIncubator_Req>(server));
            }
        }

        [Fact]
        public void ACritDrawsItsDamageFromItsRowAndAPlainTapDoesOne()
        {
            // The crit rows come from the config, so it is loaded first.
            ConfigManager.Init();
            int crits = 0;
            // A fixed seed makes the 200 draws the same on every run.
            UnityEngine.Random.InitState(12);
            for (int i = 0; i < 200; i++)
            {
                int critType = -1, damage = 0;
                IncubatorModel.RandomCrit(ref critType, ref damage);
                if (critType == 0)
                {
                    // A plain tap does exactly one point of damage, given as -1.
                    Assert.Equal(-1, damage);
                    continue;
                }
                crits++;
                cfg_IncubatorCrit cfg = GameConfig.IncubatorCrit(1, critType);
                // Damage is negative; its size lies within the two bounds of the row for level 1
                // and this crit type.
                Assert.InRange(-damage, cfg.CritDamage[0], cfg.CritDamage[1]);
            }
            // 30 in 100 taps are crits.
            Assert.InRange(crits, 30, 90);
        }
    }
}
