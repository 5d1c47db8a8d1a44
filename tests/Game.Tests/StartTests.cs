using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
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
                game.WaitFor("LoadingScene");
                string screen = game.WaitFor("LoginScene", 30f);
                Assert.Contains("confirm_btn", screen);
                Assert.Contains("V.1.0.0", screen);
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
                game.Server.FailNext["Version/GetNotice"] = 1;
                game.WaitFor("MessageBoxUI", 30f);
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
            string md5 = MemoryUtil.GetBytesMD5(bundle);
            var server = new GameServer.StandInServer(0, 0);
            server.Files["ui/helpui.ab"] = bundle;
            server.ResUpdateInfo = "{\"timestamp\":1,\"platform\":\"Android\",\"version\":\"1\",\"lastWriteTime\":\"\",\"absInfo\":[{\"bundleName\":\"helpui\","
                + "\"md5\":\"" + md5 + "\",\"size\":" + bundle.Length + ",\"assetType\":1,\"relativePath\":\"ui/helpui.ab\",\"lastWritTime\":\"\","
                + "\"dependentBundles\":[],\"assetsInfo\":[{\"assetPath\":\"prefab/ui/popui/helpui.prefab\",\"bundleRelativePath\":\"ui/helpui.ab\"}],\"bDown\":false}]}";
            using (var game = new GameSession(server))
            {
                game.WaitFor("LoginScene", 30f);
                Assert.Contains("Res/ui/helpui.ab", server.HttpPaths);
                string saved = Path.Combine(game.DataPath, "ABResources", "ui", "helpui.ab");
                Assert.Equal(bundle, File.ReadAllBytes(saved));

                string root = ABConfig.GetCurPlatformABDownRootPath();
                Directory.CreateDirectory(root);
                File.Copy(Path.Combine(game.DataPath, "ABResources", "ResUpdateInfo.json"), ABConfig.GetDownUpdateInfoPath(), true);
                ABManager.Init();
                Assert.True(ABManager.IsABAsset("prefab/ui/popui/helpui.prefab"));
                Assert.False(ABManager.IsABAsset("prefab/scene/logoscene.prefab"));
            }
        }
    }
}
