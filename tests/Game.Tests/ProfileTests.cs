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
                ret.Ticket = 5;
                ret.OutDoorData.GardernLv = 10;
                ret.OutDoorData.bDaytime = true;
                ret.OutDoorData.SignOption = Proto_SignState.Signed;
                ret.GuideInfo = 0xFF;
            };
            return server;
        }

        private static GameSession EnterGarden(StandInServer server)
        {
            var game = new GameSession(server);
            game.WaitFor("LoginScene", 30f);
            game.Do("input account abc123");
            game.Do("input password secret1");
            game.Do("click confirm_btn");
            game.WaitFor("OutdoorScene", 30f);
            game.Wait(1f);
            return game;
        }

        /// <summary>From the garden through the house to its inner room.</summary>
        private static void EnterInnerRoom(GameSession game)
        {
            game.Do("click MenuUICM/inhome_btn");
            game.WaitFor("IndoorScene", 20f);
            game.Wait(1f);
            game.Do("click inside_room_btn");
            game.WaitFor("InsideRoomUI");
        }

        private static List<T> Sent<T>(StandInServer server)
        {
            return server.Received.OfType<T>().ToList();
        }

        // ------------------------------------------------------------------ sign-in (F1)

        [Fact]
        public void SigningInGivesTheDaysRewardInGainUIAndDrawsTheDaysLuck()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetSignInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetSignInfo_Ret)r).SignData = new Proto_SignData { SignState = Proto_SignState.ToSign, SignCount = 2 };
            server.Replies["C2S_Msg_Sign_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_Sign_Ret)r;
                ret.SignCount = 3;
                ret.Money = 200;
                ret.goodsList = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 200001, Count = 1 } };
            };
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/sign_btn");
                game.WaitFor("SignUI");
                game.Wait(1f);
                game.Do("click select");
                string screen = game.WaitFor("GainUI");
                Assert.Contains("Daily sign-in reward", screen);
                Assert.Contains("Clover", screen);
                Assert.Single(Sent<C2S_Msg_Sign_Req>(server));

                // The day's luck: a colour and a constellation of the tables, kept for the role.
                Assert.Matches("luck_color\\s+lb \\[(Red|Blue|Green)\\]", screen);
                Assert.Matches("luck_constell\\s+lb \\[(Aries|Leo|Pisces)\\]", screen);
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
                game.WaitFor("SignUI");
                game.Wait(1f);
                game.Do("click select");
                game.WaitFor("You have already signed in today.");
                Assert.Empty(Sent<C2S_Msg_Sign_Req>(server));
            }
        }

        // ------------------------------------------------------------------ profile, titles, renaming (F2, F4, F5)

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
            server.Replies["C2S_Msg_ChangeCurrentTiltle_Req"] = (q, r) =>
                ((S2C_Msg_ChangeCurrentTiltle_Ret)r).CurrentTiltleGid = ((C2S_Msg_ChangeCurrentTiltle_Req)q).TitleGid;
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/role_info_btn");
                game.WaitFor("StatisticsUI");
                string screen = game.WaitFor("num_lb [9]");
                Assert.Matches("travel_item\\s+num_lb \\[4\\]", screen);
                Assert.Matches("sign_time_item\\s+num_lb \\[9\\]", screen);
                Assert.Matches("lottery_item\\s+num_lb \\[7\\]", screen);
                Assert.Contains("[input: Mia]", screen);

                game.Do("click title_select_btn");
                game.WaitFor("TitleSelectUI");
                game.WaitFor("Flower friend");
                // The third title is not held: it stays a locked slot.
                Assert.Contains("Locked", game.Screen());
                game.Do("click 1_p_1100002_p_item");
                game.Wait(1f);
                Assert.Equal(1100002, Sent<C2S_Msg_ChangeCurrentTiltle_Req>(server).Single().TitleGid);
                Assert.Matches("title_select_btn \\[Flower friend\\]", game.Screen());

                game.Do("input rename_root Mia Rose");
                game.Do("click StatisticsUI/close_btn");
                game.Wait(1f);
                Assert.Equal("MiaRose", Sent<C2S_Msg_RenameRole_Req>(server).Single().NewName);
            }
        }

        [Fact]
        public void ABannedNameIsSentMasked()
        {
            var server = ServerWithRole();
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/role_info_btn");
                game.WaitFor("StatisticsUI");
                game.Wait(1f);
                game.Do("input rename_root Admin Mia");
                game.Do("click StatisticsUI/close_btn");
                game.Wait(1f);
                Assert.Equal("*****Mia", Sent<C2S_Msg_RenameRole_Req>(server).Single().NewName);
                // The server's answer is the name the role now has.
                game.Do("click MenuUICM/role_info_btn");
                Assert.Contains("[input: *****Mia]", game.WaitFor("StatisticsUI"));
            }
        }

        // ------------------------------------------------------------------ mail (F3)

        [Fact]
        public void NewMailIsListedReadTakenOneByOneAndAllTogether()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetMailDetailInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetMailDetailInfo_Ret)r).MailList = new List<Proto_MailItem>
                {
                    new Proto_MailItem { Uid = 11, Type = Proto_MailType.Custom, Title = "Spring gift", Msg = "For you", Money = 100 },
                    new Proto_MailItem { Uid = 12, Type = Proto_MailType.Custom, Title = "Lucky tickets", Msg = "Two tickets", Ticket = 2 },
                };
            using (var game = EnterGarden(server))
            {
                Assert.DoesNotMatch("mail_root\\s+tip_root", game.Screen());
                server.Push(new S2C_Msg_ReceiveMail_Notify());
                game.Wait(1f);
                Assert.Matches("mail_root\\s+tip_root", game.Screen());

                game.Do("click mail_root");
                game.WaitFor("Lucky tickets");
                Assert.Contains("Spring gift", game.Screen());
                game.Do("click 0_p_item");
                string detail = game.WaitFor("MailDetailUI");
                Assert.Contains("Coins x100", detail);
                game.Do("click collect_btn");
                game.WaitFor("Mail reward collected.");
                Assert.Equal(11, Sent<C2S_Msg_ObtainMail_Req>(server).Single().MailID);
                game.Do("click MessageBoxUI/bg");
                string list = game.Screen();
                Assert.DoesNotContain("Spring gift", list);
                Assert.Contains("Lucky tickets", list);

                game.Do("click collect_all_btn");
                game.WaitFor("Mail reward collected.");
                Assert.Single(Sent<C2S_Msg_ObtainAllMail_Req>(server));
                Assert.DoesNotContain("Lucky tickets", game.Screen());
            }
        }

        [Fact]
        public void AMailAlreadyTakenIsNotCreditedAgain()
        {
            PlayerData data = Singleton<PlayerData>.Instance;
            data.mail.Clear();
            MailItem mail = MailItem.Create(MailType.Custom);
            mail.uid = 77;
            mail.itemList.Add(SmallItem.Create(SmallItemType.Money, 50));
            data.mail.Add(mail);
            data.mail.bHaveMail = true;
            var read = new LongList();
            read.list.Add(77);
            PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(read));
            int money = CurrencyModel.GetMoney();

            MailModel.ColloctMailSucc(77);
            MailModel.ColloctMailSucc(77);

            Assert.Equal(money + 50, CurrencyModel.GetMoney());
            Assert.True(MailModel.IsMailEmpty());
            Assert.Empty(JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data")).list);
        }

        // ------------------------------------------------------------------ settings (K1, K2)

        [Fact]
        public void SettingsKeepTheVolumesSendFeedbackAndSwitchTheLanguage()
        {
            var server = ServerWithRole();
            using (var game = EnterGarden(server))
            {
                game.Do("click MenuUICM/setting_btn");
                game.WaitFor("SettingUI");
                game.Do("input m_BGMSlider 0.25");
                game.Do("input m_SESlider 0.5");
                game.Do("click SettingUI/close_btn");
                string saved = DesHelper.Decode(File.ReadAllText(Path.Combine(game.DataPath, "CacheData", "AppSettingData.data")), "CHANGEME");
                Assert.Contains("\"bgVolume\": 0.25", saved);
                Assert.Contains("\"seVolume\": 0.5", saved);

                // Feedback: each input is cut to its limit.
                game.Do("click MenuUICM/setting_btn");
                Assert.Contains("m_BGMSlider [value: 0.25]", game.WaitFor("SettingUI"));
                game.Do("click feedback_root");
                game.WaitFor("FeedbackUI");
                game.Do("input theme_input A very long theme");
                game.Do("input content_input The frog is too quiet");
                game.Do("input contact_input mia@example.org");
                game.Do("click send_btn");
                game.WaitFor("Thank you for your feedback!");
                var feedback = Sent<C2S_Msg_Feedback_Req>(server).Single();
                Assert.Equal("A very lon", feedback.title);
                Assert.Equal("The frog is too quiet", feedback.content);
                Assert.Equal("mia@example.org", feedback.contact);
                game.Do("click MessageBoxUI/bg");

                game.Do("click code_exchange_root");
                game.WaitFor("CodeExchangeUI");
                game.Do("click CodeExchangeUI/close_btn");

                // A new language asks first, then reloads every label through the loading scene.
                game.Do("input m_languagePop YW");
                game.WaitFor("Switch the language to YW? The game will reload.");
                game.Do("click MessageBoxUI/ok_btn");
                game.WaitFor("LoadingScene");
                saved = DesHelper.Decode(File.ReadAllText(Path.Combine(game.DataPath, "CacheData", "AppSettingData.data")), "CHANGEME");
                Assert.Contains("\"language\": " + (int)LanguageType.YW, saved);
            }
        }

        // ------------------------------------------------------------------ friends (E11, E12 FriendChat)

        [Fact]
        public void FriendsPlotsPlayAsAChatAndTheirStoryIntroAndLetterOpen()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetFriendDetailInfo_Req"] = (q, r) =>
                ((S2C_Msg_GetFriendDetailInfo_Ret)r).FriendList = new List<Proto_FriendItem>
                {
                    new Proto_FriendItem { type = Proto_FriendType.ChaCha, Favorability = 80, PlotLevel = 2, ReadPlotLevel = 0 },
                };
            using (var game = EnterGarden(server))
            {
                game.Do("click friend_btn");
                game.WaitFor("FriendPlotUI");
                string list = game.WaitFor("2/2");
                Assert.Contains("Chacha", list);
                Assert.Contains("Quanji", list);

                game.Do("click 0_p_item");
                game.WaitFor("FriendDetailScene", 20f);
                game.Wait(1f);
                string page = game.Screen();
                Assert.Contains("First meeting", page);
                Assert.Contains("A walk together", page);

                game.Do("click bg_story");
                game.WaitFor("Long ago this friend lived by the river");
                game.Do("click FriendBGStoryUI/close_btn");
                game.Do("click intro_sp");
                game.WaitFor("A friend who likes to visit your garden.");
                game.Do("click FriendIntroUI/close_btn");
                game.Do("click mail_btn");
                game.WaitFor("Dear Mia: thank you for all the good days in your garden.");
                Assert.Equal(Proto_FriendType.ChaCha, Sent<C2S_Msg_ReadFriendLetter_Req>(server).Single().Type);
                game.Do("click FriendLetterUI/close_btn");

                game.Do("click 1_p_plot");
                game.WaitFor("FriendChatScene", 20f);
                string chat = game.WaitFor("Hello Mia!");
                Assert.Contains("First meeting", chat);
                var read = Sent<C2S_Msg_ReadFriendPlot_Req>(server).Single();
                Assert.Equal(1, read.PlotIndex);
                Assert.Equal(Proto_FriendType.ChaCha, read.Type);
                game.Do("click next_btn");
                game.WaitFor("Your garden looks lovely today.");
                game.Do("click next_btn");
                game.WaitFor("Let us meet again soon.");
                game.Do("click next_btn");
                game.WaitFor("FriendDetailScene", 20f);
            }
        }

        // ------------------------------------------------------------------ collections (E8, E9, E10, E12 Diary)

        /// <summary>Two animal sounds (the first a favourite) and a special one.</summary>
        private static void ServeSounds(StandInServer server)
        {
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
                game.WaitFor("SoundScene", 20f);
                string screen = game.WaitFor("Frog croak");
                Assert.Contains("Birdsong", screen);
                Assert.DoesNotContain("Wind chime", screen);
                game.Do("click 2tab_btn");
                Assert.Contains("Wind chime", game.Screen());
                game.Do("click 1tab_btn");

                game.Do("click 1_p_1000002_p_item");
                game.WaitFor("A frog by the pond at night.");
                game.Do("click SoundDetailUI/like_tab");
                game.Wait(1f);
                var mark = Sent<C2S_Msg_MarkSoundFavoriteOrNot_Req>(server).Single();
                Assert.Equal(1000002, mark.SoundsID);
                Assert.True(mark.bLike);

                game.Do("click SoundDetailUI/delete_btn");
                game.WaitFor("Delete it?");
                game.Do("click MessageBoxUI/ok_btn");
                game.Wait(1f);
                Assert.Equal(1000002, Sent<C2S_Msg_RemoveSound_Req>(server).Single().SoundID);
                screen = game.Screen();
                Assert.DoesNotContain("Frog croak", screen);
                Assert.Contains("Birdsong", screen);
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
                game.WaitFor("Frog croak", 20f);
                game.Do("click like_tab");
                string favourites = game.Screen();
                Assert.Contains("Birdsong", favourites);
                Assert.DoesNotContain("Frog croak", favourites);

                game.Do("click 0_p_1000001_p_item/like_sp");
                game.Wait(1f);
                Assert.False(Sent<C2S_Msg_MarkSoundFavoriteOrNot_Req>(server).Single().bLike);
                Assert.DoesNotContain("Birdsong", game.Screen());
            }
        }

        [Fact]
        public void SpecialtyRecordShowsWhatWasBroughtHomeAndItsDetail()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetSpecialty_Req"] = (q, r) =>
                ((S2C_Msg_GetSpecialty_Ret)r).spList = new List<Proto_SpecialtyItem> { new Proto_SpecialtyItem { Gid = 500002, Count = 3 } };
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click record_btn");
                game.WaitFor("RecordScene", 20f);
                game.Wait(1f);
                game.Do("click 1_p_item");
                string screen = game.WaitFor("RecordDetailUI");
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
                    new Proto_DiaryItem { DiaryId = 600002, bLike = true },
                };
            using (var game = EnterGarden(server))
            {
                EnterInnerRoom(game);
                game.Do("click diary_btn");
                game.WaitFor("DiaryScene", 20f);
                string all = game.WaitFor("Today I planted my first seed.");
                Assert.Contains("A sprite visited the garden today.", all);
                game.Do("click like_tab");
                string favourites = game.Screen();
                Assert.DoesNotContain("Today I planted my first seed.", favourites);
                Assert.Contains("A sprite visited the garden today.", favourites);
                game.Do("click 0_p_600002_p_item");
                game.WaitFor("DiaryDetailUI");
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
                        Gid = 900001,
                        ptList = new List<Proto_PlantKindItem> { new Proto_PlantKindItem { Lv = Proto_PlantLevel.Normal, Status = Proto_PlantStatus.Mature } },
                    },
                };
            using (var game = EnterGarden(server))
            {
                game.Do("click poke_btn");
                game.WaitFor("PlantPokedexUI");
                Assert.Contains("name_lb [Daisy]", game.WaitFor("count_lb [1]"));
                game.Do("click 0_p_item");
                game.WaitFor("PokedexScene", 20f);
                game.Wait(1f);
                string page = game.Screen();
                Assert.Contains("des_lb [Flower language: innocence]", page);
                Assert.Contains("mixed_lb [A small white flower that opens with the sun.]", page);
            }
        }
    }
}
