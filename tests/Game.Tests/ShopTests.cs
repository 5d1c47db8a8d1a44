/*
 * Drives the shop, the mystery shop, the lottery, the payment screens, gift codes and rewarded ads
 * from the login screen on. Each test builds a StandInServer whose Replies map a request's type
 * name to a handler that fills in the reply. It then logs in through Play and clicks, waits and
 * reads the printed screen through GameSession. One Wallet is shared by the handlers of a test, so
 * coins or tickets a purchase handler takes are seen in the next role or refresh reply. Assertions
 * check the screen text and the requests the server Received, by type and field. The last test
 * runs payment in this process: it points HttpClient's default proxy at the server, switches the
 * channel to IOS and drives PayUI frame by frame, restoring proxy, channel and IAPMaster
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using CSProto;
using GameServer;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The shop, the mystery shop, payment, the lottery, gift codes and rewarded ads, played through
    /// the start: the stand-in server is told the replies a real server would give (a role with
    /// coins and tickets, the shop's stock, a lot), the player logs in and reaches the jobs from the
    /// garden. Payment's rules run in this process over the billing stand-in.
    /// </summary>
    public class ShopTests
    {
        /// <summary>
        /// ShopGids and ShopPrices are parallel arrays: position i of one goes with position i of
        /// the other. That position is the Index each shop item carries and a purchase request
        /// sends back; for example, Index 7 is gid 300002 at 150 coins.
        /// </summary>
        private static readonly int[] ShopGids = { 100001, 100002, 100003, 100004, 100005, 200001, 300001, 300002 };
        private static readonly int[] ShopPrices = { 20, 30, 40, 50, 60, 80, 120, 150 };

        /// <summary>The role's coins and tickets as the server keeps them (it has the last word on both).</summary>
        private class Wallet
        {
            /// <summary>
            /// Changed in place by a test's reply handlers and read again each time a role or
            /// refresh reply is built; a field left unset starts at zero.
            /// </summary>
            public int Money;
            public int Ticket;
        }

        /// <summary>A server where account "abc123" has a role with the coins and tickets of the wallet.</summary>
        private static StandInServer ServerWithRole(Wallet wallet, Action<S2C_Msg_GetRoleBaseInfo_Ret> more = null)
        {
            var server = new StandInServer(0, 0);
            // Each entry keys a handler by the request's type name and is handed the request (q)
            // and the reply to fill (r). A test can add or overwrite entries after this returns,
            // as the gift-code and mystery-shop tests do.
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
                // The wallet is read when the reply is built, not when the server is set up, so
                // coins spent through a purchase handler show in any later role reply.
                ret.Money = wallet.Money;
                ret.Ticket = wallet.Ticket;
                ret.OutDoorData.GardernLv = 1;
                ret.OutDoorData.bDaytime = true;
                // The caller's action runs last, so whatever it sets (a mystery shop, the first
                // charge, ads) overrides the fields above.
                more?.Invoke(ret);
            };
            server.Replies["C2S_Msg_RefreshOutDoorLogic_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_RefreshOutDoorLogic_Ret)r;
                // The refresh reply carries the same wallet as the role reply, so a refresh after
                // a purchase agrees with it.
                ret.money = wallet.Money;
                ret.Ticket = wallet.Ticket;
            };
            return server;
        }

        /// <summary>The shop's stock: the goods above, in that order; a purchase gives the good of its index for its price.</summary>
        private static void StockTheShop(StandInServer server, Wallet wallet)
        {
            // Item i carries Index i, the gid and price at position i, and bCanBuy true, so every
            // good is offered and the order is that of ShopGids.
            server.Replies["C2S_Msg_GetShopInfo_Req"] = (q, r) => ((S2C_Msg_GetShopInfo_Ret)r).GoodsItems =
                ShopGids.Select((gid, i) => new Proto_ShopGoodsItem { Index = i, gid = gid, bCanBuy = true, Price = ShopPrices[i] }).ToList();
            server.Replies["C2S_Msg_BuyShopGoods_Req"] = (q, r) =>
            {
                int index = ((C2S_Msg_BuyShopGoods_Req)q).Index;
                // The price is taken from the wallet whatever the balance. Refusing a purchase the
                // coins don't cover is left to the client, which the money test checks by counting
                // the purchase requests that arrive.
                wallet.Money -= ShopPrices[index];
                ((S2C_Msg_BuyShopGoods_Ret)r).GoodsGid = ShopGids[index];
            };
        }

        /// <summary>The server also counts two lanterns the role bought before (on another device).</summary>
        private static void CountTwoLanterns(StandInServer server)
        {
            // Each gid asked for is answered with 2 if it is 300002, the lantern of the shop test,
            // and 0 otherwise. ToDictionary throws if the same gid is asked for twice in one
            // request.
            server.Replies["C2S_Msg_GetGoodsCount_Req"] = (q, r) => ((S2C_Msg_GetGoodsCount_Ret)r).Gid2Count =
                ((C2S_Msg_GetGoodsCount_Req)q).GidList.ToDictionary(gid => gid, gid => gid == 300002 ? 2 : 0);
        }

        /// <summary>Logs in, waits for the garden and runs the steps; the host's output is kept in the temp folder if they fail.</summary>
        private static void Play(StandInServer server, string name, Action<GameSession> steps)
        {
            // The session is disposed at the end of the using block on both paths, after the log
            // has been written on a failure.
            using (var game = new GameSession(server))
            {
                try
                {
                    // A fresh session gets up to 30 seconds to reach the login screen; the garden
                    // gets the same after confirming.
                    game.WaitFor("LoginScene", 30f);
                    // The login screen takes a moment to come in; a scene asked for meanwhile is dropped.
                    game.Wait(2f);
                    game.Do("input account abc123");
                    game.Do("input password secret1");
                    game.Do("click confirm_btn");
                    // The login only gets through because ServerWithRole answers both the account
                    // request and the role request with bSucc true.
                    game.WaitFor("OutdoorScene", 30f);
                    game.Wait(1f);
                    steps(game);
                }
                catch (Exception)
                {
                    // The host's Output goes to the temp folder as name plus ".log", for example
                    // shop.log. Each test passes a different name so its log is kept, and a later
                    // run with the same name overwrites it.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".log"), game.Output);
                    // The bare throw rethrows the same exception with its stack, so xunit reports
                    // the failing assertion itself.
                    throw;
                }
            }
        }

        private static int Count<T>(StandInServer server)
        {
            // Counts by runtime type over everything the server received in the session, login
            // requests included, so T picks out one kind of request.
            return server.Received.Count(m => m is T);
        }

        [Fact]
        public void ShopShowsGoodsByKindInPagesAndBuysTwo()
        {
            var wallet = new Wallet { Money = 1000 };
            var server = ServerWithRole(wallet);
            StockTheShop(server, wallet);
            CountTwoLanterns(server);
            Play(server, "shop", game =>
            {
                game.Do("click shop_btn");
                // The screen is read again after a second, so the assertions see the shop as it
                // stands then and not the screen WaitFor returned when ShopScene first appeared.
                string screen = game.WaitFor("ShopScene");
                game.Wait(1f);
                screen = game.Screen();
                // Five foods on pages of four.
                Assert.Contains("page_lb [1/2]", screen);
                Assert.Contains("Rice ball", screen);
                Assert.Contains("Berry jam", screen);
                Assert.DoesNotContain("Pumpkin pie", screen);
                Assert.Contains("money_lb [1000]", screen);
                game.Do("click next_page_btn");
                screen = game.Screen();
                Assert.Contains("page_lb [2/2]", screen);
                Assert.Contains("Pumpkin pie", screen);
                Assert.DoesNotContain("Rice ball", screen);
                game.Do("click tool_btn");
                screen = game.Screen();
                // The tool tab holds the two 3000xx goods, one page; 200001 is asserted on neither
                // tab.
                Assert.Contains("page_lb [1/1]", screen);
                Assert.Contains("Umbrella", screen);
                Assert.Contains("Lantern", screen);
                Assert.DoesNotContain("Pumpkin pie", screen);

                // A lantern, then a sandwich.
                game.Do("click 300002_p_item");
                game.Wait(0.5f);
                screen = game.Screen();
                Assert.Contains("Lights the way at night.", screen);
                // The 2 is the count CountTwoLanterns gives 300002, not anything bought in this
                // session.
                Assert.Contains("count_lb [You have: 2]", screen);
                game.Do("click buy_btn");
                game.WaitFor("You bought Lantern.");
                game.Do("click ok_btn");
                game.Do("click food_btn");
                game.Do("click 100002_p_item");
                game.Do("click buy_btn");
                game.WaitFor("You bought Sandwich.");
                game.Do("click ok_btn");
                screen = game.Screen();
                // 1000 − 150 (lantern, index 7) − 30 (sandwich, index 1) = 820.
                Assert.Contains("money_lb [820]", screen);
                // The server counts 0 sandwiches, so the 1 shown is the one just bought.
                Assert.Contains("count_lb [You have: 1]", screen);
                // Food is not for ever: it can be bought again.
                Assert.DoesNotContain("sold_out", screen);
                Assert.Contains("buy_btn", screen);
                // Index 7 is the lantern and Index 1 the sandwich, in the order they were bought.
                Assert.Equal(new[] { 7, 1 }, server.Received.OfType<C2S_Msg_BuyShopGoods_Req>().Select(m => m.Index));
            });
        }

        [Fact]
        public void ShopDoesNotBuyWhatTheMoneyDoesNotCover()
        {
            // 50 coins exactly cover the berry jam (index 3, price 50) and leave 0, so the rice
            // ball at 20 can no longer be paid for.
            var wallet = new Wallet { Money = 50 };
            var server = ServerWithRole(wallet);
            StockTheShop(server, wallet);
            Play(server, "shop-money", game =>
            {
                game.Do("click shop_btn");
                game.WaitFor("ShopScene");
                game.Wait(1f);
                game.Do("click 100004_p_item");
                game.Do("click buy_btn");
                game.WaitFor("You bought Berry jam.");
                game.Do("click ok_btn");
                game.Do("click 100001_p_item");
                game.Do("click buy_btn");
                game.WaitFor("Not enough coins.");
                // Only the berry jam's request reached the server; the rice ball was refused on
                // the client before any request was sent.
                Assert.Equal(1, Count<C2S_Msg_BuyShopGoods_Req>(server));
                Assert.Contains("money_lb [0]", game.Screen());
            });
        }

        [Fact]
        public void MysteryShopSellsForCoinsOrTicketsOnce()
        {
            var wallet = new Wallet { Money = 500, Ticket = 3 };
            // HaveMysteryShop is set through the role reply, so the garden has a mystery shop to
            // open.
            var server = ServerWithRole(wallet, ret => ret.OutDoorData.HaveMysteryShop = true);
            var offers = new List<Proto_MysteryShopGoodsItem>
            {
                new Proto_MysteryShopGoodsItem { Index = 0, gid = 200001, Count = 2, Price = 150, TicketPrice = 0 },
                new Proto_MysteryShopGoodsItem { Index = 1, gid = 300002, Count = 1, Price = 0, TicketPrice = 5 },
            };
            server.Replies["C2S_Msg_GetMysteryShopInfo_Req"] = (q, r) => ((S2C_Msg_GetMysteryShopInfo_Ret)r).GoodsItems = offers;
            server.Replies["C2S_Msg_BuyMysteryShopGoods_Req"] = (q, r) =>
            {
                // The request's Index picks the offer. The handler takes both of its prices (one
                // of them 0 here) and returns its gid with the offer's Count.
                var offer = offers[((C2S_Msg_BuyMysteryShopGoods_Req)q).Index];
                wallet.Money -= offer.Price;
                wallet.Ticket -= offer.TicketPrice;
                ((S2C_Msg_BuyMysteryShopGoods_Ret)r).Goods = new Proto_GoodsItem { Gid = offer.gid, Count = offer.Count };
            };
            Play(server, "mystery-shop", game =>
            {
                game.Do("click mystery_shop_root");
                game.WaitFor("MysteryShopUI");
                game.Wait(1f);
                string screen = game.Screen();
                Assert.Contains("Clover", screen);
                Assert.Contains("Lantern", screen);
                Assert.DoesNotContain("sold_out", screen);

                // Dearest in tickets first: the lantern, then the clover.
                game.Do("click MysteryShopUI/goods_grid/0_p_item");
                game.WaitFor("Not enough tickets.");
                game.Do("click ok_btn");
                game.Do("click MysteryShopUI/goods_grid/1_p_item");
                game.Wait(1f);
                Assert.Equal(0, server.Received.OfType<C2S_Msg_BuyMysteryShopGoods_Req>().Single().Index);
                Assert.Contains("sold_out", game.Screen());
                // Once sold out, the slot answers with a message and no second request; the
                // purchase count stays at one.
                game.Do("click MysteryShopUI/goods_grid/1_p_item");
                game.WaitFor("This item is sold out.");
                Assert.Single(server.Received.OfType<C2S_Msg_BuyMysteryShopGoods_Req>());
            });
        }

        [Fact]
        public void LotteryDrawsByButtonAndByShakeAtTheTicketCostAndShowsItsPrizes()
        {
            // 5 tickets allow two draws at 2 each: 5 → 3 → 1.
            var wallet = new Wallet { Ticket = 5 };
            var server = ServerWithRole(wallet);
            server.Replies["C2S_Msg_Dolottery_Req"] = (q, r) =>
            {
                wallet.Ticket -= 2;
                var ret = (S2C_Msg_Dolottery_Ret)r;
                // Type, Count and Gid are what the result window shows: the test finds "Great
                // luck", "Pumpkin pie" (gid 100005) and "x2".
                ret.Type = CSProto.LotteryType.ShangJi;
                ret.Count = 2;
                ret.Gid = 100005;
            };
            Play(server, "lottery", game =>
            {
                game.Do("click OutdoorScene/lottery_btn");
                string screen = game.WaitFor("LotteryScene");
                game.Wait(1f);
                screen = game.Screen();
                Assert.Contains("Each draw costs 2 tickets.", screen);
                Assert.Contains("TicketUICM [5]", screen);

                game.Do("click do_lottery_btn");
                screen = game.WaitFor("DoingLotteryUI");
                Assert.Contains("Great luck", screen);
                Assert.Contains("Pumpkin pie", screen);
                Assert.Contains("x2", screen);
                game.Do("click ok_btn");
                // A shake draws like the button: it sends the second Dolottery request and leaves
                // 1 ticket.
                game.Do("shake");
                game.Wait(1f);
                Assert.Equal(2, Count<C2S_Msg_Dolottery_Req>(server));
                Assert.Contains("TicketUICM [1]", game.Screen());
                game.Do("click ok_btn");

                // The prizes of each lot, and the chance of each lot.
                game.Do("click prize_detail_btn");
                screen = game.WaitFor("PrizeDetailUI");
                // Prize items are named by tab number and gid. Switching to tab 3 replaces tab 1's
                // list rather than adding to it.
                Assert.Contains("1_p_300001_p_item", screen);
                game.Do("click m_tabBtnGroup/3");
                screen = game.Screen();
                Assert.Contains("3_p_100004_p_item", screen);
                Assert.DoesNotContain("1_p_300001_p_item", screen);
                game.Do("click prob_btn");
                screen = game.WaitFor("LotteryProbUI");
                Assert.Contains("prob1", screen);
                Assert.Contains("[5%]", screen);
                Assert.Contains("[Plain luck]", screen);
                game.Do("click LotteryProbUI/close_btn");
                game.Do("click PrizeDetailUI/close_btn");
                // Both close buttons are clicked, the inner window first, and the test checks that
                // the prize window is gone afterwards.
                Assert.DoesNotContain("PrizeDetailUI", game.Screen());
            });
        }

        [Fact]
        public void LotteryDoesNotDrawWithoutEnoughTickets()
        {
            // 1 ticket is below the 2-ticket cost, so neither the button nor a shake may draw.
            var server = ServerWithRole(new Wallet { Ticket = 1 });
            Play(server, "lottery-tickets", game =>
            {
                game.Do("click OutdoorScene/lottery_btn");
                game.WaitFor("LotteryScene");
                game.Wait(1f);
                game.Do("click do_lottery_btn");
                game.WaitFor("MessageBoxUI");
                game.Do("click ok_btn");
                game.Do("shake");
                game.Wait(1f);
                // The refusal's message box is still up after the shake, and no Dolottery request
                // was ever sent.
                Assert.Contains("MessageBoxUI", game.Screen());
                Assert.Equal(0, Count<C2S_Msg_Dolottery_Req>(server));
            });
        }

        [Fact]
        public void PaymentOffersFirstChargeMoneyAndFunctionsAndAnUnpaidPurchaseFails()
        {
            // bHaveFirstCharge on the role reply is what makes the lottery's ticket bar open
            // FirstRechargeUI instead of the money packs.
            var server = ServerWithRole(new Wallet { Money = 100 }, ret => ret.bHaveFirstCharge = true);
            Play(server, "pay", game =>
            {
                // The VIP bar: no VIP yet, so its button offers the functions.
                game.Do("click VipUICM/vip_btn");
                string screen = game.WaitFor("PayUI");
                Assert.Contains("VIP for 30 days", screen);
                Assert.Contains("Auto harvest", screen);
                // From the VIP button only the VIP functions are offered, not the money packs.
                Assert.DoesNotContain("Bag of coins", screen);
                game.Do("click PayUI/close_btn");

                // The ticket bar in the lottery offers the first-charge gift, then the money packs.
                game.Do("click OutdoorScene/lottery_btn");
                game.WaitFor("LotteryScene");
                game.Wait(1f);
                game.Do("click TicketUICM/pay_btn");
                screen = game.WaitFor("FirstRechargeUI");
                Assert.Contains("ticket_lb [x10]", screen);
                Assert.Contains("VIP: 3 days", screen);
                // The first-charge window's own pay button leads on to the money packs, which are
                // shown without the VIP offer.
                game.Do("click FirstRechargeUI/pay_btn");
                game.Wait(1f);
                screen = game.Screen();
                Assert.Contains("600 coins plus 0 bonus coins and 6 tickets", screen);
                Assert.Contains("Save 17%", screen);
                Assert.DoesNotContain("VIP for 30 days", screen);

                // The pay plugin never answers: the purchase stays unpaid and, after the wait, fails.
                game.Do("click 2_p_item");
                // Twenty seconds pass with no answer before the failure message is awaited, and
                // the tickets stay at 0.
                game.Wait(20f);
                game.WaitFor("The server is not responding. Please log in again.");
                Assert.Contains("TicketUICM [0]", game.Screen());
            });
        }

        [Fact]
        public void GiftCodeIsSentFromTheSettingsAndAnEmptyOneIsNot()
        {
            // No handler is set for the exchange request here; the test expects the acceptance
            // message with the server's default reply.
            var server = ServerWithRole(new Wallet());
            Play(server, "gift-code", game =>
            {
                game.Do("click MenuUICM/setting_btn");
                game.WaitFor("SettingUI");
                game.Do("click code_exchange_root");
                game.WaitFor("CodeExchangeUI");
                // An empty code is refused on the client with a prompt; the exchange request count
                // stays at zero.
                game.Do("click CodeExchangeUI/ok_btn");
                game.WaitFor("Please enter a gift code.");
                game.Do("click MessageBoxUI/ok_btn");
                Assert.Equal(0, Count<C2S_Msg_ExchangeCdkey_Req>(server));
                game.Do("input code_input SPRING2024");
                game.Do("click CodeExchangeUI/ok_btn");
                game.WaitFor("Gift code accepted.");
                // The code reaches the server exactly as typed, and the exchange window closes
                // once it is accepted.
                Assert.Equal("SPRING2024", server.Received.OfType<C2S_Msg_ExchangeCdkey_Req>().Single().CdKey);
                Assert.DoesNotContain("CodeExchangeUI", game.Screen());
            });
        }

        [Fact]
        public void UsedGiftCodeShowsTheServersAnswer()
        {
            var server = ServerWithRole(new Wallet());
            // A failed reply's ErrorMsg is shown to the player word for word, and the exchange
            // window stays open so another code can be typed.
            server.Replies["C2S_Msg_ExchangeCdkey_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_ExchangeCdkey_Ret)r;
                ret.bSucc = false;
                ret.ErrorMsg = "This code has already been used.";
            };
            Play(server, "gift-code-used", game =>
            {
                game.Do("click MenuUICM/setting_btn");
                game.WaitFor("SettingUI");
                game.Do("click code_exchange_root");
                game.WaitFor("CodeExchangeUI");
                game.Do("input code_input SPRING2024");
                game.Do("click CodeExchangeUI/ok_btn");
                game.WaitFor("This code has already been used.");
                Assert.Contains("CodeExchangeUI", game.Screen());
            });
        }

        [Fact]
        public void AdsEarnPointsThatBuyAGiftBox()
        {
            // bCanLookAd on the role reply lets the garden offer the ads screen.
            var server = ServerWithRole(new Wallet(), ret => ret.bCanLookAd = true);
            server.Replies["C2S_Msg_GetAdDataInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetAdDataInfo_Ret)r;
                ret.TotalAdPoint = 250;
                ret.ToDayAdPoint = 20;
            };
            // Each finished video gains 50 points: 250 → 300 after the first.
            server.Replies["C2S_Msg_FinishLookAds_Req"] = (q, r) => ((S2C_Msg_FinishLookAds_Ret)r).GainPoint = 50;
            server.Replies["C2S_Msg_ExchangeAdGiftBox_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_ExchangeAdGiftBox_Ret)r;
                ret.Ticket = 2;
                ret.GoodList = new List<Proto_GoodsItem> { new Proto_GoodsItem { Gid = 100001, Count = 3 } };
                // LeftAdPoint 200 is 300 − 100, the small box's price shown in GiftLottoUI. The
                // box holds 2 tickets and 3 of gid 100001, and the test looks for both counts.
                ret.LeftAdPoint = 200;
            };
            Play(server, "ads", game =>
            {
                game.Do("click ads_root");
                string screen = game.WaitFor("ADSUI");
                game.Wait(1f);
                screen = game.Screen();
                Assert.Contains("AdsPoint [250]", screen);
                Assert.Contains("prise [600]", screen);

                game.Do("click adsVideo_btn");
                game.WaitFor("Watch a short video to earn ad points?");
                game.Do("click ok_btn");
                screen = game.WaitFor("VideoNoticeUI");
                Assert.Contains("You earned 50 ad points.", screen);
                Assert.Contains("AdsPoint [300]", screen);
                // The result of the video is shown in a message box.
                Assert.Matches(@"MessageBoxUI(.|\n)*Thanks for watching! Your ad points were added\.", screen);
                game.Do("click MessageBoxUI/ok_btn");
                // A single FinishLookAds request so far, one per video watched.
                Assert.Single(server.Received.OfType<C2S_Msg_FinishLookAds_Req>());
                game.Do("click VideoNoticeUI/close_btn");

                game.Do("click giftLV1_btn");
                screen = game.WaitFor("GiftLottoUI");
                Assert.Contains("Small gift box", screen);
                Assert.Contains("price_lb [100]", screen);
                game.Do("click exchange_btn");
                screen = game.WaitFor("ADSGiftsUI");
                Assert.Contains("count [3]", screen);
                Assert.Contains("count [2]", screen);
                Assert.Contains("AdsPoint [200]", screen);
                // giftLV1_btn sends GiftBoxLv 1 with the exchange request.
                Assert.Equal(1, server.Received.OfType<C2S_Msg_ExchangeAdGiftBox_Req>().Single().GiftBoxLv);
                game.Do("click gift_btn");

                // Too few points for the large box: another video is offered instead.
                game.Do("click giftLV3_btn");
                game.WaitFor("GiftLottoUI");
                game.Do("click exchange_btn");
                // The large box is refused on the client with the 200 points left: the exchange
                // request count stays at one.
                game.WaitFor("ADSExchangeFailUI");
                game.Do("click nextVideo_btn");
                screen = game.WaitFor("VideoNoticeUI");
                Assert.Contains("Thanks for watching! Your ad points were added.", screen);
                Assert.Single(server.Received.OfType<C2S_Msg_ExchangeAdGiftBox_Req>());
                // The video offered after the refusal sends a second FinishLookAds request.
                Assert.Equal(2, Count<C2S_Msg_FinishLookAds_Req>(server));
            });
        }

        /// <summary>Runs frames (with a little real time for the network) until the condition holds.</summary>
        private static void RunUntil(Func<bool> done)
        {
            // Checks done before each pass, so a condition that already holds runs no frame.
            // Otherwise it runs up to 500 passes of a 10 ms sleep and one frame, at least five
            // seconds in all.
            for (int i = 0; i < 500 && !done(); i++)
            {
                System.Threading.Thread.Sleep(10);
                Engine.RunFrame();
            }
            // The condition is checked once more after the loop, so a timeout fails with "timed
            // out" and not silently.
            Assert.True(done(), "timed out");
        }

        private static bool MessageShows(string text)
        {
            // The message box window may not exist or may be hidden. Labels are searched with
            // inactive children included, and the text must match exactly.
            var box = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            return box != null && box.gameObject.activeSelf && box.GetComponentsInChildren<UILabel>(true).Any(l => l.text == text);
        }

        [Fact]
        public void StoreBillingLeavesAPurchaseUnpaidUnlessATestApprovesItThenItsGoodsArrive()
        {
            using (var server = new StandInServer(0, 0))
            {
                // The process-wide default proxy is saved and pointed at the server's HttpPort, so
                // the game's HttpClient requests, such as the order check, land on the server.
                IWebProxy proxy = HttpClient.DefaultProxy;
                HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.HttpPort);
                // Creates the SyncEventHelper singleton when none exists, so the test also runs
                // first in a fresh process.
                if (MonoSingleton<SyncEventHelper>.Instance == null)
                    new GameObject("SyncEventHelper").AddComponent<SyncEventHelper>();
                AppConfig config = Singleton<AppConfig>.Instance;
                Channel channel = config.channel;
                // The channel is switched before IAPMaster.Init, so billing starts up for IOS, and
                // the order check later goes to "IOS/VerifyOrder".
                config.channel = Channel.IOS;
                try
                {
                    IAPMaster.Init();
                    // Closes whatever windows earlier tests left open before PayUI is opened.
                    GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
                    PlayerData data = Singleton<PlayerData>.Instance;
                    // Money and tickets start at zero and the first charge is still open, so the
                    // credited amounts and the loss of the first-charge offer can be read exactly.
                    data.currency.money = 0;
                    data.currency.ticket = 0;
                    data.user.bFirstCharge = true;
                    // The mail count before the purchase; the first-charge gift must add exactly
                    // one mail.
                    int mails = data.mail.count;
                    var pay = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PayUI>(WindowDef.PayUI);
                    GameObject pack = pay.FindNode("pay_grid").Find("1_p_item").gameObject;

                    // Without an approval, the billing leaves the purchase unpaid: the failure
                    // message shows, the money stays 0 and the first charge is still open.
                    UICamera.Notify(pack, "OnClick", null);
                    RunUntil(() => MessageShows("The payment was not completed."));
                    Assert.Equal(0, CurrencyModel.GetMoney());
                    Assert.True(UserModel.IsHaveFirstCharge());
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MessageBoxUI);

                    // Approves only the next purchase, with the receipt "receipt-1", so the same
                    // pack clicked again is paid.
                    UnityPurchasing.ApproveNextPurchaseForTest("receipt-1");
                    UICamera.Notify(pack, "OnClick", null);
                    RunUntil(() => MessageShows("Payment complete. Your goods have arrived."));
                    Assert.Contains("IOS/VerifyOrder", server.HttpPaths);
                    // From zero, the pack credits 600 coins and 6 tickets, once the server has
                    // been asked to verify the order.
                    Assert.Equal(600, CurrencyModel.GetMoney());
                    Assert.Equal(6, CurrencyModel.GetTicket());
                    // The first purchase also brings the first-charge gift, by mail.
                    Assert.False(UserModel.IsHaveFirstCharge());
                    Assert.Equal(mails + 1, data.mail.count);
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MessageBoxUI);
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PayUI);
                    // One more second of frames, then MaskUI must be closed, so no mask is left
                    // covering the screen after the windows close.
                    Engine.RunFor(1f);
                    Assert.False(GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.MaskUI));
                }
                finally
                {
                    // The channel is restored first and IAPMaster initialised again, so billing
                    // matches the restored channel before the proxy is put back.
                    config.channel = channel;
                    IAPMaster.Init();
                    HttpClient.DefaultProxy = proxy;
                }
            }
        }
    }
}
