/*
 * Covers the sprite house from the login screen on, then the rules it rests on, run in this
 * process. The job tests log in through EnterHouse against HouseServer's replies, then act with
 * click, drag and press commands. They check the printed screen through Sprites and Paths, and the
 * requests the server Received. The rule tests build SpriteControl, FSMSprite and
 * SpriteCompoundModel state directly and move time on with Engine.RunFrame and RunFor. The
 * full-house test writes the shared PlayerData singleton, and the drag-end test adds a MsgManager
 * listener; both are undone at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The sprite house (SpriteCompoundScene) and the sprite screens: each job is played from the
    /// start, against a server that answers with the house's sprites; then the rules the house rests
    /// on (which sprites merge, a full house, the sprites' state machine).
    /// </summary>
    public class SpriteTests
    {
        /// <summary>
        /// The four sprite kinds by gid. The pokedex test shows their pages follow this order, Leaf
        /// first and Ember last.
        /// </summary>
        private const int Leaf = 800001, Pebble = 800002, Cloud = 800003, Ember = 800004;
        /// <summary>
        /// The gid of the flower the flower list offers; the feed and speed-up requests are checked
        /// to carry it.
        /// </summary>
        private const int Flower = 1500001;

        private static Proto_SpriteItem Sp(int uid, int gid, int lv, Proto_SpriteStatus status = 0)
        {
            // Every sprite has 10 minutes in total and 5 left. Status defaults to 0, the status
            // uid 1 has in ThreeSprites and the one shown as "hungry".
            return new Proto_SpriteItem { UID = uid, Gid = gid, Lv = lv, Status = status, TotalTime = TimeSpan.FromMinutes(10), LeftTime = TimeSpan.FromMinutes(5) };
        }

        /// <summary>
        /// A server where account "abc123" has a role (every guide done) whose house holds the given
        /// sprites (trainer level 1: room for 6) and whose package the given ones; it answers a
        /// merge with a sprite one level up of the first one's kind (uid 100, 101...).
        /// </summary>
        private static StandInServer HouseServer(Proto_SpriteItem[] house, params Proto_SpriteItem[] package)
        {
            var server = new StandInServer(0, 0);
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
                ret.OutDoorData.GardernLv = 10;
                ret.OutDoorData.bDaytime = true;
                // GuideInfo is sent as given with the role reply.
                ret.GuideInfo = 0x1FF;
            };
            server.Replies["C2S_Msg_GetSpriteSceneBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetSpriteSceneBaseInfo_Ret)r;
                // The house's sprites are taken from the array when the reply is built, so the
                // next scene request sees any edit to its elements.
                ret.SpriteTrainerLv = 1;
                ret.SpriteTrainerExp = 40;
                ret.SpList = house.ToList();
            };
            server.Replies["C2S_Msg_GetSpritePackageInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSpritePackageInfo_Ret)r).spList = package.ToList();
            // One counter per server, captured by the merge handler: the first merge answers uid
            // 100, the next 101.
            int next = 100;
            server.Replies["C2S_Msg_CompoundSprite_Req"] = (q, r) =>
            {
                var req = (C2S_Msg_CompoundSprite_Req)q;
                var ret = (S2C_Msg_CompoundSprite_Ret)r;
                // First throws if Sprite1Uid is not among the sprites given for the house, so a
                // sprite made by a merge (uid 100 on) can't be merged again here.
                Proto_SpriteItem first = house.First(s => s.UID == req.Sprite1Uid);
                ret.ReqSp1Uid = req.Sprite1Uid;
                ret.ReqSp2Uid = req.Sprite2Uid;
                // The new sprite takes the first sprite's gid at one level up, with status 0. For
                // example, merging two level-1 leaves gives Sp(100, Leaf, 2).
                ret.spItem = Sp(next++, first.Gid, first.Lv + 1);
            };
            server.Replies["C2S_Msg_GetAllFlower_Req"] = (q, r) =>
                ((S2C_Msg_GetAllFlower_Ret)r).GoodsList = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = Flower, Count = 5 } };
            return server;
        }

        /// <summary>Uid 1 hungry, 2 gathering energy (both leaf sprites of level 1), 3 full (a pebble sprite of level 2).</summary>
        private static Proto_SpriteItem[] ThreeSprites()
        {
            return new[] { Sp(1, Leaf, 1), Sp(2, Leaf, 1, Proto_SpriteStatus.CollectEnergy), Sp(3, Pebble, 2, Proto_SpriteStatus.Full) };
        }

        private static GameSession EnterHouse(StandInServer server)
        {
            // The caller owns the session and disposes it; every test wraps it in a using block.
            var game = new GameSession(server);
            game.WaitFor("LoginScene", 30f);
            // The login screen shows while the loading screen still covers it; a login before the
            // change of screen has ended would be dropped.
            game.Wait(2f);
            game.Do("input account abc123");
            game.Do("input password secret1");
            game.Do("click confirm_btn");
            game.WaitFor("OutdoorScene", 30f);
            // The garden takes no new scene until it has replaced the one before.
            game.Wait(2f);
            game.Do("click sp_compound_scene_btn");
            // The house root node may take up to 10 seconds to appear after the garden button.
            game.WaitFor("sprite_compound_root", 10f);
            game.Wait(0.5f);
            return game;
        }

        private static int Count<T>(StandInServer server)
        {
            // Counts by runtime type over all requests the session sent, login included.
            return server.Received.Count(m => m is T);
        }

        /// <summary>The names of the sprites standing in the house.</summary>
        private static List<string> Sprites(string screen)
        {
            var names = new List<string>();
            string[] lines = screen.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // Only a line that is exactly the house root after trimming starts a scan; every
                // such root in the screen is scanned.
                if (lines[i].Trim() != "sprite_compound_root")
                    continue;
                // The root's depth is its count of leading spaces.
                int depth = lines[i].Length - lines[i].TrimStart().Length;
                for (int j = i + 1; j < lines.Length; j++)
                {
                    int d = lines[j].Length - lines[j].TrimStart().Length;
                    // The scan ends at the first line no deeper than the root, the end of its
                    // subtree.
                    if (d <= depth)
                        break;
                    // Only direct children, two spaces deeper, are taken. For example, with the
                    // root at 4 spaces, sprite "1" at 6 is added and its own nodes at 8 are passed
                    // over.
                    if (d == depth + 2)
                        names.Add(lines[j].Trim());
                }
            }
            return names;
        }

        /// <summary>Each node of the screen as "parent/name" (label texts left out).</summary>
        private static List<string> Paths(string screen)
        {
            var paths = new List<string>();
            var stack = new List<string>();
            foreach (string raw in screen.Split('\n'))
            {
                // A trailing carriage return is dropped, so CRLF screens give the same names.
                string line = raw.TrimEnd('\r');
                string name = line.Trim();
                // Lines starting with ">" hold label texts, not nodes, and are skipped like blank
                // ones.
                if (name.Length == 0 || name.StartsWith(">"))
                    continue;
                int cut = name.IndexOf(" [");
                // A node's bracketed text is cut off: "page_lb [2/4]" becomes "page_lb". A name
                // starting with " [" is kept whole, since cut must be above 0.
                if (cut > 0)
                    name = name.Substring(0, cut);
                // Two spaces of indentation per level.
                int depth = (line.Length - line.TrimStart().Length) / 2;
                // A line more than one level below the last node kept has no parent on the stack
                // and is skipped.
                if (depth > stack.Count)
                    continue;
                // Trimming the stack to the line's depth leaves exactly its ancestors on it.
                stack.RemoveRange(depth, stack.Count - depth);
                // Only the direct parent is prefixed: a node c under a/b comes out as "b/c", not
                // "a/b/c".
                paths.Add(depth > 0 ? stack[depth - 1] + "/" + name : name);
                stack.Add(name);
            }
            return paths;
        }

        // ------------------------------------------------------------------ jobs

        [Fact]
        public void OpeningTheHouseShowsTheSpritesTheServerHolds()
        {
            using (var game = EnterHouse(HouseServer(ThreeSprites())))
            {
                string screen = game.Screen();
                // Entering the house sends exactly one scene request.
                Assert.Equal(1, Count<C2S_Msg_GetSpriteSceneBaseInfo_Req>(game.Server));
                Assert.Equal(new[] { "1", "2", "3" }, Sprites(screen).OrderBy(s => s));
                Assert.Contains("full", screen);
                // "colleting" is the text as the screen spells it.
                Assert.Contains("colleting", screen);
                Assert.Contains("hungry", screen);
            }
        }

        [Fact]
        public void DraggingASpriteOntoItsTwinMergesThemIntoOneOfTheNextLevel()
        {
            using (var game = EnterHouse(HouseServer(ThreeSprites())))
            {
                // A leaf sprite dropped on the pebble sprite does not merge.
                game.Do("drag sprite_compound_root/1 sprite_compound_root/3");
                game.Wait(0.5f);
                Assert.Equal(0, Count<C2S_Msg_CompoundSprite_Req>(game.Server));

                // Two level-1 leaves, so this drag merges.
                game.Do("drag sprite_compound_root/1 sprite_compound_root/2");
                game.WaitFor("SpriteCompoundSuccUI", 5f);
                var req = game.Server.Received.OfType<C2S_Msg_CompoundSprite_Req>().Single();
                // The sprite dropped on (2) is sent as Sprite1Uid and the dragged one (1) as
                // Sprite2Uid. The handler therefore builds the result from uid 2.
                Assert.Equal(2, req.Sprite1Uid);
                Assert.Equal(1, req.Sprite2Uid);
                // While the success window shows, both merged sprites are gone; only the pebble,
                // uid 3, is still standing.
                Assert.Equal(new[] { "3" }, Sprites(game.Screen()));

                game.Wait(5f);
                game.Do("click ok_btn");
                game.Wait(1f);
                // After the window is dismissed, the merged sprite, uid 100 from the handler's
                // counter, joins the pebble.
                Assert.Equal(new[] { "100", "3" }, Sprites(game.Screen()).OrderBy(s => s));
            }
        }

        [Fact]
        public void APackageSpriteIsPutOutAndALongPressTakesItBack()
        {
            using (var game = EnterHouse(HouseServer(ThreeSprites(), Sp(4, Cloud, 1), Sp(5, Ember, 2))))
            {
                game.Do("click Animation/open_close_btn/open_btn");
                // Package items are named by gid and level: Sp(4, Cloud, 1) shows as
                // 800003_p_1_p_item.
                game.WaitFor("800003_p_1_p_item", 5f);
                Assert.Contains("800004_p_2_p_item", game.Screen());

                game.Do("click 800003_p_1_p_item");
                game.Wait(1f);
                var put = game.Server.Received.OfType<C2S_Msg_ChangeSpriteLocation_Req>().Single();
                Assert.Equal(4, put.SpUID);
                // GetOutOrTakeBack true puts a sprite out; false, below, takes it back.
                Assert.True(put.GetOutOrTakeBack);
                string screen = game.Screen();
                Assert.Contains("4", Sprites(screen));
                Assert.DoesNotContain("800003_p_1_p_item", screen);

                // A one-second press on a standing sprite opens the take-back panel; confirming it
                // sends the request.
                game.Do("press sprite_compound_root/4 1");
                game.WaitFor("sprite_take_back_root", 2f);
                game.Do("click tab_back_ok_btn");
                game.Wait(1f);
                var back = game.Server.Received.OfType<C2S_Msg_ChangeSpriteLocation_Req>().Last();
                Assert.Equal(4, back.SpUID);
                Assert.False(back.GetOutOrTakeBack);
                Assert.DoesNotContain("4", Sprites(game.Screen()));
            }
        }

        [Fact]
        public void AHungrySpriteEatsADroppedFlowerAndASpedUpSpriteIsHarvested()
        {
            var server = HouseServer(ThreeSprites());
            // Feeding answers the target as now collecting energy, and speeding up answers it as
            // full.
            server.Replies["C2S_Msg_FeedSprite_Req"] = (q, r) =>
                ((S2C_Msg_FeedSprite_Ret)r).Sprite = Sp(((C2S_Msg_FeedSprite_Req)q).TargetSpUid, Leaf, 1, Proto_SpriteStatus.CollectEnergy);
            server.Replies["C2S_Msg_SpeedUpSprite_Req"] = (q, r) =>
                ((S2C_Msg_SpeedUpSprite_Ret)r).Sprite = Sp(((C2S_Msg_SpeedUpSprite_Req)q).TargetSpUid, Leaf, 1, Proto_SpriteStatus.Full);
            server.Replies["C2S_Msg_ReapSprite_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_ReapSprite_Ret)r;
                // An energy count of 2 puts two energy drops in the house, next to one experience
                // drop.
                ret.SpEnegy = new Proto_GoodsItem { Gid = 1600001, Count = 2 };
                ret.TrainerLv = 1;
                ret.CurrentExp = 60;
            };
            using (var game = EnterHouse(server))
            {
                // Feed: the menu's feed entry, then a flower dropped in the house; hungry sprite 1 eats it.
                game.Do("click SpriteMenuUICM/open_close_btn/open_btn");
                game.Do("click feed_btn");
                game.WaitFor("feeding_status", 5f);
                // Of the three, only uid 1 has the hungry status, and the request checks that it
                // got the flower.
                game.Do("click feeding_full_screen");
                game.Wait(3f);
                var feed = game.Server.Received.OfType<C2S_Msg_FeedSprite_Req>().Single();
                Assert.Equal(1, feed.TargetSpUid);
                Assert.Equal(Flower, feed.FlowerGid);

                // Speed up sprite 2 with a flower from the list; it comes back full.
                game.Do("click sprite_compound_root/2");
                game.Wait(0.5f);
                game.Do("click jiasu_btn");
                game.Wait(0.5f);
                // The first entry of the flower list, named by its position and the flower's gid.
                game.Do("click scroll_view/0_p_" + Flower + "_p_flower_item");
                game.Do("click speed_up_btn");
                game.Wait(0.5f);
                var speed = game.Server.Received.OfType<C2S_Msg_SpeedUpSprite_Req>().Single();
                Assert.Equal(2, speed.TargetSpUid);
                Assert.Equal(Flower, speed.FlowerGid);
                // The full sprite's label shows once the speed-up reply has arrived.
                Assert.Contains("[Full of energy]", game.Screen());

                // Harvest it: its energy and experience spring out.
                game.Do("click gain_full_btn");
                game.Wait(0.5f);
                Assert.Equal(2, game.Server.Received.OfType<C2S_Msg_ReapSprite_Req>().Single().SpUid);
                List<string> paths = Paths(game.Screen());
                // Two energy drops, matching the reply's count of 2.
                Assert.Equal(2, paths.Count(p => p == "enegy_exp_item_root/enegy_scene_item"));
                Assert.Contains("enegy_exp_item_root/exp_scene_item", paths);
            }
        }

        [Fact]
        public void EnergyAndExperienceDropsAreCollectedByDraggingOverThem()
        {
            var server = HouseServer(ThreeSprites());
            server.Replies["C2S_Msg_ReapSprite_Req"] = (q, r) =>
                ((S2C_Msg_ReapSprite_Ret)r).SpEnegy = new Proto_GoodsItem { Gid = 1600002, Count = 1 };
            using (var game = EnterHouse(server))
            {
                // A tap on a full sprite harvests it.
                game.Do("click sprite_compound_root/3");
                game.Wait(0.5f);
                Assert.Equal(3, game.Server.Received.OfType<C2S_Msg_ReapSprite_Req>().Single().SpUid);
                string screen = game.Screen();
                Assert.Contains("enegy_exp_item_root/enegy_scene_item", Paths(screen));
                Assert.Contains("enegy_exp_item_root/exp_scene_item", Paths(screen));

                // Dragging sprite 1 across each drop collects it; both are gone from the screen
                // afterwards.
                game.Do("drag sprite_compound_root/1 enegy_exp_item_root/enegy_scene_item");
                game.Do("drag sprite_compound_root/1 enegy_exp_item_root/exp_scene_item");
                game.Wait(1f);
                screen = game.Screen();
                Assert.DoesNotContain("enegy_exp_item_root/enegy_scene_item", Paths(screen));
                Assert.DoesNotContain("enegy_exp_item_root/exp_scene_item", Paths(screen));
            }
        }

        [Fact]
        public void TheSurpriseEggShowsOnceEveryKindHasMergedAndOpensTheSurprise()
        {
            // Two of each of the four kinds, all at level 1.
            var house = new[] { Sp(1, Leaf, 1), Sp(2, Leaf, 1), Sp(3, Pebble, 1), Sp(4, Pebble, 1), Sp(5, Cloud, 1), Sp(6, Cloud, 1), Sp(7, Ember, 1), Sp(8, Ember, 1) };
            using (var game = EnterHouse(HouseServer(house)))
            {
                // Merges 1 onto 2, 3 onto 4, 5 onto 6 and 7 onto 8. The egg must stay hidden
                // before each merge.
                for (int uid = 1; uid <= 7; uid += 2)
                {
                    Assert.DoesNotContain("surprise_egg", game.Screen());
                    game.Do("drag sprite_compound_root/" + uid + " sprite_compound_root/" + (uid + 1));
                    game.WaitFor("SpriteCompoundSuccUI", 5f);
                    // The success window is given five seconds before it is dismissed, as in the
                    // single-merge test.
                    game.Wait(5f);
                    game.Do("click ok_btn");
                    game.Wait(0.5f);
                }
                // Four merges, one per kind; only after the last does the egg appear.
                Assert.Equal(4, Count<C2S_Msg_CompoundSprite_Req>(game.Server));
                game.WaitFor("surprise_egg", 2f);
                game.Do("click surprise_egg");
                game.WaitFor("SurpriseUI", 5f);
                game.Do("click big_bg");
                game.Wait(0.5f);
                Assert.DoesNotContain("SurpriseUI", game.Screen());
            }
        }

        [Fact]
        public void TheMenuUpgradesTheHouseAndOpensTheMergeHelp()
        {
            var server = HouseServer(ThreeSprites());
            server.Replies["C2S_Msg_UpgradSpriteScene_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_UpgradSpriteScene_Ret)r;
                // The new room, 10, is what the confirmation message reports; the 200 coins are
                // not checked on screen.
                ret.Caption = 10;
                ret.CostMoney = 200;
            };
            using (var game = EnterHouse(server))
            {
                game.Do("click SpriteMenuUICM/open_close_btn/open_btn");
                game.Do("click upgrade_btn");
                string screen = game.WaitFor("MessageBoxUI", 5f);
                Assert.Equal(1, Count<C2S_Msg_UpgradSpriteScene_Req>(game.Server));
                Assert.Contains("it holds 10 sprites now", screen);

                game.Do("click MessageBoxUI/ok_btn");
                game.Do("click help_btn");
                game.WaitFor("SpriteCombineHelpUI", 5f);
                game.Do("click SpriteCombineHelpUI/close_btn");
                game.Wait(0.5f);
                Assert.DoesNotContain("SpriteCombineHelpUI", game.Screen());
            }
        }

        [Fact]
        public void ThePokedexLeadsToTheSpriteScenePagesAndTheirStories()
        {
            var server = HouseServer(ThreeSprites());
            // The handbook lists the leaf and the pebble only, the pebble with a top level of 3.
            server.Replies["C2S_Msg_GetSpriteHandBook_Req"] = (q, r) =>
                ((S2C_Msg_GetSpriteHandBook_Ret)r).SpList = new List<Proto_SpriteHandbookItem>
                {
                    new Proto_SpriteHandbookItem { Gid = Leaf, MaxLv = 2 },
                    new Proto_SpriteHandbookItem { Gid = Pebble, MaxLv = 3 },
                };
            using (var game = EnterHouse(server))
            {
                game.Do("click sprite_btn");
                string screen = game.WaitFor("SpriterPokedexUI", 5f);
                game.Wait(0.5f);
                screen = game.Screen();
                Assert.Equal(1, Count<C2S_Msg_GetSpriteHandBook_Req>(game.Server));
                Assert.Contains("[Lv.3]", screen);
                // The ember's name shows in the pokedex although the handbook leaves it out.
                Assert.Contains("[Ember sprite]", screen);

                game.Do("click 1_p_800002_p_item");
                screen = game.WaitFor("SpriteScene", 10f);
                game.Wait(0.5f);
                screen = game.Screen();
                Assert.Contains("[Pebble sprite]", screen);
                // The pebble's page is 2 of 4, and next moves on to the cloud, the gid order of
                // the kinds.
                Assert.Contains("page_lb [2/4]", screen);

                game.Do("click next_btn");
                Assert.Contains("[Cloud sprite]", game.Screen());
                game.Do("click pre_btn");
                game.Do("click story_btn");
                screen = game.WaitFor("SpriteStoryUI", 5f);
                // Back on the pebble's page, its story window shows the pebble's text.
                Assert.Contains("[A pebble sprite rolls along the brook and collects shiny stones.]", screen);
                game.Do("click close_btn");
            }
        }

        // ------------------------------------------------------------------ rules

        /// <summary>A sprite as its prefab has it: a child with a frame clip for each state.</summary>
        private static SpriteControl NewSprite(int uid, int gid, int lv)
        {
            // The GameObject is named by uid, as the sprites in the house screen are.
            var go = new GameObject(uid.ToString());
            // One child per clip, each with its own frame animation, as SpriteControl looks them
            // up.
            foreach (string clip in new[] { "idle", "walk", "eat", "drag_end" })
            {
                var child = new GameObject(clip);
                child.transform.SetParent(go.transform, false);
                child.AddComponent<FrameAnimationAtlasBetter>();
            }
            var sc = go.AddComponent<SpriteControl>();
            // uid, gid and lv are set after AddComponent, so any setup the component runs at once
            // doesn't see them.
            sc.uid = uid;
            sc.gid = gid;
            sc.lv = lv;
            return sc;
        }

        [Fact]
        public void OnlyTwoSpritesOfOneKindAndLevelBelowTheTopMerge()
        {
            // A level-1 leaf merges only with another level-1 leaf. A different kind, a different
            // level, itself, null and two at MaxLv are all refused.
            SpriteControl a = NewSprite(1, Leaf, 1);
            Assert.True(a.CanCompound(NewSprite(2, Leaf, 1)));
            Assert.False(a.CanCompound(NewSprite(3, Pebble, 1)));
            Assert.False(a.CanCompound(NewSprite(4, Leaf, 2)));
            Assert.False(a.CanCompound(a));
            Assert.False(a.CanCompound(null));
            Assert.False(NewSprite(5, Leaf, SpriteControl.MaxLv).CanCompound(NewSprite(6, Leaf, SpriteControl.MaxLv)));
        }

        [Fact]
        public void AFullHouseTakesNoMoreSprites()
        {
            SpriteCompoundData data = Singleton<PlayerData>.Instance.spriteCompound;
            data.trainer_Lv = 1;
            data.spList.Clear();
            // Uids 1 to 5, so five sprites, one fewer than MaxShowSp.
            for (int uid = 1; uid < SpriteCompoundModel.MaxShowSp; uid++)
                data.spList.Add(SpriteCompoundItem.Create(uid, Leaf, 1));
            Assert.Equal(6, SpriteCompoundModel.MaxShowSp);
            // Five of six places are taken, so one more fits.
            Assert.True(SpriteCompoundModel.CheckShowSp(Leaf, 1));

            // The sixth sprite fills the house and the next one is refused.
            data.spList.Add(SpriteCompoundItem.Create(6, Leaf, 1));
            Assert.False(SpriteCompoundModel.CheckShowSp(Leaf, 1));
            // The shared PlayerData is emptied again, so later tests start with no sprites.
            data.spList.Clear();
        }

        private sealed class Clip
        {
            /// <summary>
            /// Each Clip makes its own GameObject with the animation component, so two clips never
            /// share one.
            /// </summary>
            public readonly FrameAnimationAtlasBetter anim = new GameObject("clip").AddComponent<FrameAnimationAtlasBetter>();
        }

        [Fact]
        public void TheStateMachineShowsOneClipAndRefusesActsItHasNoStateFor()
        {
            var idle = new Clip();
            var walk = new Clip();
            var root = new GameObject("sprite").transform;
            var fsm = new FSMSprite();
            fsm.AddState(new SpriteIdle(idle.anim));
            fsm.AddState(new SpriteWalk(walk.anim));
            // The walk moves root to (100, 0) over 1 second.
            var param = new Hashtable { { "root", root }, { "walk_target", new Vector2(100, 0) }, { "walk_time", 1f } };

            Assert.True(fsm.SetState(SpriteAct.Idle, param, false));
            // Entering Idle activates the idle clip's object and starts its animation.
            Assert.True(idle.anim.gameObject.activeSelf && idle.anim.IsRunning());

            Assert.True(fsm.SetState(SpriteAct.Walk, param, false));
            // Changing state hides the previous clip: only the walking one shows.
            Assert.False(idle.anim.gameObject.activeSelf);
            Assert.True(walk.anim.IsRunning());
            Engine.RunFor(0.5f);
            float x = root.localPosition.x;
            // Half the walk's second has passed, so root is strictly between its start and the
            // target.
            Assert.InRange(x, 1f, 99f);

            // No state for dragging: the sprite keeps walking.
            Assert.False(fsm.SetState(SpriteAct.Dragging, param, false));
            // A refused state leaves the current one running.
            Assert.True(fsm.IsState(SpriteAct.Walk));

            // Turning walking off stops the walk where it is and idles.
            fsm.EnableState(SpriteAct.Walk, false);
            Assert.True(fsm.IsState(SpriteAct.Idle));
            Engine.RunFor(1f);
            // After a second more, the position matches the stopped one to three decimal places:
            // the walk did not go on.
            Assert.Equal(x, root.localPosition.x, 3);
            // While walking is turned off, it is refused even with the third argument true; after
            // it is turned back on it works again.
            Assert.False(fsm.SetState(SpriteAct.Walk, param, true));
            fsm.EnableState(SpriteAct.Walk, true);
            Assert.True(fsm.SetState(SpriteAct.Walk, param, false));
        }

        [Fact]
        public void ASpriteLetGoPlaysItsDragEndClipOnceThenIdlesAndLaterWalksInItsArea()
        {
            var areaGo = new GameObject("area");
            var area = areaGo.AddComponent<AreaObj>();
            // A 400 by 400 box is the area the sprite may walk in.
            area.coll2D = areaGo.AddComponent<BoxCollider2D>();
            ((BoxCollider2D)area.coll2D).size = new Vector2(400, 400);
            var parent = new GameObject("root").transform;
            SpriteControl sc = NewSprite(9, Leaf, 1);
            sc.transform.SetParent(parent, false);
            sc.SetCurArea(area);
            // One frame lets the sprite start up, and it starts idle.
            Engine.RunFrame();
            Assert.True(sc.fsm.IsState(SpriteAct.Idle));

            int dragEnds = 0;
            Action<Hashtable> onDragEnd = p => dragEnds++;
            // The listener counts drag-end messages, so the test sees it is sent exactly once.
            MsgManager.AddListner(MsgDef.DragEndSprite, onDragEnd);
            try
            {
                // Drag start and drag end are sent as messages to the sprite's object, in that
                // order.
                sc.gameObject.SendMessage("OnDragStart");
                sc.gameObject.SendMessage("OnDragEnd");
                // Right after release the sprite plays its drag-end clip, and the drag-end message
                // has gone out once.
                Assert.True(sc.fsm.IsState(SpriteAct.DragEnd));
                Assert.Equal(1, dragEnds);
                // Within half a second the clip has ended and the sprite idles.
                Engine.RunFor(0.5f);
                Assert.True(sc.fsm.IsState(SpriteAct.Idle));
                Engine.RunFor(5.5f);
                // About six seconds on, the sprite is either walking or has moved from where it
                // was put.
                Assert.True(sc.fsm.IsState(SpriteAct.Walk) || sc.transform.localPosition != Vector3.zero);
                // Wherever it has walked, it stays inside the area's collider.
                Assert.True(area.OverlapPoint(sc.transform.position));
            }
            finally
            {
                // The listener is removed and both objects destroyed even on failure, so later
                // tests count no stray drag ends.
                MsgManager.RemoveListen(MsgDef.DragEndSprite, onDragEnd);
                UnityEngine.Object.Destroy(areaGo);
                UnityEngine.Object.Destroy(parent.gameObject);
            }
        }
    }
}
