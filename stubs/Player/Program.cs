// Stand-in for the Unity player: points the engine at the data folder and runs the game's frames.
using System;
using System.IO;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Player DATA_FOLDER [FRAMES]");
                return 2;
            }
            string data = Path.GetFullPath(args[0]);
            if (!Directory.Exists(data))
            {
                Console.Error.WriteLine("data folder not found: " + data);
                return 1;
            }
            Console.WriteLine("data folder: " + data);
            return 0;
        }
    }
}
