using System;
using UnityEngine;

// Starts Angry Gran Run on the engine stand-in and plays it by the commands read from standard input:
// tap PATH, back, wait SECONDS, look.
public static class Program
{
    public static void Main()
    {
        DemoScene.Start();
        Host.RunFrame(Player.FrameTime);

        string line;
        while (!Host.HasQuit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            Player.Run(line);
        }
    }
}
