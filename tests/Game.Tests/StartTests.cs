/*
 * These tests start a GameSession, wait for named screens in the returned screen text and check
 * which HTTP paths the server recorded. Further tests cover bundle download during hot update,
 * ABManager indexing the downloaded update info, and ABSave carrying on after a failed write.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;
using ZENRIREN.ABHotUpdate;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReachesTheLoginScreen()
        {
            using (var game = new GameSession())
            {
                // Waiting for LoadingScene before LoginScene expects the start to pass through
                // loading first.
                game.WaitFor("LoadingScene");
                string screen = game.WaitFor("LoginScene", 30f);
                Assert.Contains("confirm_btn", screen);
                Assert.Contains("V.1.0.0", screen);
                // By the time login shows, all three version requests must have reached the
                // server.
                Assert.Contains("Version/GetVersionInfo", game.Server.HttpPaths);
                Assert.Contains("Version/HotFixUpdateInfo", game.Server.HttpPaths);
                Assert.Contains("Version/GetNotice", game.Server.HttpPaths);
            }
        }

        [Fact]
        public void FailedNoticeIsShownThenRetriedUntilItSucceeds()
        {
            using (var game = new GameSession())
            {
                // With one GetNotice failure queued, the test expects two requests: the failed
                // one, then the retry started by clicking ok_btn.
                game.Server.FailNext["Version/GetNotice"] = 1;
                game.WaitFor("MessageBoxUI", 30f);
                // Until the message box is dismissed, the login screen must not appear.
                Assert.DoesNotContain("LoginScene", game.Screen());
                game.Do("click ok_btn");
                game.WaitFor("LoginScene", 30f);
                Assert.Equal(2, game.Server.HttpPaths.Count(p => p == "Version/GetNotice"));
            }
        }

        [Fact]
        public void HotUpdateDownloadsAChangedBundleThatABManagerIndexes()
        {
            byte[] bundle = Encoding.UTF8.GetBytes("bundle bytes");
            var server = new GameServer.StandInServer(0, 0);
            string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "helpui.ab");
            File.WriteAllBytes(file, bundle);
            GameServer.Program.ServeBundle(server, file); // the server's --bundle option
            using (var game = new GameSession(server))
            {
                game.WaitFor("LoginScene", 30f);
                Assert.Contains("Res/helpui.ab", server.HttpPaths);
                string saved = Path.Combine(game.DataPath, "ABResources", "helpui.ab");
                Assert.Equal(bundle, File.ReadAllBytes(saved));

                // ABManager.Init reads the update info from the platform download root, so the
                // downloaded ResUpdateInfo.json is copied there; the folder is created first
                // because File.Copy does not create directories.
                string root = ABConfig.GetCurPlatformABDownRootPath();
                Directory.CreateDirectory(root);
                File.Copy(Path.Combine(game.DataPath, "ABResources", "ResUpdateInfo.json"), ABConfig.GetDownUpdateInfoPath(), true);
                ABManager.Init();
                Assert.True(ABManager.IsABAsset("helpui"));
                Assert.False(ABManager.IsABAsset("prefab/scene/logoscene.prefab"));
            }
        }

        [Fact]
        public void ABundleThatCannotBeWrittenLeavesTheLaterOnesToBeSaved()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            // A plain file named "file" makes any path beneath it unwritable, so saving a.ab
            // fails.
            string notAFolder = Path.Combine(dir, "file");
            File.WriteAllBytes(notAFolder, new byte[1]);
            var saved = new ManualResetEventSlim();
            ABSave.Save(Path.Combine(notAFolder, "a.ab"), new byte[] { 1 }, () => { });
            ABSave.Save(Path.Combine(dir, "b.ab"), new byte[] { 2 }, saved.Set);
            // Waits up to 5000 ms for b.ab's callback, which shows the earlier failed save did not
            // stop later ones.
            Assert.True(saved.Wait(5000));
            Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(dir, "b.ab")));
        }
    }
}
