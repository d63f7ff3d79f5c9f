// Stand-in for the Unity player: points the engine at the data folder, opens the first scene (the
// data's Scenes/<start component>.prefab, else a GameObject) with the game's start component (or the
// component a run names, as an editor or test scene starts a tool) and runs frames until the game
// quits or until the frame count given on the command line.
using System;
using System.IO;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        const string StartComponent = "ZalnoRel.MGameBehaviour, Game";

        public static int Main(string[] args)
        {
            int frames = -1;
            if (args.Length < 1 || (args.Length > 1 && !int.TryParse(args[1], out frames)))
            {
                Console.Error.WriteLine("usage: Player DATA_FOLDER [FRAMES [COMPONENT]]");
                return 2;
            }
            string data = Path.GetFullPath(args[0]);
            if (!Directory.Exists(data))
            {
                Console.Error.WriteLine("data folder not found: " + data);
                return 1;
            }
            string component = args.Length > 2 ? args[2] + ", Game" : StartComponent;
            Type start = Type.GetType(component);
            if (start == null)
            {
                Console.Error.WriteLine("the start component is not in the build: " + component);
                return 3;
            }
            PlayerLoopRunner.Start(data);
            GameObject first = PlayerLoopRunner.OpenScene(Path.Combine(data, "Scenes", start.FullName + ".prefab")) ?? new GameObject("Game");
            if (first.GetComponentInChildren(start, true) == null) first.AddComponent(start);
            for (int frame = 0; frame != frames && !PlayerLoopRunner.QuitRequested; frame++)
            {
                PlayerLoopRunner.RunFrame();
            }
            Application.Quit();
            UnityEngine.Object.DestroyImmediate(first);
            return 0;
        }
    }
}
