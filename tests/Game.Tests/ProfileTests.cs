/*
 * End-to-end tests of the profile-side screens, plus one test that calls the mail model directly.
 * Each test starts from ServerWithRole, adds lambdas to StandInServer.Replies keyed by request
 * type name that fill the reply for a request, then logs in through EnterGarden. GameSession is
 * driven by text commands ("click", "input") and read back as screen text. Show, Until and Gone
 * poll that text, while Sent and Arrived read the requests the server has recorded. Assertions
 * check the screen, the recorded requests and files written under the session's DataPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The daily sign-in, the profile (statistics, titles, renaming), mail, the settings, the
    /// friends' plots and the collections (sounds, the specialty record, the plant pokedex, the
    /// diary), played through the start: the stand-in server is told the replies a real server would
    /// give, the player logs in and opens each job from the garden's menu or the house. The rules
    /// that need a state a player cannot set up quickly run in this process.
    /// </summary>
    public class ProfileTests
    {
        /// <summary>A server where account "abc123" has a role "Mia" (id 1) that has finished every guide.</summary>
        private static StandInServer ServerWithRole()
        {
            // Each reply lambda gets the request as q and a reply object as r to fill, cast to the
            // matching S2C type.
            var server = new StandInServer(0, 0);
            server.Replies["C2S_Msg_LoginAccount_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_LoginAccount_Ret)r;
                ret.bSucc = true;
                ret.ErrorMsg = "";
                // Role id 1 is what later shows up in the saved key sign_luck_data_1.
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
                ret.OutDoorData.SignOption = Proto_SignState.Signed;
                ret.GuideInfo = 0xFF;
            };
            return server;
        }

        /// <summary>Logs in and waits for the garden; a game that does not get there is ended.</summary>
        private static GameSession EnterGarden(StandInServer server)
        {
            // On any failure the session is disposed and the exception rethrown, because the
            // caller's using only takes ownership once this method returns.
            var game = new GameSession(server);
            try
            {
                Show(game, "LoginScene");
                // The login screen shows before its load has ended; a login then would not leave it.
                game.Wait(1f);
                // Account and password go into the login fields before confirm_btn sends the login
                // request that the LoginAccount reply answers.
                game.Do("input account abc123");
                game.Do("input password secret1");
                game.Do("click confirm_btn");
                Show(game, "OutdoorScene");
                game.Wait(1f);
                return game;
            }
            catch
            {
                game.Dispose();
                throw;
            }
        }

        /// <summary>From the garden through the house to its inner room.</summary>
        private static void EnterInnerRoom(GameSession game)
        {
            game.Do("click MenuUICM/inhome_btn");
            Show(game, "IndoorScene");
            game.Wait(1f);
            game.Do("click inside_room_btn");
            Show(game, "InsideRoomUI");
        }

        /// <summary>Waits for the text; the server's replies come in real time, so the wait is long.</summary>
        private static string Show(GameSession game, string text)
        {
            // Returns the screen text that WaitFor yields, and waits up to 60 s.
            return game.WaitFor(text, 60f);
        }

        private static List<T> Sent<T>(StandInServer server)
        {
            // A snapshot with no waiting, so it can assert exact counts, including that no request
            // of that kind was sent.
            return server.Received.OfType<T>().ToList();
        }

        /// <summary>The requests of that kind the server has had, once it has had one.</summary>
        private static List<T> Arrived<T>(GameSession game, StandInServer server)
        {
            // Polls up to 120 half-second waits (60 s). On timeout the list comes back empty, so a
            // following Single fails.
            for (int i = 0; i < 120 && Sent<T>(server).Count == 0; i++)
                game.Wait(0.5f);
            return Sent<T>(server);
        }

        /// <summary>The screen once it matches the pattern.</summary>
        private static string Until(GameSession game, string pattern)
        {
            // Polls up to 120 half-second waits for the regex to match; the final Assert.Matches
            // reports the last screen seen if it never does.
            string screen = game.Screen();
            for (int i = 0; i < 120 && !System.Text.RegularExpressions.Regex.IsMatch(screen, pattern); i++)
            {
                game.Wait(0.5f);
                screen = game.Screen();
            }
            Assert.Matches(pattern, screen);
            return screen;
        }

        /// <summary>The screen once the text has gone from it.</summary>
        private static string Gone(GameSession game, string text)
        {
            string screen = game.Screen();
            // Same polling as Until, but waits for the text to vanish, as after a delete or an
            // unfavourite.
            for (int i = 0; i < 120 && screen.Contains(text); i++)
            {
                game.Wait(0.5f);
                screen = game.Screen();
            }
            Assert.DoesNotContain(text, screen);
            return screen;
        }

        // ------------------------------------------------------------------ sign-in

        [Fact]
        public void SigningInGivesTheDaysRewardInGainUIAndDrawsTheDaysLuck()
        {
            var server = ServerWithRole();
            // A sign-in still to do, with a count of 2, so the sign screen stamps two days and
            // lets the player sign.
            server.Replies["C2S_Msg_GetSignInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSignInfo_Ret)r).SignData = new Proto_SignData { SignState = Proto_SignState.ToSign, SignCount = 2 };
            server.Replies["C2S_Msg_Sign_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_Sign_Ret)r;
                // The reply raises the count to 3 and grants coins plus one goods item, which
                // GainUI lists under the daily sign-in reward.
                ret.SignCount = 3;
                ret.Money = 200;
                ret.goodsList = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 200001, Count = 1 } };
            };
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/sign_btn");
                // The stamp check that follows uses (.|\n) because . does not match a line break,
                // so the two "signed" marks may sit on different screen lines.
                Show(game, "SignUI");
                // The two days signed so far are stamped.
                Until(game, "signed(.|\\n)*signed");
                game.Do("click select");
                string screen = Show(game, "GainUI");
                Assert.Contains("Daily sign-in reward", screen);
                Assert.Contains("Clover", screen);
                // Exactly one Sign request, so opening the screen and clicking select did not send
                // it twice.
                Assert.Single(Sent<C2S_Msg_Sign_Req>(server));

                // The day's luck: a colour and a constellation of the tables, kept for the role.
                Assert.Matches("luck_color\\s+lb \\[(Red|Blue|Green)\\]", screen);
                Assert.Matches("luck_constell\\s+lb \\[(Aries|Leo|Pisces)\\]", screen);
                // PlayerPrefs are written as a JSON file in the session's data folder, and the
                // luck entry's key ends with the role id.
                string prefs = File.ReadAllText(Path.Combine(game.DataPath, "PlayerPrefs.json"));
                Assert.Contains("sign_luck_data_1", prefs);
            }
        }

        [Fact]
        public void SigningTwiceOnOneDayOnlyShowsAMessage()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetSignInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSignInfo_Ret)r).SignData = new Proto_SignData { SignState = Proto_SignState.Signed, SignCount = 3 };
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/sign_btn");
                Show(game, "SignUI");
                // The click waits until the luck labels are on screen.
                Show(game, "luck_color");
                game.Do("click select");
                Show(game, "You have already signed in today.");
                Assert.Empty(Sent<C2S_Msg_Sign_Req>(server));
            }
        }

        // ------------------------------------------------------------------ profile, titles, renaming

        [Fact]
        public void ProfileShowsTheStatisticsChangesTheTitleAndRenames()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetStatisticsInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetStatisticsInfo_Ret)r;
                ret.TravelCount = 4;
                ret.SignCount = 9;
                ret.lotteryCount = 7;
                ret.FriendVisitCount = 5;
            };
            server.Replies["C2S_Msg_GetAllTitle_Req"] = (q, r) =>
                ((S2C_Msg_GetAllTitle_Ret)r).TitleList = new List<int> { 1100001, 1100002 };
            // Echoes the requested title id back as the current one, so the button shows whichever
            // title was picked.
            server.Replies["C2S_Msg_ChangeCurrentTiltle_Req"] = (q, r) =>
                ((S2C_Msg_ChangeCurrentTiltle_Ret)r).CurrentTiltleGid = ((C2S_Msg_ChangeCurrentTiltle_Req)q).TitleGid;
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/role_info_btn");
                Show(game, "StatisticsUI");
                // Sign count 9 appearing is the sign that the statistics reply has been applied,
                // before the other counters are checked.
                string screen = Show(game, "num_lb [9]");
                Assert.Matches("travel_item\\s+num_lb \\[4\\]", screen);
                Assert.Matches("sign_time_item\\s+num_lb \\[9\\]", screen);
                Assert.Matches("lottery_item\\s+num_lb \\[7\\]", screen);
                Assert.Contains("[input: Mia]", screen);

                game.Do("click title_select_btn");
                Show(game, "TitleSelectUI");
                Show(game, "Flower friend");
                // The third title is not held: it stays a locked slot.
                Assert.Contains("Locked", game.Screen());
                // List items are named index_p_id_p_item; this picks title 1100002 at index 1.
                game.Do("click 1_p_1100002_p_item");
                Show(game, "title_select_btn [Flower friend]");
                Assert.Equal(1100002, Sent<C2S_Msg_ChangeCurrentTiltle_Req>(server).Single().TitleGid);

                // The input "Mia Rose" reaches the server as "MiaRose", without the space; the
                // request is only looked for after the statistics UI is closed.
                game.Do("input rename_root Mia Rose");
                game.Do("click StatisticsUI/close_btn");
                Assert.Equal("MiaRose", Arrived<C2S_Msg_RenameRole_Req>(game, server).Single().NewName);
            }
        }

        [Fact]
        public void ABannedNameIsSentMasked()
        {
            var server = ServerWithRole();
            // Only the sign count is served, so the wait for "num_lb [9]" has something to find.
            server.Replies["C2S_Msg_GetStatisticsInfo_Req"] = (q, r) => ((S2C_Msg_GetStatisticsInfo_Ret)r).SignCount = 9;
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/role_info_btn");
                Show(game, "StatisticsUI");
                Show(game, "num_lb [9]");
                game.Do("input rename_root Admin Mia");
                game.Do("click StatisticsUI/close_btn");
                // "Admin Mia" arrives as "*****Mia": the five letters of the first word become
                // five asterisks and the space is dropped.
                Assert.Equal("*****Mia", Arrived<C2S_Msg_RenameRole_Req>(game, server).Single().NewName);
                // The server's answer is the name the role now has.
                game.Do("click MenuUICM/role_info_btn");
                Show(game, "rename_root [input: *****Mia]");
            }
        }

        // ------------------------------------------------------------------ mail

        [Fact]
        public void NewMailIsListedReadTakenOneByOneAndAllTogether()
        {
            var server = ServerWithRole();
            // Two custom mails: uid 11 carries 100 coins and uid 12 carries 2 tickets.
            server.Replies["C2S_Msg_GetMailDetailInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetMailDetailInfo_Ret)r).MailList = new List<Proto_MailItem>
                {
                    new Proto_MailItem { Uid = 11, Type = Proto_MailType.Custom, Title = "Spring gift", Msg = "For you", Money = 100 },
                    new Proto_MailItem { Uid = 12, Type = Proto_MailType.Custom, Title = "Lucky tickets", Msg = "Two tickets", Ticket = 2 },
                };
            using (var game = EnterGarden(server))
            {
                // The tip marker must not directly follow mail_root before any mail notice has
                // arrived.
                Assert.DoesNotMatch("mail_root\\s+tip_root", game.Screen());
                // An unrequested notify pushed from the server is what makes the mail tip appear.
                server.Push(new S2C_Msg_ReceiveMail_Notify());
                Until(game, "mail_root\\s+tip_root");

                game.Do("click mail_root");
                Show(game, "Lucky tickets");
                Assert.Contains("Spring gift", game.Screen());
                // The first list entry is the one collected, as the ObtainMail request's id of 11
                // shows.
                game.Do("click 0_p_item");
                string detail = Show(game, "MailDetailUI");
                Assert.Contains("Coins x100", detail);
                game.Do("click collect_btn");
                Show(game, "Mail reward collected.");
                Assert.Equal(11, Sent<C2S_Msg_ObtainMail_Req>(server).Single().MailID);
                // Dismissing the message box returns to the list, where the collected mail is gone
                // and the other one stays.
                game.Do("click MessageBoxUI/bg");
                string list = game.Screen();
                Assert.DoesNotContain("Spring gift", list);
                Assert.Contains("Lucky tickets", list);

                // Collecting the rest sends a single ObtainAllMail request rather than one per
                // mail.
                game.Do("click collect_all_btn");
                Show(game, "Mail reward collected.");
                Assert.Single(Sent<C2S_Msg_ObtainAllMail_Req>(server));
                Assert.DoesNotContain("Lucky tickets", game.Screen());
            }
        }

        [Fact]
        public void AMailAlreadyTakenIsNotCreditedAgain()
        {
            // Runs on the shared PlayerData singleton and PlayerPrefs with no server, so the mail
            // list is cleared first to keep other tests' mail out.
            PlayerData data = Singleton<PlayerData>.Instance;
            data.mail.Clear();
            MailItem mail = MailItem.Create(MailType.Custom);
            mail.uid = 77;
            mail.itemList.Add(SmallItem.Create(SmallItemType.Money, 50));
            data.mail.Add(mail);
            data.mail.bHaveMail = true;
            // The uid is also saved in the list under "mail_data", to check that collecting
            // removes it there too.
            var read = new LongList();
            read.list.Add(77);
            PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(read));
            int money = CurrencyModel.GetMoney();

            // The second collect of uid 77 must find nothing left to credit: coins rise by 50
            // once, the mailbox is empty and the saved list is empty.
            MailModel.ColloctMailSucc(77);
            MailModel.ColloctMailSucc(77);

            Assert.Equal(money + 50, CurrencyModel.GetMoney());
            Assert.True(MailModel.IsMailEmpty());
            Assert.Empty(JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data")).list);
        }

        // ------------------------------------------------------------------ settings

        [Fact]
        public void SettingsKeepTheVolumesSendFeedbackAndSwitchTheLanguage()
        {
            var server = ServerWithRole();
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/setting_btn");
                Show(game, "SettingUI");
                // The sliders take values from 0 to 1; closing the settings writes them to
                // AppSettingData.data, which is read back by decoding it with DesHelper.
                game.Do("input m_BGMSlider 0.25");
                game.Do("input m_SESlider 0.5");
                game.Do("click SettingUI/close_btn");
                string saved = DesHelper.Decode(File.ReadAllText(Path.Combine(game.DataPath, "CacheData", "AppSettingData.data")), "CHANGEME");
                Assert.Contains("\"bgVolume\": 0.25", saved);
                Assert.Contains("\"seVolume\": 0.5", saved);

                // Feedback: each input is cut to its limit.
                game.Do("click MenuUICM/setting_btn");
                // Reopening the settings shows the saved BGM value, so it is read back and not
                // reset.
                Assert.Contains("m_BGMSlider [value: 0.25]", Show(game, "SettingUI"));
                game.Do("click feedback_root");
                Show(game, "FeedbackUI");
                game.Do("input theme_input A very long theme");
                game.Do("input content_input The frog is too quiet");
                game.Do("input contact_input mia@example.org");
                game.Do("click send_btn");
                Show(game, "Thank you for your feedback!");
                var feedback = Sent<C2S_Msg_Feedback_Req>(server).Single();
                // The 17-character theme comes out as its first 10 characters, while the
                // 21-character content and the contact arrive whole.
                Assert.Equal("A very lon", feedback.title);
                Assert.Equal("The frog is too quiet", feedback.content);
                Assert.Equal("mia@example.org", feedback.contact);
                game.Do("click MessageBoxUI/bg");

                // The code exchange screen is only opened and closed again.
                game.Do("click code_exchange_root");
                Show(game, "CodeExchangeUI");
                game.Do("click CodeExchangeUI/close_btn");

                // A new language asks first, then reloads every label through the loading scene.
                game.Do("input m_languagePop YW");
                // The switch waits for this confirmation; nothing is saved until ok_btn is
                // clicked.
                Show(game, "Switch the language to YW? The game will reload.");
                game.Do("click MessageBoxUI/ok_btn");
                Show(game, "LoadingScene");
                saved = DesHelper.Decode(File.ReadAllText(Path.Combine(game.DataPath, "CacheData", "AppSettingData.data")), "CHANGEME");
                // The language is saved as the enum's integer value.
                Assert.Contains("\"language\": " + (int)LanguageType.YW, saved);
                // After the reload the game lands back on the login screen, with the account label
                // rebuilt.
                Assert.Contains("account_root [Account: ", Show(game, "LoginScene"));
            }
        }

        // ------------------------------------------------------------------ friends

        [Fact]
        public void FriendsPlotsPlayAsAChatAndTheirStoryIntroAndLetterOpen()
        {
            var server = ServerWithRole();
            // One friend with two plots unlocked and none read yet, so the list shows 2/2.
            server.Replies["C2S_Msg_GetFriendDetailInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetFriendDetailInfo_Ret)r).FriendList = new List<Proto_FriendItem>
                {
                    new Proto_FriendItem { type = Proto_FriendType.ChaCha, Favorability = 80, PlotLevel = 2, ReadPlotLevel = 0 },
                };
            using (var game = EnterGarden(server))
            {
                game.Do("click friend_btn");
                Show(game, "FriendPlotUI");
                string list = Show(game, "2/2");
                Assert.Contains("Chacha", list);
                // Quanji is listed although the reply names only ChaCha, so the list holds more
                // entries than the reply sends.
                Assert.Contains("Quanji", list);

                game.Do("click 0_p_item");
                Show(game, "FriendDetailScene");
                // Both plot titles are on the detail page, checked on the screen where the second
                // one appears.
                Assert.Contains("First meeting", Show(game, "A walk together"));

                game.Do("click bg_story");
                Show(game, "Long ago this friend lived by the river");
                game.Do("click FriendBGStoryUI/close_btn");
                game.Do("click intro_sp");
                Show(game, "A friend who likes to visit your garden.");
                game.Do("click FriendIntroUI/close_btn");
                game.Do("click mail_btn");
                Show(game, "Dear Mia: thank you for all the good days in your garden.");
                // Opening the letter tells the server which friend's letter was read.
                Assert.Equal(Proto_FriendType.ChaCha, Arrived<C2S_Msg_ReadFriendLetter_Req>(game, server).Single().Type);
                game.Do("click FriendLetterUI/close_btn");

                // Plot entries are named index_p_plot; opening index 1 sends PlotIndex 1 for the
                // same friend.
                game.Do("click 1_p_plot");
                Show(game, "FriendChatScene");
                string chat = Show(game, "Hello Mia!");
                Assert.Contains("First meeting", chat);
                var read = Arrived<C2S_Msg_ReadFriendPlot_Req>(game, server).Single();
                Assert.Equal(1, read.PlotIndex);
                Assert.Equal(Proto_FriendType.ChaCha, read.Type);
                // Each next_btn click moves to the next chat line; after the third line the chat
                // closes back to the friend's page.
                game.Do("click next_btn");
                Show(game, "Your garden looks lovely today.");
                game.Do("click next_btn");
                Show(game, "Let us meet again soon.");
                game.Do("click next_btn");
                Show(game, "FriendDetailScene");
            }
        }

        [Fact]
        public void APlotOfTheSecondFriendGoesBackToThatFriendsPage()
        {
            var server = ServerWithRole();
            // Two friends, so the page opened and then returned to must belong to DaXia, not to
            // the first friend.
            server.Replies["C2S_Msg_GetFriendDetailInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetFriendDetailInfo_Ret)r).FriendList = new List<Proto_FriendItem>
                {
                    new Proto_FriendItem { type = Proto_FriendType.ChaCha, Favorability = 80, PlotLevel = 2 },
                    new Proto_FriendItem { type = Proto_FriendType.DaXia, Favorability = 80, PlotLevel = 2 },
                };
            using (var game = EnterGarden(server))
            {
                game.Do("click friend_btn");
                Show(game, "FriendPlotUI");
                game.Do("click 2_p_item");
                Show(game, "FriendDetailScene");
                game.Do("click 1_p_plot");
                Show(game, "FriendChatScene");
                game.Do("click close_btn");
                Show(game, "FriendDetailScene");
                game.Wait(1f);
                game.Do("click mail_btn");
                // The letter request's type proves that closing the chat went back to DaXia's
                // page.
                Assert.Equal(Proto_FriendType.DaXia, Arrived<C2S_Msg_ReadFriendLetter_Req>(game, server).Single().Type);
            }
        }

        // ------------------------------------------------------------------ collections

        /// <summary>Two animal sounds (the first a favourite) and a special one.</summary>
        private static void ServeSounds(StandInServer server)
        {
            // Ids 1000001 (favourite) and 1000002 are animal sounds and 1050001 is the special
            // one; the mark and remove replies echo the request's id, and like flag, back.
            server.Replies["C2S_Msg_GetSoundInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSoundInfo_Ret)r).Sounds = new List<Proto_SoundItem>
                {
                    new Proto_SoundItem { gid = 1000001, bLike = true },
                    new Proto_SoundItem { gid = 1000002 },
                    new Proto_SoundItem { gid = 1050001 },
                };
            server.Replies["C2S_Msg_MarkSoundFavoriteOrNot_Req"] = (q, r) =>
            {
                var req = (C2S_Msg_MarkSoundFavoriteOrNot_Req)q;
                ((S2C_Msg_MarkSoundFavoriteOrNot_Ret)r).sound = new Proto_SoundItem { gid = req.SoundsID, bLike = req.bLike };
            };
            server.Replies["C2S_Msg_RemoveSound_Req"] = (q, r) =>
                ((S2C_Msg_RemoveSound_Ret)r).Sound = new Proto_SoundItem { gid = ((C2S_Msg_RemoveSound_Req)q).SoundID };
        }

        [Fact]
        public void SoundCollectionListsByKindPlaysAndRemovesASound()
        {
            var server = ServerWithRole();
            ServeSounds(server);
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click sound_btn");
                Show(game, "SoundScene");
                // The first tab holds only the animal sounds; the special sound shows only on tab
                // 2.
                string screen = Show(game, "Frog croak");
                Assert.Contains("Birdsong", screen);
                Assert.DoesNotContain("Wind chime", screen);
                game.Do("click 2tab_btn");
                Assert.Contains("Wind chime", game.Screen());
                game.Do("click 1tab_btn");

                // Sound 1000002, the frog, is not a favourite, so the like tab sends bLike true.
                game.Do("click 1_p_1000002_p_item");
                Show(game, "A frog by the pond at night.");
                game.Do("click SoundDetailUI/like_tab");
                var mark = Arrived<C2S_Msg_MarkSoundFavoriteOrNot_Req>(game, server).Single();
                Assert.Equal(1000002, mark.SoundsID);
                Assert.True(mark.bLike);

                game.Do("click SoundDetailUI/delete_btn");
                Show(game, "Delete it?");
                game.Do("click MessageBoxUI/ok_btn");
                Assert.Equal(1000002, Arrived<C2S_Msg_RemoveSound_Req>(game, server).Single().SoundID);
                // After the confirmed delete the frog leaves the list while the other animal sound
                // stays.
                Assert.Contains("Birdsong", Gone(game, "Frog croak"));
            }
        }

        [Fact]
        public void AFavouriteTakenOffLeavesTheFavouritesList()
        {
            var server = ServerWithRole();
            ServeSounds(server);
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click sound_btn");
                Show(game, "Frog croak");
                // The like tab shows only favourites: Birdsong (1000001, liked) stays and the frog
                // does not.
                game.Do("click like_tab");
                string favourites = game.Screen();
                Assert.Contains("Birdsong", favourites);
                Assert.DoesNotContain("Frog croak", favourites);

                // Clicking the heart on the listed favourite sends bLike false, and the item then
                // leaves the favourites view.
                game.Do("click 0_p_1000001_p_item/like_sp");
                Assert.False(Arrived<C2S_Msg_MarkSoundFavoriteOrNot_Req>(game, server).Single().bLike);
                Gone(game, "Birdsong");
            }
        }

        [Fact]
        public void SpecialtyRecordShowsWhatWasBroughtHomeAndItsDetail()
        {
            var server = ServerWithRole();
            // One specialty was brought home (Gid 500002, count 3), and it fills slot 1.
            server.Replies["C2S_Msg_GetSpecialty_Req"] = (q, r) =>
                ((S2C_Msg_GetSpecialty_Ret)r).spList = new List<Proto_SpecialtyItem> { new Proto_SpecialtyItem { Gid = 500002, Count = 3 } };
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click record_btn");
                Show(game, "RecordScene");
                // What was brought home shows in its slot, the others stay empty.
                Until(game, "0_p_item\\s+none_sp\\s+1_p_item\\s+(?!none_sp)");
                // Slot 1 is the filled one, so its detail shows the item's name and description.
                game.Do("click 1_p_item");
                string screen = Show(game, "RecordDetailUI");
                Assert.Contains("Mushroom", screen);
                Assert.Contains("A mushroom from the wood.", screen);
            }
        }

        [Fact]
        public void DiaryListsThePagesAndTheFavourites()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetDairyInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetDairyInfo_Ret)r).DiaryList = new List<Proto_DiaryItem>
                {
                    new Proto_DiaryItem { DiaryId = 600001 },
                    // A page this client has no config for (a newer one) is left out.
                    new Proto_DiaryItem { DiaryId = 600099 },
                    new Proto_DiaryItem { DiaryId = 600002, bLike = true },
                };
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click diary_btn");
                Show(game, "DiaryScene");
                string all = Show(game, "Today I planted my first seed.");
                Assert.Contains("A sprite visited the garden today.", all);
                // Diary items are named index_p_id_p_item; 600099 must appear nowhere on screen,
                // not even in an item name.
                Assert.Contains("0_p_600001_p_item", all);
                Assert.DoesNotContain("600099", all);
                // Only 600002 is marked bLike, so the favourites tab lists it alone and it becomes
                // index 0 there.
                game.Do("click like_tab");
                string favourites = game.Screen();
                Assert.DoesNotContain("Today I planted my first seed.", favourites);
                Assert.Contains("A sprite visited the garden today.", favourites);
                game.Do("click 0_p_600002_p_item");
                Show(game, "DiaryDetailUI");
            }
        }

        [Fact]
        public void PlantPokedexListsTheFoundPlantsAndOpensAPlantsPage()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetPlantSHandBook_Req"] = (q, r) =>
                ((S2C_Msg_GetPlantSHandBook_Ret)r).PlantHbList = new List<Proto_PlantHandbookItem>
                {
                    new Proto_PlantHandbookItem
                    {
                        // One found plant, with a single kind at normal level in the mature state,
                        // so the pokedex count reads 1.
                        Gid = 900001,
                        ptList = new List<Proto_PlantKindItem> { new Proto_PlantKindItem { Lv = Proto_PlantLevel.Normal, Status = Proto_PlantStatus.Mature } },
                    },
                };
            using (var game = EnterGarden(server))
            {
                game.Do("click poke_btn");
                Show(game, "PlantPokedexUI");
                Assert.Contains("name_lb [Daisy]", Show(game, "count_lb [1]"));
                game.Do("click 0_p_item");
                Show(game, "PokedexScene");
                // The page is checked once its mixed_lb label appears, so the flower language and
                // the description have both been filled in.
                string page = Show(game, "mixed_lb");
                Assert.Contains("des_lb [Flower language: innocence]", page);
                Assert.Contains("mixed_lb [A small white flower that opens with the sun.]", page);
            }
        }
    }
}
