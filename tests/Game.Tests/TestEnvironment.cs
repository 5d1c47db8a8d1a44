using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Gives the test run its own persistent-data folder before any game class reads it.</summary>
    internal static class TestEnvironment
    {
        [ModuleInitializer]
        internal static void Init()
        {
            string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Engine.persistentDataPath = dir;
        }
    }
}
