/*
 * Checks the base pieces the game rests on: plain and MonoBehaviour singletons, the global
 * coroutine host, encoded save files under the persistent data path, and the streaming-assets
 * loader. Engine.RunFrame and Engine.RunFor advance time, so destroys and coroutine waits take
 * effect only when the test runs frames.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FoundationTests
    {
        private class Counter : Singleton<Counter>
        {
            public int inits;
            public Counter self;

            public override void Init()
            {
                inits++;
                // Instance is read inside Init. The test expects it to return the object being
                // built rather than start a second one, and expects Init to run once however often
                // Instance is read.
                self = Instance;
            }
        }

        private class Solo : MonoSingleton<Solo>
        {
        }

        [Serializable]
        public class Saved
        {
            public int level;
            public string nick;
            public System.Collections.Generic.List<int> items = new System.Collections.Generic.List<int>();
        }

        [Fact]
        public void SingletonIsMadeOnceAndIsItselfDuringInit()
        {
            Counter a = Counter.Instance;
            Assert.Same(a, Counter.Instance);
            Assert.Equal(1, a.inits);
            Assert.Same(a, a.self);
        }

        [Fact]
        public void GlobalMonoSingletonKeepsOneObjectAndDestroysLaterCopies()
        {
            GlobalCoroutine first = GlobalCoroutine.Instance;
            Assert.Same(first, GlobalMonoSingleton<GlobalCoroutine>.Instance);
            // The host GameObject is named after the type's ToString.
            Assert.Equal(typeof(GlobalCoroutine).ToString(), first.gameObject.name);

            var copy = new GameObject("copy");
            copy.AddComponent<GlobalCoroutine>();
            // The duplicate component goes only after a frame runs; copy == null uses Unity's
            // check for destroyed objects.
            Engine.RunFrame();
            Assert.True(copy == null);
            Assert.Same(first, GlobalCoroutine.Instance);
        }

        [Fact]
        public void MonoSingletonLastAwakeWinsAndOlderComponentGoes()
        {
            Solo older = new GameObject("older").AddComponent<Solo>();
            Assert.Same(older, Solo.Instance);
            // The later Awake takes over Instance. After a frame the older component is gone, but
            // its GameObject remains.
            Solo newer = new GameObject("newer").AddComponent<Solo>();
            Assert.Same(newer, Solo.Instance);
            Engine.RunFrame();
            Assert.True(older == null);
            Assert.False(older.gameObject == null);
        }

        private static IEnumerator Tick(int[] ticks)
        {
            while (true)
            {
                // One tick per 0.2 s wait, so one second of frames gives 1.0 / 0.2 = 5 ticks.
                yield return new WaitForSeconds(0.2f);
                ticks[0]++;
            }
        }

        [Fact]
        public void GlobalCoroutineRunsUntilKilled()
        {
            var ticks = new int[1];
            Coroutine co = GlobalCoroutine.Instance.PlayCoroutine(Tick(ticks));
            Engine.RunFor(1.0f);
            Assert.Equal(5, ticks[0]);
            GlobalCoroutine.Instance.KillCoroutine(co);
            // Killing null is accepted, and after the kill no further ticks come.
            GlobalCoroutine.Instance.KillCoroutine(null);
            Engine.RunFor(1.0f);
            Assert.Equal(5, ticks[0]);
        }

        [Fact]
        public void DataSaveHelperStoresEncryptedAndReadsBack()
        {
            var data = new Saved { level = 7, nick = "花园" };
            data.items.Add(3);
            // SaveData returns the JSON and writes an encoded copy to CacheData/Saved.data, named
            // after the type. The stored text shows no field names, and decoding it with that key
            // gives the JSON back.
            string json = DataSaveHelper.SaveData(data);
            Assert.Contains("花园", json);

            string file = Path.Combine(Application.persistentDataPath, "CacheData", "Saved.data");
            string stored = File.ReadAllText(file);
            Assert.DoesNotContain("nick", stored);
            Assert.Equal(json, DesHelper.Decode(stored, "CHANGEME"));

            var back = (Saved)DataSaveHelper.ReadData<Saved>();
            Assert.Equal(7, back.level);
            Assert.Equal("花园", back.nick);
            Assert.Equal(new[] { 3 }, back.items);

            object none = "unchanged";
            // A missing path returns false and sets the ref argument to null, replacing what it
            // held.
            Assert.False(DataSaveHelper.ReadData<Saved>(ref none, "/CacheData/Missing"));
            Assert.Null(none);
        }

        [Fact]
        public void DesHelperRejectsEmptyTextAndWrongKey()
        {
            // Empty text encodes to null. A wrong key gives text other than the original, not an
            // exception.
            Assert.Null(DesHelper.Encode("", DesHelper.CLientDesKey));
            string code = DesHelper.Encode("a,b\n1,2", DesHelper.CLientDesKey);
            Assert.Equal("a,b\n1,2", DesHelper.Decode(code, DesHelper.CLientDesKey));
            Assert.NotEqual("a,b\n1,2", DesHelper.Decode(code, "OTHERKEY"));
        }

        [Fact]
        public void StreamingAssetsLoaderReadsFilesNowAndOverFrames()
        {
            Directory.CreateDirectory(Application.streamingAssetsPath);
            File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "probe.txt"), "hello");

            Assert.Equal("hello", StreamingAssetsLoader.LoadText("probe.txt"));
            // A missing file gives an empty string from LoadText but null from LoadBytes.
            Assert.Equal(string.Empty, StreamingAssetsLoader.LoadText("no-such-file.txt"));
            Assert.Null(StreamingAssetsLoader.LoadBytes("no-such-file.txt"));

            string got = null;
            StreamingAssetsLoader.LoadTextAsync("probe.txt", s => got = s);
            // Sleeps 5 ms between frames for up to 100 rounds, so the load gets real time as well
            // as frames before the callback's value is checked.
            for (int i = 0; i < 100 && got == null; i++)
            {
                System.Threading.Thread.Sleep(5);
                Engine.RunFrame();
            }
            Assert.Equal("hello", got);
        }
    }
}
