using System.IO;
using System.Linq;
using System.Threading;
using CSProto;
using GameServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Every way into the game from the login screen, played from the start against the stand-in
    /// server: account register and login, quick re-login, the visitor, QQ, WeChat and SMS sign-ins,
    /// the terms, change of password and role creation; then the session (heartbeat, kick,
    /// reconnect, the waiting mask, the background, Escape) and the error paths.
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// Game time allowed for a step that waits on real time (the server, HTTP, loading): the host
        /// runs many times faster than real time, so this is a few real seconds on a busy machine.
        /// </summary>
        private const float Slow = 60f;

        private static string Md5(string text)
        {
            // Uses the game's own helper, so expected hashes match what the game sends byte for
            // byte.
            return MemoryUtil.GetObjMD5(text);
        }

        /// <summary>
        /// Runs the game until the scene shows, and a second more, as a player takes in a new screen
        /// before tapping (a scene asked for within 0.2 s of the last one opening is never reached).
        /// </summary>
        private static void Reach(GameSession game, string scene)
        {
            game.WaitFor(scene, Slow);
            game.Wait(1f);
        }

        private static GameSession Start(StandInServer server = null, string dataPath = null)
        {
            var game = new GameSession(server, dataPath);
            Reach(game, "LoginScene");
            return game;
        }

        private static void Register(GameSession game, string account, string password)
        {
            game.Do("input account " + account);
            game.Do("input password " + password);
            game.Do("click register_btn");
            game.WaitFor("Register succ !!!", Slow);
            game.Do("click MessageBoxUI/ok_btn");
        }

        /// <summary>A server on which account "abc123" logs in with a role named Mia, on the 12th day.</summary>
        private static StandInServer RoleServer()
        {
            var server = new StandInServer(0, 0);
            server.Replies["C2S_Msg_LoginAccount_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_LoginAccount_Ret)r;
                ret.bSucc = true;
                ret.ErrorMsg = "";
                // With this reply the game asks for role info and goes outdoors. With the plain
                // server a new account goes to GuideScene without asking.
                ret.RoleID = 7;
            };
            server.Replies["C2S_Msg_GetRoleBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetRoleBaseInfo_Ret)r;
                ret.bSucc = true;
                ret.Name = "Mia";
                // Shown outdoors as "count_lb [12]".
                ret.OutDoorData.WangCount = 12;
                ret.GuideInfo = 0x1FF;
            };
            return server;
        }

        private static GameSession Outdoors(StandInServer server)
        {
            GameSession game = Start(server);
            game.Do("input account abc123");
            game.Do("input password secret1");
            game.Do("click confirm_btn");
            Reach(game, "OutdoorScene");
            return game;
        }

        private static int Count<T>(StandInServer server)
        {
            return server.Received.Count(m => m is T);
        }

        /// <summary>Runs the game until the server has received that many messages of the type.</summary>
        private static void WaitForReceived<T>(GameSession game, int count)
        {
            // Polls in 0.5 s steps of game time, at most Slow / 0.5 = 120 waits. The exact-count
            // assert also fails if more messages than expected arrived.
            for (float t = 0f; t < Slow && Count<T>(game.Server) < count; t += 0.5f)
                game.Wait(0.5f);
            Assert.Equal(count, Count<T>(game.Server));
        }

        // ------------------------------------------------------------------ jobs

        [Fact]
        public void ANewAccountRegistersLogsInAndGoesToRoleCreation()
        {
            using (GameSession game = Start())
            {
                Register(game, "abc123", "secret1");
                var reg = game.Server.Received.OfType<C2S_Msg_RegisterAccount_Req>().Single();
                Assert.Equal("abc123", reg.Account);
                // Passwords go out only as the MD5 of the typed text, never as plain text.
                Assert.Equal(Md5("secret1"), reg.Password);

                // After registering, the fields still hold the account and password, so this tap
                // logs in with them.
                game.Do("click confirm_btn");
                game.WaitFor("GuideScene", Slow);
                Assert.Equal(Md5("secret1"), game.Server.Received.OfType<C2S_Msg_LoginAccount_Req>().Single().Password);
                Assert.Equal(0, Count<C2S_Msg_GetRoleBaseInfo_Req>(game.Server));
            }
        }

        [Fact]
        public void AnAccountWithARoleGetsItsRoleInfoAndGoesOutdoors()
        {
            using (GameSession game = Outdoors(RoleServer()))
            {
                Assert.Equal(1, Count<C2S_Msg_GetRoleBaseInfo_Req>(game.Server));
                game.WaitFor("count_lb [12]", Slow);
            }
        }

        [Fact]
        public void TheSavedAccountLogsInAgainWithOneTapAndCanBeForgotten()
        {
            // A fresh folder per run, so no account saved by another run shows up. The same folder
            // is shared by the four sessions below to check what survives a restart.
            string data = Path.Combine(Path.GetTempPath(), "game-login-" + System.Guid.NewGuid().ToString("N"));
            using (GameSession game = Start(null, data))
            {
                Register(game, "abc123", "secret1");
                game.Do("click confirm_btn");
                game.WaitFor("GuideScene", Slow);
            }
            // RoleServer is used so that the one-tap login ends outdoors.
            using (GameSession game = Start(RoleServer(), data))
            {
                Assert.Contains("account_root [Account: abc123]", game.Screen());
                game.Do("click quick_btn");
                Reach(game, "OutdoorScene");
                var login = game.Server.Received.OfType<C2S_Msg_LoginAccount_Req>().Single();
                Assert.Equal("abc123", login.Account);
                Assert.Equal(Md5("secret1"), login.Password);
            }
            using (GameSession game = Start(null, data))
            {
                game.Do("click login_out_root");
                Assert.DoesNotContain("account_root", game.Screen());
            }
            // A fresh start proves the forgotten account was removed from storage, not just
            // hidden.
            using (GameSession game = Start(null, data))
            {
                Assert.DoesNotContain("account_root", game.Screen());
            }
        }

        [Theory]
        [InlineData("visitors_login_btn", "Visitors/Login", "v_")]
        [InlineData("qq_login_btn", "QQ/Login", "qq_QQ_")]
        [InlineData("wx_login_btn", "WeChat/Login", "wx_WeChat_")]
        public void ASignInHandsOutAnAccountThatLogsIn(string button, string path, string accountPrefix)
        {
            using (GameSession game = Start())
            {
                game.Do("click " + button);
                game.WaitFor("GuideScene", Slow);
                Assert.Contains(path, game.Server.HttpPaths);
                Assert.StartsWith(accountPrefix, game.Server.Received.OfType<C2S_Msg_LoginAccount_Req>().Single().Account);
            }
        }

        [Fact]
        public void APhoneNumberVerifiedByTextLogsIn()
        {
            using (GameSession game = Start())
            {
                game.Do("click phone_login_btn");
                game.WaitFor("SMSSDKRegisterPage", Slow);
                game.Do("input phone_input 13800001111");
                game.Do("click submit_btn");
                game.WaitFor("GuideScene", Slow);
                Assert.Contains("SMS/Login", game.Server.HttpPaths);
                Assert.Equal("sms_13800001111", game.Server.Received.OfType<C2S_Msg_LoginAccount_Req>().Single().Account);
            }
        }

        [Fact]
        public void LoginWaitsUntilTheTermsAreAccepted()
        {
            using (GameSession game = Start())
            {
                // From the starting screen, one click here blocks sign-in. Confirming the refusal
                // below is enough to allow it again, without clicking the box a second time.
                game.Do("click clause_ok_btn");
                game.Do("click visitors_login_btn");
                game.WaitFor("Please read and accept the terms of service first.", Slow);
                // The refusal happens before any HTTP request for the visitor sign-in.
                Assert.DoesNotContain("Visitors/Login", game.Server.HttpPaths);

                game.Do("click MessageBoxUI/ok_btn");
                game.Do("click visitors_login_btn");
                game.WaitFor("GuideScene", Slow);
            }
        }

        [Fact]
        public void TheNoticeTermsAndCustomerServiceWindowsOpenAndClose()
        {
            var server = new StandInServer(0, 0) { Notice = "Spring festival in the garden." };
            using (GameSession game = Start(server))
            {
                // The notice opens by itself on the login screen.
                Assert.Contains("content_lb [Spring festival in the garden.]", game.Screen());
                game.Do("click NoteUI/close_btn");
                Assert.DoesNotContain("NoteUI", game.Screen());

                foreach (var (button, window) in new[] { ("clause_label_btn", "ClauseDetailUI"), ("kefu_btn", "CustomerSvrUI") })
                {
                    game.Do("click " + button);
                    Assert.Contains(window, game.Screen());
                    game.Do("click " + window + "/close_btn");
                    Assert.DoesNotContain(window, game.Screen());
                }
            }
        }

        [Fact]
        public void AChangedPasswordIsTheOneThatLogsIn()
        {
            using (GameSession game = Start())
            {
                Register(game, "abc123", "secret1");
                game.Do("input npassword secret2");
                game.Do("click reset_password_btn");
                game.WaitFor("MessageBoxUI", Slow);
                var change = game.Server.Received.OfType<C2S_Msg_ChangePsd_Req>().Single();
                Assert.Equal(Md5("secret1"), change.Password);
                Assert.Equal(Md5("secret2"), change.NewPassWord);
                game.Do("click MessageBoxUI/ok_btn");

                game.Do("click confirm_btn");
                // The fields still hold secret1, which the server now refuses.
                game.WaitFor("wrong account or password", Slow);
                game.Do("click MessageBoxUI/ok_btn");
                game.Do("input password secret2");
                game.Do("click confirm_btn");
                game.WaitFor("GuideScene", Slow);
            }
        }

        [Fact]
        public void ANewRoleIsNamedCreatedAndTakenOutdoors()
        {
            using (GameSession game = Start())
            {
                Register(game, "abc123", "secret1");
                game.Do("click confirm_btn");
                Reach(game, "GuideScene");
                game.Do("click page1");
                game.WaitFor("RenameUI", Slow);
                // The name comes back as "Bob*****", with the word after the space turned into
                // stars. Both the request and the shown name carry the starred form.
                game.Do("input m_nameInput Bob admin");
                game.Do("click RenameUI/ok_btn");
                game.WaitFor("name [Bob*****]", Slow);
                // The guide shows touch_tips_root before the next tap on page1 leads outdoors.
                game.WaitFor("touch_tips_root", Slow);

                var create = game.Server.Received.OfType<C2S_Msg_CreateNewRole_Req>().Single();
                Assert.Equal("Bob*****", create.Name);
                // No sex was chosen, so this is the value sent by default.
                Assert.True(create.bMan);
                Assert.Equal(1, Count<C2S_Msg_GetRoleBaseInfo_Req>(game.Server));

                game.Do("click page1");
                game.WaitFor("OutdoorScene", Slow);
            }
        }

        [Fact]
        public void ARejectedRoleNameCanBeChosenAgain()
        {
            var server = new StandInServer(0, 0);
            server.Replies["C2S_Msg_CreateNewRole_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_CreateNewRole_Ret)r;
                // Only the exact name "Bob" is refused, so the second try with "Ann" succeeds.
                ret.bSucc = ((C2S_Msg_CreateNewRole_Req)q).Name != "Bob";
                ret.ErrorMsg = ret.bSucc ? "" : "name taken";
            };
            using (GameSession game = Start(server))
            {
                Register(game, "abc123", "secret1");
                game.Do("click confirm_btn");
                Reach(game, "GuideScene");
                game.Do("click page1");
                game.WaitFor("RenameUI", Slow);
                game.Do("input m_nameInput Bob");
                game.Do("click RenameUI/ok_btn");
                game.WaitFor("name taken", Slow);
                game.Do("click MessageBoxUI/ok_btn");

                game.Do("click page1");
                game.WaitFor("RenameUI", Slow);
                game.Do("input m_nameInput Ann");
                game.Do("click RenameUI/ok_btn");
                // Role info is asked for only after a create succeeds, so one request here means
                // "Ann" went through.
                WaitForReceived<C2S_Msg_GetRoleBaseInfo_Req>(game, 1);
                Assert.Equal(new[] { "Bob", "Ann" }, server.Received.OfType<C2S_Msg_CreateNewRole_Req>().Select(c => c.Name));
                // The other role test waits for touch_tips_root before this tap. Here a fixed 3 s
                // is given instead.
                game.Wait(3f);
                game.Do("click page1");
                game.WaitFor("OutdoorScene", Slow);
            }
        }

        // ------------------------------------------------------------------ session

        [Fact]
        public void TheServersHeartbeatIsAnswered()
        {
            using (GameSession game = Start())
            {
                Register(game, "abc123", "secret1");
                // Pushed after registering, when the connection is open.
                game.Server.Push(new S2C_Msg_Heartbeat_Req());
                WaitForReceived<C2S_Msg_Heartbeat_Ret>(game, 1);
            }
        }

        [Fact]
        public void AKickFromTheServerEndsTheSessionAndReturnsToLogin()
        {
            using (GameSession game = Outdoors(RoleServer()))
            {
                // The Msg text of the notice is what the player sees in the message box.
                Program.Command(game.Server, "push S2C_Msg_Disconnected_Notify {\"Msg\": \"Logged in on another device.\"}");
                game.WaitFor("Logged in on another device.", Slow);
                game.Do("click MessageBoxUI/ok_btn");
                game.WaitFor("LoadingScene", Slow);
                game.WaitFor("LoginScene", Slow);
            }
        }

        [Fact]
        public void ABrokenConnectionIsReconnectedAndTheAccountLogsInAgain()
        {
            using (GameSession game = Outdoors(RoleServer()))
            {
                Program.Command(game.Server, "drop");
                // The game finds the connection broken when it next sends: the garden refreshes
                // each time the game comes back from the background.
                game.Do("pause 1");
                game.Wait(0.5f);
                game.Do("pause 1");
                game.WaitFor("Network error. Retrying...", Slow);
                game.Do("click MessageBoxUI/ok_btn");
                // Two logins: the first one from Outdoors and the one the game sends after
                // reconnecting.
                WaitForReceived<C2S_Msg_LoginAccount_Req>(game, 2);
                Assert.Contains("OutdoorScene", game.Screen());
                // Nothing lost with the old connection keeps the waiting mask up on the new one.
                game.Wait(20f);
                Assert.DoesNotContain("not responding", game.Screen());
            }
        }

        [Fact]
        public void AReplyThatNeverComesEndsInTheTimeoutMessageAfterFifteenSeconds()
        {
            var hold = new ManualResetEventSlim();
            var server = new StandInServer(0, 0);
            // The reply blocks the server for up to 30 s of real time, so the login never gets an
            // answer while the game runs. The finally block releases it even when an assert fails.
            server.Replies["C2S_Msg_LoginAccount_Req"] = (q, r) => hold.Wait(30000);
            try
            {
                using (GameSession game = Start(server))
                {
                    Register(game, "abc123", "secret1");
                    game.Do("click confirm_btn");
                    game.Wait(2f);
                    // Carriage returns are stripped so the check holds for either line ending.
                    // "root" indented under "MaskUI" means the mask is on screen, not just loaded.
                    Assert.Contains("MaskUI\n    root", game.Screen().Replace("\r", ""));
                    // At 14 s from the tap the timeout message must still be absent, and the next
                    // 4 s must bring it, which pins the timeout between 14 and 18 s.
                    game.Wait(12f);
                    Assert.DoesNotContain("The server is not responding", game.Screen());
                    game.WaitFor("The server is not responding. Please log in again.", 4f);
                    game.Do("click MessageBoxUI/ok_btn");
                    game.WaitFor("LoadingScene", Slow);
                }
            }
            finally
            {
                hold.Set();
            }
        }

        [Fact]
        public void AReplySlowerThanASecondTakesTheShownMaskAwayWithoutATimeout()
        {
            var hold = new ManualResetEventSlim();
            var server = new StandInServer(0, 0);
            server.Replies["C2S_Msg_ChangePsd_Req"] = (q, r) => hold.Wait(30000);
            try
            {
                using (GameSession game = Start(server))
                {
                    Register(game, "abc123", "secret1");
                    game.Do("input npassword secret2");
                    game.Do("click reset_password_btn");
                    game.Wait(2f);
                    Assert.Contains("MaskUI\n    root", game.Screen().Replace("\r", ""));
                    // The mask is already up at 2 s, so the answer arrives after it has been
                    // shown. Setting the event again in finally changes nothing.
                    hold.Set();
                    game.WaitFor("MessageBoxUI", Slow);
                    game.Do("click MessageBoxUI/ok_btn");
                    // The wait runs past the 15 s timeout. The answered request must leave neither
                    // the timeout message nor the mask behind.
                    game.Wait(16f);
                    string screen = game.Screen();
                    Assert.DoesNotContain("The server is not responding", screen);
                    Assert.DoesNotContain("MaskUI", screen);
                }
            }
            finally
            {
                hold.Set();
            }
        }

        [Fact]
        public void MoreThanFiveMinutesInTheBackgroundMeansLoggingInAgain()
        {
            using (GameSession game = Outdoors(RoleServer()))
            {
                // 290 s in the background stays under the five-minute limit and 310 s goes over
                // it, which brackets the limit at 300 s.
                game.Do("pause 290");
                game.Wait(2f);
                string screen = game.Screen();
                Assert.Contains("OutdoorScene", screen);
                Assert.DoesNotContain("LoadingScene", screen);

                game.Do("pause 310");
                game.WaitFor("LoadingScene", Slow);
                game.WaitFor("LoginScene", Slow);
            }
        }

        [Fact]
        public void EscapeAsksWhetherToQuitAndAgainTakesTheQuestionAway()
        {
            using (GameSession game = Start())
            {
                game.Do("key escape");
                game.WaitFor("Quit the game?", Slow);
                game.Do("key escape");
                // The second Escape closes the question at once, with no wait.
                Assert.DoesNotContain("Quit the game?", game.Screen());
            }
        }

        // ------------------------------------------------------------------ error paths

        [Fact]
        public void ABadAccountNameOrShortPasswordIsRefusedBeforeAnythingIsSent()
        {
            using (GameSession game = Start())
            {
                // An account that starts with a digit is refused.
                game.Do("input account 1abcde");
                game.Do("input password secret1");
                game.Do("click confirm_btn");
                game.WaitFor("account is not legal!!!", Slow);
                game.Do("click MessageBoxUI/ok_btn");

                game.Do("input account abc123");
                // Five characters are refused here, while seven ("secret1") are accepted
                // elsewhere.
                game.Do("input password 12345");
                game.Do("click register_btn");
                game.WaitFor("password is not legal!!!", Slow);
                // Neither refusal reached the server lookup, so nothing went over HTTP.
                Assert.DoesNotContain("Common/GetVaildServer", game.Server.HttpPaths);
            }
        }

        [Fact]
        public void TheServersErrorMessageIsShownAndTheLoginScreenStays()
        {
            using (GameSession game = Start())
            {
                // This account was never registered.
                game.Do("input account nobody1");
                game.Do("input password secret1");
                game.Do("click confirm_btn");
                game.WaitFor("wrong account or password", Slow);
                Assert.Contains("LoginScene", game.Screen());
                Assert.DoesNotContain("GuideScene", game.Screen());
            }
        }
    }
}
