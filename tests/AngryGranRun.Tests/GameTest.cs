using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, as Unity scripts do: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts each test in a new process's state, and drives the game the way the example does.
public abstract class GameTest
{
    protected GameTest()
    {
        Host.Reset();
        PlayerData.SkinSelected = 0;
        GameConstants.CompileForPridaraWebPortal = true;
        DrawingSettings.WidthMultiplier = 1f;
        DrawingSettings.HeightMultiplier = 1f;
        DrawingSettings.ScaleType = DrawingSettings.eScaleType.ByWidth;
        GameData.GameState = GameState.MainMenu;
        GameData.BoughtResurrectionsThisRun = 0;
        GameData.PlayerCurrentCell = null;
        GameData.HasDoubleCoinsUpgrade = false;
        GameData.MagnetTimeRemaining = -10000;
        Pet.CurrentPet = null;
    }

    // The Demo scene as the loader builds it, after its first frame: the main menu shows.
    protected static void StartDemo()
    {
        DemoScene.BuildDemo();
        Host.RunFrame(Player.FrameTime);
    }

    // Saves every mission of the sets before that one as done, so that it is the current set when the game starts.
    protected static void CompleteSetsBefore(int set)
    {
        for (int i = 0; i < set; i++)
        {
            foreach (Mission mission in new Mission[] { Mission.MissionSets[i].MissionA, Mission.MissionSets[i].MissionB, Mission.MissionSets[i].MissionC })
            {
                PlayerData.SetIntSecure("M" + mission.Name, (int)mission.Goal);
            }
        }
    }

    protected static T Find<T>(string path) where T : Component
    {
        GameObject go = GameObject.Find(path);
        return go == null ? null : go.GetComponent<T>();
    }

    protected static bool Showing(string path)
    {
        return GameObject.Find(path) != null;
    }

    // What the game printed while the action ran: analytics, links opened, sounds, store requests.
    protected static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
