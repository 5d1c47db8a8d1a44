/*
 * Checks the config tables, language labels, player item containers and saved app settings against
 * the shipped data. ConfigManager.Init runs first in each table test, and GameConfig reads a
 * record by an index and a key under it. CatchErrors gathers what is sent to
 * UnityEngine.Debug.onError while an action runs, so a test can check what a failed load or cell
 * conversion logs. PlayerData is a shared singleton, so the tests that change it, the settings
 * file or the language put the shipped state back before they end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DataTests
    {
        /// <summary>Reads the shipped ShieldWord table, whose Word cells are text, as numbers.</summary>
        public class cfg_ShieldWord
        {
            public int id;
            /// <summary>
            /// Word is an int here, while the shipped table holds words in that column, so reading
            /// a row through this type must fail its conversion; the second test relies on that.
            /// </summary>
            public int Word;
        }

        /// <summary>
        /// Adds one delegate to Debug.onError, runs the action, then removes that delegate in
        /// finally. A failing assertion inside the action therefore cannot leave the handler
        /// attached for later tests. The list holds the messages in the order they were logged, and
        /// it is empty if nothing was logged.
        /// </summary>
        private static List<string> CatchErrors(Action action)
        {
            var errors = new List<string>();
            Action<string> onError = errors.Add;
            UnityEngine.Debug.onError += onError;
            try
            {
                action();
            }
            finally
            {
                UnityEngine.Debug.onError -= onError;
            }
            return errors;
        }

        [Fact]
        public void ShippedTablesAreReadByIndexAndKey()
        {
            ConfigManager.Init();
            // The record is read twice, so the second pass checks that a read of an already loaded
            // table gives the same values.
            for (int pass = 0; pass < 2; pass++)
            {
                cfg_SpriteEgg egg = GameConfig.SpriteEgg(1, 3);
                Assert.Equal(3, egg.id);
                Assert.Equal(800003, egg.Gid);
            }
            // Index 1 holds four keys and the table has one index. So key 5 and index 2 find
            // nothing, and the count under a missing index is 0 rather than an error.
            Assert.Equal(4, GameConfig.SpriteEgg_Num(1));
            Assert.Equal(1, GameConfig.SpriteEgg_Index_Num());
            Assert.Null(GameConfig.SpriteEgg(1, 5));
            Assert.Null(GameConfig.SpriteEgg(2, 1));
            Assert.Equal(0, GameConfig.SpriteEgg_Num(2));

            Assert.Equal(200001, GameConfig.Common(1, 1).SignGiftGid);
            Assert.Equal("ticket_1", GameConfig.Pay(1, 1).IosWarseID);
            Assert.Equal("1", GameConfig.Pay(1, 1).iAppayWarseID);
            // The key is passed as an object, here the string "4" and later the int 2, and the row
            // is found either way.
            Assert.Equal("idiot", ((global::cfg_ShieldWord)ConfigManager.GetRecordByIndex(typeof(global::cfg_ShieldWord), 1, "4")).Word);
            Assert.Equal(new[] { "2", "5000002" }, ConfigManager.GetConfigMeta("GamePlayTips").dataItem[1].data["2"]);
            // "[1;2；;3]" loses its brackets and splits on both the ASCII and the full-width
            // semicolon into "1", "2", "", "3"; the empty piece is dropped, which leaves three
            // items.
            Assert.Equal(new[] { "1", "2", "3" }, ConfigManager.ProcessArray("[1;2；;3]"));
        }

        [Fact]
        public void MissingTableOrBadCellLogsAndGivesNothingWithoutHarmingLaterReads()
        {
            ConfigManager.Init();
            // No Ads table loads, so each of the three reads logs and still returns null or 0; the
            // file error comes first, then the record-type error, four messages in all.
            List<string> errors = CatchErrors(() =>
            {
                Assert.Null(GameConfig.Ads(1, 1));
                Assert.Equal(0, GameConfig.Ads_Index_Num());
                Assert.Equal(0, GameConfig.Ads_Num(1));
            });
            Assert.Equal("load csv file error ! Ads", errors[0]);
            Assert.Equal("加载配置文件失败 cfg_Ads", errors[1]);
            Assert.Equal(4, errors.Count);
            // A failed load leaves no meta entry, so looking it up throws instead of giving an
            // empty table.
            Assert.Throws<KeyNotFoundException>(() => ConfigManager.GetConfigMeta("Ads"));

            // The conversion to int fails with exactly one error and a null record; the message
            // names the nested type in the CLR's form, with '+'.
            errors = CatchErrors(() => Assert.Null(ConfigManager.GetRecordByIndex(typeof(cfg_ShieldWord), 1, 2)));
            Assert.Single(errors);
            Assert.StartsWith("[Game.Tests.DataTests+cfg_ShieldWord]ConvertType to System.Int32", errors[0]);

            // The same row read through the shipped type still converts, and other tables behave
            // as before, so a failed read leaves nothing that spoils later ones.
            Assert.Equal("system", ((global::cfg_ShieldWord)ConfigManager.GetRecordByIndex(typeof(global::cfg_ShieldWord), 1, 2)).Word);
            Assert.Equal(1100001, GameConfig.Title(1, 1).Gid);
            Assert.Null(GameConfig.Ads(1, 1));
        }

        [Fact]
        public void GetLabelReadsTheLanguageRowAndFillsPlaceholders()
        {
            LanguageModel.LoadLanguage(LanguageType.ZW, true);
            try
            {
                Assert.Equal("Quit the game?", LanguageModel.GetLabel(120));
                // A missing id gives an error text that names the id, not null or an exception.
                Assert.Equal("err id:999 not found!", LanguageModel.GetLabel(999));
                // Label 343 has two placeholders, and strings fill them in order; too few
                // parameters give an error text that lists what was passed.
                Assert.Equal("Downloading resources 3/10", LanguageModel.GetLabel(343, "3", "10"));
                Assert.StartsWith("err id:343 not found! param:", LanguageModel.GetLabel(343, "3"));
                // Int parameters are label ids: 120 and 166 are looked up and their texts fill the
                // placeholders. A single int is again too few and is listed as p1.
                Assert.Equal("Downloading resources Quit the game?/Gardener", LanguageModel.GetLabel(343, 120, 166));
                Assert.Equal("err id:343 not found! p1:120", LanguageModel.GetLabel(343, 120));
                // A label with no placeholders ignores an extra parameter.
                Assert.Equal("Gardener", LanguageModel.GetLabel(166, 120));

                LanguageModel.LoadLanguage(LanguageType.HW);
                Assert.Equal("err id:120 not found!", LanguageModel.GetLabel(120));
            }
            finally
            {
                // LanguageModel is static, so ZW is reloaded even when an assertion fails, leaving
                // labels readable for other tests.
                LanguageModel.LoadLanguage(LanguageType.ZW, true);
            }
            Assert.Equal("Gardener", LanguageModel.GetLabel(166));
        }

        private static FoodItem Food(int gid, int count)
        {
            return new FoodItem(gid) { count = count };
        }

        [Fact]
        public void FreshPlayerDataContainersStackFindAndRemove()
        {
            PlayerData data = Singleton<PlayerData>.Instance;
            data.Init();
            // Init gives four sprites, one for each egg gid, each with count 0; an unknown gid
            // finds null.
            Assert.Equal(new[] { 800001, 800002, 800003, 800004 }, data.sprite.GetList().ConvertAll(s => s.gid));
            Assert.Equal(0, data.sprite.Find(800002).count);
            Assert.Null(data.sprite.Find(800009));

            // An egg for a gid already held stacks onto it (0 + 3 = 3), and null is ignored, so
            // the list stays at four.
            data.sprite.Add(SpriteItem.CreateEgg(800002, 3));
            data.sprite.Add(null);
            Assert.Equal(4, data.sprite.count);
            Assert.Equal(3, data.sprite.Find(800002).count);
            // Separating 2 of 3 gives an item of 2 and leaves 3 − 2 = 1 in lvCount[0]. Asking for
            // 5 when fewer remain gives null and changes nothing.
            Assert.Equal(2, data.sprite.SeparateItem(800002, 2).count);
            Assert.Null(data.sprite.SeparateItem(800002, 5));
            Assert.Equal(1, data.sprite.Find(800002).lvCount[0]);

            Package bag = data.package;
            // Food with the same gid merges (2 + 3 = 5), and the list is kept in gid order, not in
            // the order items were added.
            bag.Add(Food(100005, 2));
            bag.Add(Food(100005, 3));
            bag.Add(Food(100002, 1));
            Assert.Equal(new[] { 100002, 100005 }, bag.foodList.GetList().ConvertAll(f => f.gid));
            Assert.Equal(5, bag.Find(100005).count);
            Assert.Null(bag.Find(100009));
            Assert.Null(bag.Find(200005));
            bag.RemoveByGid(100005);
            Assert.Equal(1, bag.foodList.count);
            Assert.Null(bag.Find(100005));

            // The test expects Clear to empty only the food list: the sprites keep their four
            // entries, with the level count of 800002 back at 0.
            bag.Clear();
            Assert.Equal(0, bag.foodList.count);
            Assert.Equal(4, data.sprite.count);
            Assert.Equal(0, data.sprite.Find(800002).lvCount[0]);

            // The two 100005 food stacks merge into one of 2 + 2 = 4, the null is skipped, and the
            // plain Item with the same gid stays a separate entry, giving 2. drop[0] still counts
            // 2, so the container does not add into the caller's object.
            var drop = new List<Item> { Food(100005, 2), null, Food(100005, 2), new Item(100005, 7) };
            var pool = new Container();
            pool.AddRange(drop);
            Assert.Equal(2, pool.count);
            Assert.Equal(4, pool.Find(100005).count);
            Assert.Equal(2, drop[0].count);
            // RemoveByGid takes the first match, the merged food, which leaves the Item's 7.
            pool.RemoveByGid(100005);
            Assert.Equal(7, pool.Find(100005).count);

            // Init rebuilds the sprite list, so the added egg's count goes back to 0.
            data.sprite.Add(SpriteItem.CreateEgg(800001, 1));
            data.Init();
            Assert.Equal(0, data.sprite.Find(800001).count);
        }

        [Fact]
        public void AppSettingsAreSavedAndComeBackInAFreshRead()
        {
            // Deleting the file first makes Init fall back to the defaults, volume 1 and language
            // ZW.
            string file = Path.Combine(Application.persistentDataPath, "CacheData", "AppSettingData.data");
            if (File.Exists(file))
                File.Delete(file);
            PlayerData data = Singleton<PlayerData>.Instance;
            try
            {
                data.Init();
                Assert.Equal(1f, AppSettingModel.BGMVolume);
                Assert.Equal(LanguageType.ZW, AppSettingModel.language);

                AppSettingModel.BGMVolume = 0.25f;
                AppSettingModel.SEVolume = 0.5f;
                AppSettingModel.language = LanguageType.YW;
                AppSettingModel.SetPublicNote("Closed on Monday");
                AppSettingModel.Save();
                Assert.True(File.Exists(file));

                // A new AppSettingData reads the file while it is constructed, so it shows what
                // Save wrote without going through PlayerData.
                var read = new AppSettingData();
                Assert.Equal(0.25f, read.bgVolume);
                Assert.Equal(0.5f, read.seVolume);
                Assert.Equal(LanguageType.YW, read.language);
                data.Init();
                Assert.Equal(0.25f, AppSettingModel.BGMVolume);
                Assert.Equal(0.5f, AppSettingModel.SEVolume);
                Assert.Equal(LanguageType.YW, AppSettingModel.language);
                Assert.Equal("Closed on Monday", AppSettingModel.GetPublicNote());

                // A file that does not decode gives the defaults instead of throwing.
                File.WriteAllText(file, "not a settings file");
                var broken = new AppSettingData();
                Assert.Equal(1f, broken.bgVolume);
                Assert.Equal(1f, broken.seVolume);
                Assert.Equal(LanguageType.ZW, broken.language);
            }
            finally
            {
                // Removes the file and runs Init again, so later tests start from the default
                // settings.
                File.Delete(file);
                data.Init();
            }
        }
    }
}
