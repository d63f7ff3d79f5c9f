using System;
using System.IO;
using UnityEngine;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    /// <summary>
    /// The game started once, as the player starts it: a copy of the shipped data folder, the first
    /// GameObject with the start component, and frames. Tests of the collection "Game" share it; they
    /// may add files to Data before the game reads them.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        private readonly GameObject _first;

        public string Data { get; }

        /// <summary>The shipped data folder that Data copies.</summary>
        public string Shipped { get; }

        public GameFixture()
        {
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Game.csproj"))) repo = Path.GetDirectoryName(repo);
            Data = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N"));
            Shipped = Path.Combine(repo, "data");
            Copy(Shipped, Data);
            PlayerLoopRunner.Start(Data);
            _first = new GameObject("Game");
            _first.AddComponent<MGameBehaviour>();
            RunFrames(1);
        }

        public void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) PlayerLoopRunner.RunFrame();
        }

        /// <summary>Writes a file of the data folder (path relative to it).</summary>
        public string Write(string path, string text)
        {
            string full = Path.Combine(Data, path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, text);
            return full;
        }

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(_first);
            LuaInterface.LuaFileUtils.Instance = null; // the game's loader outlives the game; the other tests read files through the default one
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to));
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
